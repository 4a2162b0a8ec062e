using UnityEngine;

namespace GSDKUnityLib
{
    public class Util
    {
        /// <summary>
        /// Returns {true, result} when the static Java method is called, or {false, message} when
        /// not on Android or the class cannot be built; callers read index 0 before index 1.
        /// </summary>
        internal static object[] TryCallStaticJavaMethod<ReturnType>(string className, string methodName, object[] args)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass cls = null;
                // A failure to build the class is swallowed here and reported through the message
                // below, but exceptions thrown by CallStatic are not caught.
                try { cls = new AndroidJavaClass(className); } catch { }
                if (cls == null)
                    return new object[] { false, string.Format("Java class not found:{0}", className) };
                // A null argument list becomes an empty array, so the method is called with no
                // parameters.
                if (args == null)
                    args = new object[0];

                ReturnType result = cls.CallStatic<ReturnType>(methodName, args);
                return new object[] { true, result };

            }
            else
            {
                return new object[] { false, "this method can only be called on Android platform" };
            }
        }
        /// <summary>
        /// Same checks as the generic version, but success gives the one-element array {true}, with
        /// no result at index 1.
        /// </summary>
        internal static object[] TryCallStaticJavaMethod(string className, string methodName, object[] args)
        {
            if(Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass cls = null;
                try { cls = new AndroidJavaClass(className); } catch { }
                if (cls == null)
                    return new object[] { false, string.Format("Java class not found:{0}", className) };
                if (args == null)
                    args = new object[0];

                cls.CallStatic(methodName, args);
                return new object[] { true };
            }
            else
            {
                return new object[] { false, "this method can only be called on Android platform" };
            }
        }

        public static bool IsPlatformWindows()
        {
            // True in both the built Windows player and the Windows editor.
            return (Application.platform == RuntimePlatform.WindowsPlayer) || (Application.platform == RuntimePlatform.WindowsEditor);
        }
    }
}
