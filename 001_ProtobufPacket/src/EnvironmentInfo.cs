/// <summary>
/// Holds an environment ID as a single public integer field.
/// </summary>
public class EnvironmentInfo
{
    public int m_nEnvID;

}
