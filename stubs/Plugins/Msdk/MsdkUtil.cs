// Stand-in for the MSDK's MsdkUtil: plain, its log goes to the console.
public static class MsdkUtil
{
    public static void Log(string msg)
    {
        System.Console.WriteLine(msg);
    }
}
