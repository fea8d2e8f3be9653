namespace Games.Events
{
    // the game's own event kinds, named apart from the engine's EventType by the files that import them
    public enum EventType
    {
    }
}
