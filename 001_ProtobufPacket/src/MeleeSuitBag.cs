/// <summary>
/// The suit a melee team member carries; MeleeTeam.PustSuit hands one to every member without one.
/// </summary>
public class MeleeSuitBag
{
}
