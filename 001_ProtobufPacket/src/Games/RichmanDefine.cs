/*
 * Numbers the kinds of cell on the Richman board, starting at one.
 */
namespace Games
{
    public class RichmanDefine
    {
        public enum RichmanCellType
        {
            LuckyCell = 1,
            CaveCell = 2,
        }
    }
}
