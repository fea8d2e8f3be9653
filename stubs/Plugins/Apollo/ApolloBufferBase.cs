// Stand-in for the Apollo SDK's ApolloBufferBase: plain base of the SDK's request and answer data.
public class ApolloBufferBase
{
}
