// A plain stand-in for the engine and the Android device.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application { public static RuntimePlatform platform; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class RuntimeInitializeOnLoadMethodAttribute : Attribute {}
}

namespace UnityEngine.Android
{
    public class PermissionCallbacks { public Action<string> PermissionGranted, PermissionDenied; }

    public static class Permission
    {
        internal static readonly HashSet<string> granted = new();

        public static bool HasUserAuthorizedPermission(string permission) => granted.Contains(permission);

        // Asks on the console in place of the dialog.
        public static void RequestUserPermissions(string[] permissions, PermissionCallbacks callbacks)
        {
            foreach (var permission in permissions)
            {
                Console.WriteLine($"Allow {permission}? (y/n)");
                // Each answer is read here and its callback runs before this method returns, while
                // in Unity the request is asynchronous and callbacks come later.
                var allowed = Console.ReadLine() == "y";
                if (allowed) granted.Add(permission);
                (allowed ? callbacks.PermissionGranted : callbacks.PermissionDenied)?.Invoke(permission);
            }
        }
    }
}
