namespace Games.EventSys
{
    /// <summary>
    /// A map event command; MapScene names it (as cmd) and holds none yet.
    /// </summary>
    public class Command
    {
    }
}
