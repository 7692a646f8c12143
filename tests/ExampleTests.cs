/*
 * Captures console output while Example.Main runs, then checks the printed calls in order and the
 * PNG file written for sharing.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ExampleTests
{
    [Fact]
    public void EachJobReachesTheActivity()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Example.Main();
        var path = Application.persistentDataPath + "/ZombieRush.png";
        // The bare product id is expected on its own line before the onBuyGoods call.
        Assert.Equal(new[]
        {
            "gold_100", "onBuyGoods(gold_100)", "showToast(this is unity)", "showElect(0, 0, 320, 50)", "closeElect()",
            "showISRewardedVideo(revive)", "showAdRewardedVideo(double)", "showAdInterstitial()",
            "nativeShare(I survived!, " + path + ")", "starAppraise()"
        }, output.ToString().TrimEnd().Split(Environment.NewLine));
        // Compares the first eight bytes with the standard PNG file signature.
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, File.ReadAllBytes(path)[..8]);
    }
}
