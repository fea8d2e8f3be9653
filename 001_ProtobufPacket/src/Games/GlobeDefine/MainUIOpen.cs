/*
 * AUGUR_BAG and AUGUR_SHOP both hold the same FunctionUnlockId.Augur value.
 */
namespace Games.GlobeDefine
{
    public static class MainUIOpen
    {
        public const int AUGUR_BAG = (int)FunctionUnlockId.Augur;
        public const int AUGUR_SHOP = (int)FunctionUnlockId.Augur;
    }
}
