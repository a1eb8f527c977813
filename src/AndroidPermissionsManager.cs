using UnityEngine.Android;

/// <summary>
/// Hands permission checks and requests on to the engine
/// </summary>
public static class AndroidPermissionsManager
{
    public static bool IsPermissionGranted(string permissionName)
    {
        return Permission.HasUserAuthorizedPermission(permissionName);
    }

    public static void RequestPermission(string[] permissionNames, AndroidPermissionCallback callback)
    {
        Permission.RequestUserPermissions(permissionNames, callback);
    }
}
