/*
 * Static bridge from C# to two Java classes through Unity's AndroidJavaClass: one handles SDK
 * calls such as picture uploads, deletions and sharing, the other handles platform queries and
 * audio recording. Each method opens the class, makes one CallStatic and disposes the handle in a
 * using block, so no state is kept between calls. String commands go through the Java jniCall
 * entry point, either with no result via doSdk and onFuncCall or with a string result via
 * platformHelper. The other methods call a named Java method directly with typed arguments and
 * results.
 */
using UnityEngine;

public class AndroidHelper
{
    /// <summary>
    /// Fully qualified Java class names loaded by AndroidJavaClass; they must match the classes in
    /// the Android build.
    /// </summary>
    private const string SDK_JAVA_CLASS = "com.wm.shh.ymssg.SDKService";
    private const string PLATFORM_CLASS = "com.wm.shh.ymssg.PlatformHelper";

    /// <summary>
    /// Calls jniCall on the SDK class with the function name and its JSON as two arguments; no
    /// result comes back.
    /// </summary>
    public static void doSdk(string functionName, string json)
    {
        onFuncCall("jniCall", functionName, json);
    }

    /// <summary>
    /// Same call as onFuncCall: the caller's arguments are passed unchanged to the named static
    /// method.
    /// </summary>
    public static void callStatic(string func, params object[] args)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            FSdk.CallStatic(func, args);
        }
    }

    public static void onFuncCall(string func, params object[] args)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            FSdk.CallStatic(func, args);
        }
    }

    /// <summary>
    /// Unlike doSdk, this targets the platform class and returns jniCall's string; json is an empty
    /// string when omitted.
    /// </summary>
    public static string platformHelper(string func, string json = "")
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            string re = FSdk.CallStatic<string>("jniCall", func, json);
            return re;
        }
    }

    public static void _sgPlayAudioBuffer(byte[] speexAudio)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            FSdk.CallStatic("_sgPlayAudioBuffer", speexAudio);
        }
    }

    public static void _sgStartRecording()
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            FSdk.CallStatic("_sgStartRecording");
        }
    }

    public static void _sgStopRecording()
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            FSdk.CallStatic("_sgStopRecording");
        }
    }

    public static void _sgCancleRecording()
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            FSdk.CallStatic("_sgCancleRecording");
        }
    }

    /// <summary>
    /// Each recording call opens its own class handle; recorded audio is read back through separate
    /// length and buffer calls.
    /// </summary>
    public static int _sgGetAudioBufferLength()
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            int re = FSdk.CallStatic<int>("_sgGetAudioBufferLength");
            return re;
        }
    }

    public static byte[] _sgGetAudioBuffer()
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            byte[] re = FSdk.CallStatic<byte[]>("_sgGetAudioBuffer");
            return re;
        }
    }
    /// <summary>
    /// The length argument is passed through, and the duration is computed on the Java side.
    /// </summary>
    public static double _sgGetSpeexDuration(int length)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(PLATFORM_CLASS))
        {
            double re = FSdk.CallStatic<double>("_sgGetSpeexDuration", length);
            return re;
        }
    }

    //调用utx上图
    public static void _UploadUTPic(string APPID, string filePath, string BUCKET, string FILEDID, string PHOTO_SIGN)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            // Arguments are positional, so their order must match the Java method's parameters.
            FSdk.CallStatic("UTUpdloadPic",APPID,filePath,BUCKET,FILEDID,PHOTO_SIGN);
        }
    }

    //调用utx删除图片
    public static void _DelUTPic(string APPID, string BUCKET, string FILEDID, string PHOTO_SINGLE_SIGN)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            FSdk.CallStatic("UTDlePic", APPID, BUCKET, FILEDID, PHOTO_SINGLE_SIGN);
        }
    }

    public static void _ThirdShare(string title,string content,string imagePath,int thirdType)
    {
        using (AndroidJavaClass FSdk = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            FSdk.CallStatic("ThirdShare",title,content, imagePath,thirdType);
        }
    }

    /// <summary>
    /// Returns 0 when the helper's reply is not a valid integer, e.g. an empty or non-numeric
    /// string.
    /// </summary>
    public static int GetMemorySize()
    {
        int nMemory = 0;
        int.TryParse(AndroidHelper.platformHelper("GetavailMem"), out nMemory);
        return nMemory;
    }

    /// <summary>
    /// Nothing is cached; each check crosses JNI again.
    /// </summary>
    public static bool IsEmulator()
    {
        using (AndroidJavaClass androidJava = new AndroidJavaClass(PLATFORM_CLASS))
        {
            bool re = androidJava.CallStatic<bool>("isEmulator");
            return re;
        }
    }

    public static bool IsAccessPermission(string permissionName)
    {
        using (AndroidJavaClass androidJava = new AndroidJavaClass(PLATFORM_CLASS))
        {
            bool re = androidJava.CallStatic<bool>("IsAccessPermission", permissionName);
            return re;
        }
    }

    public static void JumpToSettingsPage()
    {
        using (AndroidJavaClass androidJava = new AndroidJavaClass(PLATFORM_CLASS))
        {
            androidJava.CallStatic("JumpToSettingsPage");
        }
    }

    public static void shareToOtherPlatformsByJalvano(int platformType, int messageType, 
        string title, string webPageUrl, string describe, string imagePath)
    {
        // Targets the SDK class, not the platform class used by the emulator and permission
        // checks.
        using (AndroidJavaClass androidJava = new AndroidJavaClass(SDK_JAVA_CLASS))
        {
            androidJava.CallStatic("shareToOtherPlatformsByJalvano", platformType, messageType,
                title, webPageUrl, describe, imagePath);
        }
    }
}
