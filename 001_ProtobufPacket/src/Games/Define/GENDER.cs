/*
 * Gender values, with none at zero, then male and female.
 */
namespace Games.Define
{
    public enum GENDER
    {
        GENDER_NONE = 0,
        GENDER_MALE = 1,
        GENDER_FAMALE = 2,
    }
}
