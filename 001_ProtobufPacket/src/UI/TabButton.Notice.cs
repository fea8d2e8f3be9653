// The disabled tab's notice, kept apart from TabButton.cs: it needs the game's notice (Utils), and
// without this file the tab still works and only the notice is not shown.
public partial class TabButton
{
    partial void ShowDisabledNotice()
    {
        Games.Utils.CenterNotice(DisabledNotice);
    }
}
