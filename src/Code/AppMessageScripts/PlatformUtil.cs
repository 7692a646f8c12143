/*
 * Keeps one lazily created shared instance that forwards purchase, toast, banner, rewarded and
 * interstitial video, share and rating requests to the current Android activity by Java method
 * name. The activity handle is set only inside Instance(), so every call goes through it first.
 */
using System.IO;
using UnityEngine;

public class PlatformUtil
{
    /// <summary>
    /// Current activity handle from the Unity player class; assigned once, only on Android.
    /// </summary>
    static AndroidJavaObject _jobj;

    static PlatformUtil _instance;

    private PlatformUtil()
    {

    }

    public static PlatformUtil Instance()
    {
        if (_instance == null)
        {
            _instance = new PlatformUtil();

            // Runs only on the first access, and only on Android.
            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                _jobj = jc.GetStatic<AndroidJavaObject>("currentActivity");
            }
        }

        return _instance;
    }

    public void OnBuyGoods(string _id)
    {
        Debug.Log(_id);
        _jobj.Call("onBuyGoods", _id);
    }

    public void OnShowToast()
    {
        _jobj.Call("showToast", "this is unity");
    }

    /// <summary>
    /// The four ints reach the Java method in x, y, w, h order.
    /// </summary>
    public void OnShowElect(int x, int y, int w, int h)
    {
        _jobj.Call("showElect", x, y, w, h);
    }

    public void OnCloseElect()
    {
        _jobj.Call("closeElect");
    }

    /// <summary>
    /// 播放激励视频
    /// </summary>
    public void OnShowISRewarded(string _type)
    {
        _jobj.Call("showISRewardedVideo", _type);
    }

    /// <summary>
    /// 播放广告激励视频
    /// </summary>
    public void OnShowAdRewarded(string _type)
    {
        _jobj.Call("showAdRewardedVideo", _type);
    }

    /// <summary>
    /// 播放插屏视频
    /// </summary>
    public void OnShowAdInterstitial()
    {
        _jobj.Call("showAdInterstitial");
    }

    /// <summary>
    /// 原生分享
    /// </summary>
    public void OnNativeShare(string _content,Texture2D _texture2D)
    {
        // The image goes to a fixed file under persistent data, so each share overwrites the
        // previous one and Java receives a path instead of bytes.
        byte[] png = _texture2D.EncodeToPNG();
        var _path = Application.persistentDataPath + "/" + "ZombieRush.png";
        File.WriteAllBytes(_path, png);

        _jobj.Call("nativeShare", _content, _path);
    }

    public void OnStarAppraise()
    {
        _jobj.Call("starAppraise");
    }

}
