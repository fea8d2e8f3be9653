// Stand-in for the tween library's Tweener handle: plain, keeps forwardAtFinal.
public class Tweener
{
    public bool forwardAtFinal;
}
