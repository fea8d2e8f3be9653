/*
 * Runs one location request through the Java location client over JNI and finishes a LocationOper
 * when the answer arrives. AMapLocationListener is an AndroidJavaProxy that stands in for the Java
 * listener interface and passes each callback on to a C# delegate. LocationOperAndroid builds the
 * client on the current Unity activity, attaches default options and that listener, then starts
 * locating. On the first callback it fills ret or error, stops and destroys the client, and sets
 * isDone, so a coroutine yielding on the operation resumes.
 */
using UnityEngine;
using UnityEngine.UI;
using Games.GlobeDefine;


public class AMapLocationListener : AndroidJavaProxy
{
	public DelegateOnLocationChanged locationChanged;
	/// <summary>
	/// The base string must be the fully qualified Java interface name, because the proxy is what
	/// implements that interface on the Java side.
	/// </summary>
	public AMapLocationListener ():base("com.amap.api.location.AMapLocationListener") //constructor, careful about the base type
	{}
	/// <summary>
	/// Java finds this by name through AndroidJavaProxy reflection, so it can stay private.
	/// </summary>
	private void onLocationChanged(AndroidJavaObject amapLocation)
	{
		if (locationChanged != null) {
			locationChanged.Invoke (amapLocation);
		}
	}
	public delegate void DelegateOnLocationChanged(AndroidJavaObject amap);
}




public class LocationOperAndroid : LocationOper
{

    private AndroidJavaClass jcu;
    private AndroidJavaObject jou;

    private AndroidJavaObject mLocationClient;
    private AndroidJavaObject mLocationOption;


    public override void Start()
    {
        jcu = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
        // The current activity is the Context the client is built with.
        jou = jcu.GetStatic<AndroidJavaObject>("currentActivity");

        mLocationClient = new AndroidJavaObject("com.amap.api.location.AMapLocationClient", jou);
        mLocationOption = new AndroidJavaObject("com.amap.api.location.AMapLocationClientOption");

        // The option object keeps its default settings; none are changed before it is attached.
        mLocationClient.Call("setLocationOption", mLocationOption);
        AMapLocationListener listener = new AMapLocationListener();
        listener.locationChanged = AmapOnLocationChanged;
        mLocationClient.Call("setLocationListener", listener);

        mLocationClient.Call("startLocation");
    }
    
    public override void Stop()
    {
    	if(mLocationClient != null)
    	{
    		mLocationClient.Call("stopLocation");
        	mLocationClient.Call("onDestroy");
    	}

        mLocationClient = null;
        base.Stop();
    }
    
    
    /// <summary>
    /// A null location ends the operation with ret left unset and error unchanged.
    /// </summary>
    private void AmapOnLocationChanged(AndroidJavaObject amap)
    {
    	if(amap == null)
        {
            Stop();
            isDone = true;
            return;
        }
    
        // Any nonzero error code ends the operation without filling ret.
        error = amap.Call<int>("getErrorCode");
        if(error != 0)
        {
            Stop();
            isDone = true;
            return;
        }
    
    	ret = new ProtobufPacket._LOC_INFO();
        ret.lat = amap.Call<double>("getLatitude");
        ret.lng = amap.Call<double>("getLongitude");
        ret.country = amap.Call<string>("getCountry");
        ret.province = amap.Call<string>("getProvince");
        ret.city = amap.Call<string>("getCity");
        ret.district = amap.Call<string>("getDistrict");
        ret.street = amap.Call<string>("getStreet");

        // The client is torn down after the first result, so each operation yields at most one
        // fix.
        Stop();
        isDone = true;
    }
    
}
