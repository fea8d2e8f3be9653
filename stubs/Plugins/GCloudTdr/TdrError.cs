// Stand-in for the GCloud TDR library's TdrError: plain, the error codes that pack/unpack results name.
namespace GCloudTdr
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
        }
    }
}
