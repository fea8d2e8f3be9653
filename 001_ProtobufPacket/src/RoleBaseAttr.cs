/// <summary>
/// Holds the nested ROLE_ENV_TYPE, whose one member RET_NONE is 0.
/// </summary>
public class RoleBaseAttr
{
    public enum ROLE_ENV_TYPE
    {
        RET_NONE = 0,
    }
}
