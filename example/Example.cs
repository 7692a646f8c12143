/*
 * Calls each PlatformUtil entry point once, in a fixed order, with sample arguments; the test
 * checks the console output against this same order.
 */
using UnityEngine;

public class Example
{
    public static void Main()
    {
        var util = PlatformUtil.Instance();
        util.OnBuyGoods("gold_100");
        util.OnShowToast();
        util.OnShowElect(0, 0, 320, 50);
        util.OnCloseElect();
        util.OnShowISRewarded("revive");
        util.OnShowAdRewarded("double");
        util.OnShowAdInterstitial();
        util.OnNativeShare("I survived!", new Texture2D(64, 64));
        util.OnStarAppraise();
    }
}
