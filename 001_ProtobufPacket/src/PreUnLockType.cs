public enum PreUnLockType
{
    Not_PreUnLock = 0,
    PreUnLock = 1,
}
