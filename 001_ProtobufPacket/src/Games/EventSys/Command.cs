namespace Games.EventSys
{
    /// <summary>
    /// A map event command; MapScene imports the name (as cmd) and uses no member of it.
    /// </summary>
    public class Command
    {
    }
}
