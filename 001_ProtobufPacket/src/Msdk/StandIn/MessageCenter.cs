// Stand-in for the MSDK's message center, which takes the native SDK's callbacks: plain, there is no native side, so nothing arrives.
namespace Msdk
{
    public class MessageCenter
    {
        private static readonly MessageCenter s_Instance = new MessageCenter();

        public static MessageCenter Instance
        {
            get { return s_Instance; }
        }

        public void Init()
        {
        }
    }
}
