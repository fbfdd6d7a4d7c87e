/*
 * Static helpers connect Unity to Java classes on Android: a prefixed logger, creation of the
 * persistent AndroidCustomAPI object, string-keyed calls to static GameGlobal methods, and two
 * availability queries. The queries return false off Android before touching JNI. On Android they
 * call a static Java method through a short-lived AndroidJavaClass and return its bool.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

class Module
{
    /// <summary>
    /// Both levels prefix the message with "qq  "; any Type other than 1 or 2 logs nothing.
    /// </summary>
    public static void Logger(int Type, string message)
    {
        // Type: 1 for log, 2 for error
        if (Type == 1)
        {
            Debug.logger.Log(LogType.Log, "qq  " + message);
        }
        else if (Type == 2)
        {
            Debug.logger.Log(LogType.Error, "qq  " + message);
        }
    }

    public static void InitAndroidCustomAPI()
    {
        // Awake on the added component also stores it in AndroidCustomAPI.instance.
        GameObject receiver = new GameObject("AndroidCustomAPI");
        receiver.AddComponent<AndroidCustomAPI>();
        UnityEngine.Object.DontDestroyOnLoad(receiver);
    }

    public static void DoOperation(string View)
    {
        // Each matched branch makes one static GameGlobal call and returns; "Other" behaves like
        // "ShowPiao", and an unmatched string does nothing.
        if (View == "ShowPiao")
        {
            AndroidJavaObject ajo = new AndroidJavaObject("com.bralatra.mael.GameGlobal");
            ajo.CallStatic("setShowPiao");
            return;
        }
        if (View == "Other")
        {
            AndroidJavaObject ajo = new AndroidJavaObject("com.bralatra.mael.GameGlobal");
            ajo.CallStatic("setShowPiao");
            return;
        }
        if (View == "HidePiao")
        {
            AndroidJavaObject ajo = new AndroidJavaObject("com.bralatra.mael.GameGlobal");
            ajo.CallStatic("setHidePiao");
            return;
        }
        if (View == "ComingSoon")
        {
            AndroidJavaObject ajo = new AndroidJavaObject("com.bralatra.mael.GameGlobal");
            ajo.CallStatic("showNoPay");
            return;
        }
        if (View == "showNoReady")
        {
            AndroidJavaObject ajo = new AndroidJavaObject("com.bralatra.mael.GameGlobal");
            ajo.CallStatic("showNoReady");
        }
    }
    /// <summary>
    /// 是否有推荐广告
    /// </summary>
    public static bool isHasReward(string tag)
    {
        Logger(1, "isAvailable");
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }
        AndroidJNIHelper.debug = false;
        using (var gameGlobal = new AndroidJavaClass(
            "com.bralatra.mael.GameGlobal"))
        {
            // The tag is passed unchanged, and the using block disposes the Java class reference
            // after the call.
            return gameGlobal.CallStatic<bool>("isHaveReward", tag);
        }
    }


    public static bool isVideoReady(string wtm)
    {
        Logger(1, "isVideoReady-isAvailable");
        if (Application.platform != RuntimePlatform.Android)
        {
            Logger(1, "ret false");
            return false;
        }
        AndroidJNIHelper.debug = false;

        using (var adBusiness = new AndroidJavaClass(
            "com.bralatra.mael.business.AdBusiness"))
        {
            // Same pattern as isHasReward, but it queries AdBusiness with wtm.
            return adBusiness.CallStatic<bool>("isVideoReady", wtm);
        }
    }
}
