// One location fix as the device reports it (Util.ParseLocationInfo reads it from six comma-separated numbers).
public class TencentLocationInfo
{
    public double latitude;
    public double longitude;
    public double altitude;
    public double horizontalAccuracy;
    public double verticalAccuracy;
    public double timestamp;

    public override string ToString()
    {
        return string.Format("{0},{1},{2},{3},{4},{5}", latitude, longitude, altitude, horizontalAccuracy, verticalAccuracy, timestamp);
    }
}
