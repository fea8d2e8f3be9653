/*
 * Parses a comma-separated location string into a TencentLocationInfo, reading six fields in fixed
 * order from latitude to timestamp.
 */
using System;
using System.Globalization;
using UnityEngine;

public class Util  {

    public static TencentLocationInfo ParseLocationInfo(String locInfo) {
        string[] azInfos = locInfo.Split(',');
        // Any other field count, including an empty string (which splits to one field), logs and
        // returns null instead of throwing.
        if (azInfos.Length != 6)
        {
            Debug.Log("Native 回传定位数据有错误");
            return null;
        }
        TencentLocationInfo info = new TencentLocationInfo();
        // Invariant culture keeps "." as the decimal separator on any device locale; a non-numeric
        // field still makes Parse throw.
        info.latitude = double.Parse(azInfos[0], CultureInfo.InvariantCulture);
        info.longitude = double.Parse(azInfos[1], CultureInfo.InvariantCulture);
        info.altitude = double.Parse(azInfos[2], CultureInfo.InvariantCulture);
        info.horizontalAccuracy = double.Parse(azInfos[3], CultureInfo.InvariantCulture);
        info.verticalAccuracy = double.Parse(azInfos[4], CultureInfo.InvariantCulture);
        info.timestamp = double.Parse(azInfos[5], CultureInfo.InvariantCulture);
        return info;
    }



}
