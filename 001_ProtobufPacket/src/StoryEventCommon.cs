// What a story event's object parameter names besides a scene NPC id (which is never negative).
public class StoryEventCommon
{
    public enum ENSTORYOBJTYPE
    {
        MAINPLAYER = -1,
        HEIGHTPOS = -2,
    }
}
