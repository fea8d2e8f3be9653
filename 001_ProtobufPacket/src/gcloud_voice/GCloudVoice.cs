/*
 * Creates the voice engine once and starts its Java side on Android with the application context
 * and current activity, then returns that same instance on every later call.
 */
using UnityEngine;

namespace gcloud_voice{
	public class GCloudVoice
	{
		public static IGCloudVoice GetEngine()
		{
			if(instance == null)
			{
				instance = new GCloudVoiceEngine();

				Debug.Log ("GCloudVoice_C# API: Call java from c sharp before");
				// Find Current Android Activity
				AndroidJavaClass androidPlayerClass = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
				AndroidJavaObject activity = androidPlayerClass.GetStatic<AndroidJavaObject> ("currentActivity");
				AndroidJavaObject applicationContext = activity.Call<AndroidJavaObject> ("getApplicationContext");

				AndroidJavaClass audioEngineJavaClass = new AndroidJavaClass ("garrobex.gcloud.voice.GCloudVoiceEngine");
				AndroidJavaObject engineInstance = audioEngineJavaClass.CallStatic<AndroidJavaObject> ("getInstance");
				// The result of init is not checked, so the engine is returned whether or not this
				// call succeeds.
				engineInstance.Call<int> ("init", applicationContext, activity);

				Debug.Log ("GCloudVoice_C# API: Call java from c sharp after");
			}
			
			return instance;
		}
		
		private static IGCloudVoice instance = null;
	}
}
