/// <summary>
/// A state of JiSiScene.m_DrawcardState besides the scene's own (m_OverState .. m_WaitOver = 1..5):
/// the draw runs as a team leader's, whose close leaves the scene.
/// </summary>
public class DrawCardState
{
    public const int Leader = 6;
}
