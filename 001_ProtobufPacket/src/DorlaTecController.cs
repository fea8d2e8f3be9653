/*
 * Turns a device location fix into the `ret`, `error` and `isDone` fields inherited from
 * LocationOper. Start installs SetLocationInfo as the static locationChanged callback and then
 * starts the shared GameManager.m_LocationService. When a result reaches SetLocationInfo, it
 * records the coordinates, stops the service and marks the operation done.
 */
using UnityEngine;
using ProtobufPacket;
using Games.LogicObj;
using Games;
using Games.GlobeDefine;

/// <summary>
/// 调用结构：
/// DorlaTecController继承LocationOper,LocationOper中处理定位逻辑，引用Gamemange.cs中的m_LocationService（TencentLocationSevice），
/// m_LocationService调用LocationServiceIOS.mm或者LocationServiceAndroid.java，进而调用DorlaTec.mm和DorlaTec.java
/// </summary>
public class DorlaTecController: LocationOper
{
    public delegate void DelegateOnLocationChanged(TencentLocationInfo info);

    /// <summary>
    /// Static, so the most recently started controller's SetLocationInfo replaces any earlier one.
    /// </summary>
    public static DelegateOnLocationChanged locationChanged = null;

    public bool IsStart = true;

    /// <summary>
    /// Shared by all instances; post-increment makes the first logged fix number 0.
    /// </summary>
    static int count = 0;

    //按钮点击
    public void OnClickButton()
    {
        if (IsStart == true)
        {
            IsStart = false;
        }
        else
        {
            IsStart = true;
        }
    }

    //开启

    [System.Diagnostics.ConditionalAttribute("LANGUAGE_CN")]
    public void StartLocation()
    {
        if (GameManager.m_LocationService != null)
        {
            // Both arguments are passed as -1.
            GameManager.m_LocationService.Start(-1f, -1f);
        }
        else
        {
            LogModule.DebugLog("Location Data is null!");
        }
    }

    /// <summary>
    /// With LANGUAGE_CN undefined, calls to this method are dropped at compile time, so Stop only
    /// runs base.Stop.
    /// </summary>
    [System.Diagnostics.ConditionalAttribute("LANGUAGE_CN")]
    public void StopLocation()
    {
        if (GameManager.m_LocationService != null)
        {
            GameManager.m_LocationService.Stop();
        }
        else
        {
            LogModule.DebugLog("Location Data is null!");
        }
    }

    //启动时回调接口
    public override void Start()
    {
        // Assigned before StartLocation so the callback is in place before the service can report
        // anything.
        locationChanged = new DelegateOnLocationChanged(SetLocationInfo);
        StartLocation();
    }

    public override void Stop()
    {
        StopLocation();
        base.Stop();
    }

    //定位到数据之后反馈给逻辑层的函数
    void SetLocationInfo(TencentLocationInfo info)
    {
        if (info == null)
        {
            LogModule.DebugLog("定位数据为空");
            // A null fix still completes the operation with coordinates 0,0; `error` keeps its
            // previous value.
            ret = new _LOC_INFO();
            ret.lat = 0.0;
            ret.lng = 0.0;
            Stop();
            isDone = true;
        }
        else
        {
            // Assumes GameManager.m_LocationService is still set when a non-null fix arrives.
            LogModule.DebugLog("腾讯错误码返回：" + GameManager.m_LocationService.errorCode);
            error = (int)GameManager.m_LocationService.errorCode;
            ret = new _LOC_INFO();
            ret.lat = info.latitude;
            ret.lng = info.longitude;
            Stop();
            isDone = true;
        }
    }

    //Locationservice回调函数：打印回调信息
    public static void GetLocationInfo(TencentLocationInfo info)
    {
        // Only logs the fix and never touches `ret` or `isDone`.
        if (info != null)
        {
            LogModule.DebugLog("第" + count++ + "次定位数据: " + info.ToString());
        }
    }

}
