/// <summary>
/// Nests two enums with one value each: EIT_Resource is 1, EIT_Exp is 0.
/// </summary>
public class ItemDefine
{
    public enum EItemType
    {
        EIT_Resource = 1,
    }

    public enum EItemResourceType
    {
        EIT_Exp = 0,
    }
}
