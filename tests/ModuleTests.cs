/*
 * Checks the module through its static API by comparing the text it writes to the captured
 * console. xUnit builds a new instance for each fact, so the constructor redirects the console and
 * empties the shared booster table before every test. Coins, loaded ads, the icon flag and the
 * platform are not reset and carry over between tests.
 */
using System;
using System.IO;
using com.bralatra.mael;
using UnityEngine;
using Xunit;

// One class: the tests share statics and the console.
public class ModuleTests
{
    BoosterManager manager = BoosterManager.SingleInstance;
    StringWriter output = new StringWriter();

    public ModuleTests()
    {
        Console.SetOut(output);
        manager.boosters.Clear();
    }

    [Fact]
    public void LoggerPrintsLogAndErrorOnly()
    {
        Module.Logger(1, "a");
        Module.Logger(2, "b");
        // Level 3 is expected to print nothing, while levels 1 and 2 print as Log and Error with
        // the qq prefix.
        Module.Logger(3, "c");
        Assert.Equal("Log: qq  a\nError: qq  b\n", output.ToString());
    }

    [Fact]
    public void TestCallByNameGivesTwoOfEachBooster()
    {
        Module.InitAndroidCustomAPI();
        GameObject receiver = GameObject.Find("AndroidCustomAPI");
        receiver.SendMessage("OnTestCall", "");
        // The test call is expected to leave three boosters at two apiece and the coin count at
        // zero.
        Assert.Equal(new[] { 2, 2, 2 }, manager.boosters.Values);
        Assert.Equal(0, manager.coins);
        Assert.Same(receiver, AndroidCustomAPI.instance.gameObject);
    }

    [Fact]
    public void GiftPaysForABoosterAndNoMore()
    {
        WatchAdPanel.onGift(5);
        manager.BuyBooster(BoosterName.Help, 1, 5);
        // The gift of 5 covers only the first purchase, so this one must fail, leaving coins at 0
        // and one Help.
        manager.BuyBooster(BoosterName.Help, 1, 1);
        Assert.Equal(0, manager.coins);
        Assert.Equal(1, manager.boosters[BoosterName.Help]);
    }

    [Fact]
    public void DoOperationShowsHidesAndNotifies()
    {
        Module.DoOperation("ShowPiao");
        Assert.True(GameGlobal.piaoShown);
        Module.DoOperation("HidePiao");
        // An unrecognised name is expected to leave the icon hidden, while "Other" shows it.
        Module.DoOperation("Unknown");
        Assert.False(GameGlobal.piaoShown);
        Module.DoOperation("Other");
        Assert.True(GameGlobal.piaoShown);
        Module.DoOperation("ComingSoon");
        Module.DoOperation("showNoReady");
        Assert.Equal("Notice: coming soon\nNotice: not ready\n", output.ToString());
    }

    [Fact]
    public void AdsAreReadyOnAndroidWhenLoaded()
    {
        GameGlobal.loadedAds.Add("ad");
        // Off Android, even a loaded ad reports neither a reward nor a ready video.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Assert.False(Module.isHasReward("ad") || Module.isVideoReady("ad"));
        Application.platform = RuntimePlatform.Android;
        Assert.True(Module.isHasReward("ad") && Module.isVideoReady("ad"));
        Assert.False(Module.isHasReward("none") || Module.isVideoReady("none"));
    }
}
