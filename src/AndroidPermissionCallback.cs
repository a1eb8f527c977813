using System;
using UnityEngine.Android;

/// <summary>
/// Calls one action for each granted and each denied permission
/// </summary>
public class AndroidPermissionCallback : PermissionCallbacks
{
    public AndroidPermissionCallback(Action<string> onGranted, Action<string> onDenied)
    {
        PermissionGranted += onGranted;
        PermissionDenied += onDenied;
    }
}
