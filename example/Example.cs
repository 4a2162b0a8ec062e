#:project ../src/GSDKUnityLib.csproj
// Plays the host: sets the platform named on the command line, then asks if it is Windows.
using GSDKUnityLib;
using UnityEngine;

Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
Console.WriteLine(Util.IsPlatformWindows());
