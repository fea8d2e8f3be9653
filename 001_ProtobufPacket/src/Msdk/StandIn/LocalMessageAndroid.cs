// Stand-in for the MSDK's local notification message: plain, keeps the values set.
namespace Msdk
{
    public class LocalMessageAndroid
    {
        public int type;
        public int action_type;
        public string content;
        public string title;
        public string date;
        public string hour;
        public string min;
        public int ring;
        public string ring_raw;
    }
}
