/// <summary>
/// Has only the member 0, which is also default(PreUnLockType).
/// </summary>
public enum PreUnLockType
{
    Not_PreUnLock = 0,
}
