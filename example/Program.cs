/*
 * Drives the module from the console: starts the custom API, fires its test call, prints the
 * boosters, runs each argument as an operation, then reports ad readiness.
 */
using com.bralatra.mael;
using UnityEngine;

// Plays the host and the native side.
Application.platform = RuntimePlatform.Android;
Module.InitAndroidCustomAPI();
// Needs the init above, because Find gives null when no object has this name.
GameObject.Find("AndroidCustomAPI").SendMessage("OnTestCall", "");
foreach (var booster in BoosterManager.SingleInstance.boosters)
{
    Module.Logger(1, booster.ToString());
}
foreach (string view in args)
{
    Module.DoOperation(view);
    Module.Logger(1, view + ": icon " + GameGlobal.piaoShown);
}
GameGlobal.loadedAds.Add("ad");
Module.Logger(1, "reward " + Module.isHasReward("ad") + " " + Module.isHasReward("none"));
Module.Logger(1, "video " + Module.isVideoReady("ad") + " " + Module.isVideoReady("none"));
