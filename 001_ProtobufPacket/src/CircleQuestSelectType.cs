/// <summary>
/// Six values numbered 0 to 5 in declaration order.
/// </summary>
public enum CircleQuestSelectType
{
    CQST_Get_List = 0,
    CQST_Select,
    CQST_Quit,
    CQST_Share,
    CQST_Accept_Share,
    CQST_Buy_Complete,
}
