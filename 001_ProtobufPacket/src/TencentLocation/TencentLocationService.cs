// Stand-in for the device's location service: plain, answers with the fixed test location of Assets/StreamingAssets/TencentLocation.json.
using System;
using System.IO;
using System.Globalization;
using UnityEngine;
using SimpleJSON;

public class TencentLocationService : MonoBehaviour
{
    public enum RetCode
    {
        succ,
        Fail,
    }

    public enum PositionType
    {
        City,
        Address,
        Address_Component,
    }

    public delegate void CurrentPositionDele(RetCode retCode, string position);

    /// <summary>
    /// Awake sets this, so the component that woke last is the one held here.
    /// </summary>
    public static TencentLocationService _instance = null;

    public int errorCode { get; private set; }

    /// <summary>
    /// Parsed from StreamingAssets in Awake; stays null when the file is absent, so Start sets
    /// errorCode 1 and GetCurrentPosition answers Fail.
    /// </summary>
    private JSONNode m_setting;

    void Awake()
    {
        _instance = this;
        string path = Application.streamingAssetsPath + "/TencentLocation.json";
        if (File.Exists(path))
        {
            m_setting = JSON.Parse(File.ReadAllText(path));
        }
    }

    /// <summary>
    /// Gives the fix at once, in the device's "lat,lng,altitude,horizontalAccuracy,verticalAccuracy,timestamp"
    /// form, to DorlaTecController; without a setting the fix is null, as when the device has none.
    /// </summary>
    public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
    {
        TencentLocationInfo info = null;
        if (m_setting != null)
        {
            errorCode = 0;
            // Whole seconds since 1970-01-01 UTC; the cast to long drops the fraction, so 12.9
            // seconds becomes "12".
            string timestamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString(CultureInfo.InvariantCulture);
            // The one "accuracy" value fills both the horizontal and the vertical accuracy fields
            // of the six-part fix.
            string fix = string.Join(",", m_setting["latitude"].Value, m_setting["longitude"].Value, m_setting["altitude"].Value,
                m_setting["accuracy"].Value, m_setting["accuracy"].Value, timestamp);
            info = Util.ParseLocationInfo(fix);
            DorlaTecController.GetLocationInfo(info);
        }
        else
        {
            errorCode = 1;
        }
        // Listeners are told in both branches, so they get null info when no setting was read.
        if (DorlaTecController.locationChanged != null)
        {
            DorlaTecController.locationChanged(info);
        }
    }

    public void Stop()
    {
    }

    public void GetCurrentPosition(PositionType type, CurrentPositionDele callback)
    {
        // City reads "city", Address reads "address", and any other type reads
        // "address_component".
        string key = type == PositionType.City ? "city" : (type == PositionType.Address ? "address" : "address_component");
        // An empty value fails the same way as a missing setting and passes a null position.
        if (m_setting == null || string.IsNullOrEmpty(m_setting[key].Value))
        {
            callback(RetCode.Fail, null);
            return;
        }
        callback(RetCode.succ, m_setting[key].Value);
    }
}
