/// <summary>
/// HighEnd equals DEVICE_CLASSIFY.HIGH, so the two compare equal.
/// </summary>
public static class DeviceClassManager
{
    public static class EDeviceClass
    {
        public const Games.GlobeDefine.DEVICE_CLASSIFY HighEnd = Games.GlobeDefine.DEVICE_CLASSIFY.HIGH;
    }
}
