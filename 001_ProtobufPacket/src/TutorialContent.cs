/// <summary>
/// ARENA is 1 and ASYNCPVP follows as 2; zero names nothing.
/// </summary>
public enum TutorialContent
{
    ARENA = 1,
    ASYNCPVP,
}
