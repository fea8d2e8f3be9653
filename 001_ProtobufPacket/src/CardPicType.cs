/// <summary>
/// Two picture kinds: CPT_Head at zero, CPT_Item at one.
/// </summary>
public enum CardPicType
{
    CPT_Head = 0,
    CPT_Item,
}
