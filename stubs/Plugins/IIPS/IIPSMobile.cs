// Stand-in for the IIPS update library's error and version-stage types: plain, the enums that the update callbacks name.
namespace IIPSMobile
{
    public class IIPSMobileErrorCodeCheck
    {
        public enum error_type
        {
            error_type_succ = 0,
        }
    }

    public class IIPSMobileVersionCallBack
    {
        public enum VERSIONSTAGE
        {
            VS_Start = 0,
        }
    }
}
