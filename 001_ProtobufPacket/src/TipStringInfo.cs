/// <summary>
/// ShareToQZoneTipsTitle takes the implicit value 0 and ShareToWXClickTipsTitle takes 1.
/// </summary>
public enum TipStringInfo
{
    ShareToQZoneTipsTitle,
    ShareToWXClickTipsTitle,
}
