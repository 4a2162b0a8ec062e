// Stand-in for the Unity engine, which does not run here: only the members that src/Util.cs calls.
// With no Java VM, AndroidJavaClass calls public static .NET methods by reflection.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, WindowsEditor, Android }

    public static class Application
    {
        // Set by the host; the tests and the example play that part.
        public static RuntimePlatform platform { get; set; }
    }

    public class AndroidJavaClass
    {
        readonly Type type;

        public AndroidJavaClass(string className)
        {
            type = Type.GetType(className, true);
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            return (ReturnType)type.GetMethod(methodName, Type.GetTypeArray(args)).Invoke(null, args);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            CallStatic<object>(methodName, args);
        }
    }
}
