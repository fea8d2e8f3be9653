// Stand-in for the GCloud account, pay and connector result classes that the service interfaces name: plain, they carry nothing the code reads.
namespace GCloud
{
    public class AccountInfo : ApolloBufferBase
    {
    }

    public class ActionBufferBase : ApolloBufferBase
    {
    }

    public class ConnectorResult
    {
    }
}

namespace GCloud.LockStep
{
    public class FrameCollection
    {
    }
}
