public enum DrawCardState
{
    Normal = 0,
    Leader,
}
