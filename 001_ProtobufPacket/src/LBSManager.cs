using System.Collections;
using UnityEngine;
using Games.GlobeDefine;

public class LBSManager
{
	public static ProtobufPacket._LOC_INFO locationCache { get; set; }

    private static float cacheTime = 0f;

    //default 15 min
    public static float autoSyncLocInterval = 900f;
    
	public static Coroutine SyncLoc()
	{
		return AssetLoader.Instance.StartCoroutine(_SyncLoc());
	}

	public static IEnumerator _SyncLoc()
	{
		if (locationCache == null || Time.realtimeSinceStartup - cacheTime >= 60f)
		{
			var oper = OnceLocation();
			yield return oper;

			if (oper.error != 0)
			{
				locationCache = null;
				yield break;
			}
				
			locationCache = oper.ret;
			cacheTime = Time.realtimeSinceStartup;
		}
		
		CG_SYNC_LOC_PAK pak = new CG_SYNC_LOC_PAK();
		pak.data.loc = locationCache;
		pak.SendPacket();
	}

    private static Coroutine autoSyncCoroutine = null;

	public static void StartAutoSyncLoc()
	{
        StopAutoSyncLoc();
        autoSyncCoroutine = AssetLoader.Instance.StartCoroutine(_AutoLoc());
	}
	
	public static void StopAutoSyncLoc()
	{
        if(autoSyncCoroutine != null)
        {
            AssetLoader.Instance.StopCoroutine(autoSyncCoroutine);
            autoSyncCoroutine = null;
        }
    }

	private static IEnumerator _AutoLoc()
	{
		while (true)
		{
			var oper = OnceLocation();
			yield return oper;

			if (oper.error == 0 && oper.ret != null)
			{
				CG_SYNC_LOC_PAK pak = new CG_SYNC_LOC_PAK();
				pak.data.loc = oper.ret;
				pak.SendPacket ();
			}

			yield return new WaitForSeconds(autoSyncLocInterval);
		}
	}

	public static LocationOper OnceLocation()
	{
#if UNITY_ANDROID && !UNITY_EDITOR
        LocationOperAndroid oper = new LocationOperAndroid();
        oper.Start();
		return oper;
#elif UNITY_IOS && !UNITY_EDITOR
		LocationOperIOS oper = new LocationOperIOS();
        oper.Start();
		return oper;
#else
        DorlaTecController oper = new DorlaTecController();
        oper.Start();
        return oper;
#endif
    }
}


public class LocationOper : IEnumerator
{
	public ProtobufPacket._LOC_INFO ret { get; set; }
	public int error { get; set; }

	protected bool isDone = false;

	public bool MoveNext ()
	{
		return !isDone;
	}

	public void Reset ()
	{
		ret = null;
		isDone = false;
	}

	public object Current {
		get;
		private set;
	}

	public virtual void Start ()
	{
        DebugInfo debugInfo = DebugInfo.Instance();
        if( debugInfo == null )
        {
            return;
        }

        DebugInfo.FakeLoc loc = debugInfo.fakeLoc;
        if( loc == null )
        {
            loc = DebugInfo.defaultLoc;
        }

        ret = new ProtobufPacket._LOC_INFO(){lat = loc.lat, lng = loc.lng, city = loc.city, province = loc.province};
        error = 0;
        isDone = true;
    }

	public virtual void Stop ()
	{
		isDone = true;
	}
		
}
