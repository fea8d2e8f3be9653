/// <summary>
/// Picks which daily mentor task MentorTask reads: the master task or the team-help task.
/// </summary>
public enum MentorTaskType
{
    Task_Master = 0,
    Task_TeamHelp = 1,
}
