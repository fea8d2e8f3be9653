// Stand-in for PandaLogger: plain; the table files only name its logger type in an alias.
namespace PandaLogger
{
    public class Core
    {
        public class PandaCoreLogger
        {
        }
    }
}
