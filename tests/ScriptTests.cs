/*
 * Each test runs against a new temporary asset folder that holds a minimal Android manifest, then
 * reads that manifest back as text to check what the manifest helpers and
 * GameSetting.UpdateSetting wrote.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static string Manifest => File.ReadAllText(Application.dataPath + "/Plugins/Android/AndroidManifest.xml");

    public ScriptTests()
    {
        // The stub's Resources.Load reads from dataPath/Resources, so pointing dataPath at a new
        // temp directory sends both resource and manifest lookups there.
        Application.dataPath = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Application.dataPath + "/Resources");
        File.WriteAllText(Directory.CreateDirectory(Application.dataPath + "/Plugins/Android").FullName + "/AndroidManifest.xml",
            "<manifest xmlns:android='http://schemas.android.com/apk/res/android'><!-- x --><uses-sdk/><application/></manifest>");
    }

    [Fact]
    public void ManifestSwitchesBetweenDebugAndRelease()
    {
        AndroidManifestUtil.SetDebug();
        Assert.Contains("<application android:debuggable=\"true\"", Manifest);
        AndroidManifestUtil.SetRelease();
        Assert.Contains("<application android:debuggable=\"false\"", Manifest);
        AndroidManifestUtil.ResetNodeValue("manifest/uses-sdk", "minSdkVersion", "21");
        Assert.Contains("<uses-sdk android:minSdkVersion=\"21\"", Manifest);
    }

    [Fact]
    public void UpdateSettingAppliesTheAsset()
    {
        Assert.Null(GameSetting.Instance);
        File.WriteAllText(Application.dataPath + "/Resources/GameSetting.json", "{\"Debug\":true}");
        GameSetting.UpdateSetting();
        Assert.Contains("debuggable=\"true\"", Manifest);
        // The test expects a change made to the loaded Instance, without rewriting the JSON file,
        // to reach the manifest on the next UpdateSetting call.
        GameSetting.Instance.Debug = false;
        GameSetting.UpdateSetting();
        Assert.Contains("debuggable=\"false\"", Manifest);
    }
}
