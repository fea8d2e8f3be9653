/// <summary>
/// A replacement's kind: its value is the FunctionID of the Replacement table row and of the
/// server's bag.
/// </summary>
public enum EReplacementType
{
}
