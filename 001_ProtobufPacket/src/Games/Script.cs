/*
 * Numbers script action kinds; moving is the one kind, value one.
 */
namespace Games
{
    public class Script
    {
        public enum ActionType
        {
            Move = 1,
        }
    }
}
