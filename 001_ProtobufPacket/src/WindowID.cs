/// <summary>
/// Window ids, numbered from one; Wnd_CommonMenu is id one.
/// </summary>
public enum WindowID
{
    Wnd_CommonMenu = 1,
}
