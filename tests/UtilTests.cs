/*
 * Tests Util's platform gate by setting the shared static Application.platform, calling Util, and
 * comparing the object array it returns: a success flag, then a result or message. The
 * reflection-backed AndroidJavaClass stub lets System types stand in for Java classes, so real
 * .NET methods run.
 */
using System;
using GSDKUnityLib;
using UnityEngine;
using Xunit;

// One class, so the tests that set Application.platform run one at a time.
public class UtilTests
{
    /// <summary>
    /// Expected second element whenever the platform is not Android.
    /// </summary>
    const string OffAndroid = "this method can only be called on Android platform";

    [Fact]
    public void CallStaticJavaMethodReturnsResultOnAndroidOnly()
    {
        Application.platform = RuntimePlatform.Android;
        Assert.Equal(new object[] { true, 7 }, Util.TryCallStaticJavaMethod<int>("System.Math", "Max", new object[] { 3, 7 }));
        // A null argument list must still work, and a non-empty Guid shows the method really ran.
        object[] noArgs = Util.TryCallStaticJavaMethod<Guid>("System.Guid", "NewGuid", null);
        Assert.Equal(true, noArgs[0]);
        Assert.NotEqual(Guid.Empty, noArgs[1]);
        Assert.Equal("Java class not found:X", Util.TryCallStaticJavaMethod<int>("X", "M", null)[1]);

        Application.platform = RuntimePlatform.LinuxPlayer;
        Assert.Equal(new object[] { false, OffAndroid }, Util.TryCallStaticJavaMethod<int>("System.Math", "Max", new object[] { 3, 7 }));
    }

    [Fact]
    public void CallStaticVoidJavaMethodRunsOnAndroidOnly()
    {
        Application.platform = RuntimePlatform.WindowsPlayer;
        // The off-Android check must come before the Android call, because the environment
        // variable persists for the whole process.
        Assert.Equal(new object[] { false, OffAndroid }, Util.TryCallStaticJavaMethod("System.Environment", "SetEnvironmentVariable", new object[] { "GSDK_TEST", "off" }));
        Assert.Null(Environment.GetEnvironmentVariable("GSDK_TEST"));

        Application.platform = RuntimePlatform.Android;
        // On success the void overload returns only the flag, with no result slot.
        Assert.Equal(new object[] { true }, Util.TryCallStaticJavaMethod("System.Environment", "SetEnvironmentVariable", new object[] { "GSDK_TEST", "on" }));
        Assert.Equal("on", Environment.GetEnvironmentVariable("GSDK_TEST"));
        Assert.Equal(new object[] { true }, Util.TryCallStaticJavaMethod("System.GC", "Collect", null));
        Assert.Equal("Java class not found:X", Util.TryCallStaticJavaMethod("X", "M", null)[1]);
    }

    [Fact]
    public void IsPlatformWindowsForPlayerAndEditorOnly()
    {
        // Checks every enum value, so any platform added later is covered too.
        foreach (RuntimePlatform p in Enum.GetValues<RuntimePlatform>())
        {
            Application.platform = p;
            Assert.Equal(p == RuntimePlatform.WindowsPlayer || p == RuntimePlatform.WindowsEditor, Util.IsPlatformWindows());
        }
    }
}
