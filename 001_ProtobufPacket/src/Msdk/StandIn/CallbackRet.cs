// Stand-in for the MSDK's callback result base and its ad result: plain, they keep the values set.
namespace Msdk
{
    public class CallbackRet
    {
        public int flag = -1;
    }

    public class ADRet
    {
    }
}
