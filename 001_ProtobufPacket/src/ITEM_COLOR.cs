public enum ITEM_COLOR
{
    COLOR_WHITE = 0,
    COLOR_GREEN = 1,
    COLOR_BLUE = 2,
    COLOR_PURPLE = 3,
    COLOR_ORANGE = 4,
}
