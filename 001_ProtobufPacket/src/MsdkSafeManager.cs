#if UNITY_EDITOR

#elif UNITY_ANDROID
#elif UNITY_IPHONE
#endif

using UnityEngine;

using Msdk;

public class MsdkSafeManager : MonoBehaviour
{

}
