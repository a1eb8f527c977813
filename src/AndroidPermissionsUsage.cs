using Debug = UnityEngine.Debug;

/// <summary>
/// Singleton AndroidPermissionsUsage class responsible for grant android permissions
/// </summary>
public class AndroidPermissionsUsage
{
    
    const string WRITE_STORAGE_PERMISSION = "android.permission.WRITE_EXTERNAL_STORAGE";
    const string READ_STORAGE_PERMISSION = "android.permission.READ_EXTERNAL_STORAGE";
    
    static AndroidPermissionsUsage _instance;

    readonly string[] permissionNames = {WRITE_STORAGE_PERMISSION, READ_STORAGE_PERMISSION};

    AndroidPermissionsUsage() {}

	/// <summary>
	/// Gets the Android permission usage instance. 
	/// </summary>
	/// <value>The instance.</value>
    public static AndroidPermissionsUsage Instance
    {
        get 
        {
            if (_instance == null)
            {
                // Created on first access. The private constructor leaves this as the only way to
                // get an instance.
                _instance = new AndroidPermissionsUsage();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Starts the permissions usage when the game loads.
    /// </summary>
    [UnityEngine.RuntimeInitializeOnLoadMethod]
    public static void OnGameLoad()
    {
        Instance.InitiatePermissionsUsage();
    }

    /// <summary>
    /// Initiates the permissions usage.
    /// </summary>
    public void InitiatePermissionsUsage()
    {
        if (!CheckPermissions())
        {
            AskForGrantPermissions();
        }
    }

    bool CheckPermissions()
    {
        // Non-Android platforms count as granted, so InitiatePermissionsUsage never requests
        // anything there.
        if (UnityEngine.Application.platform != UnityEngine.RuntimePlatform.Android)
        {
            return true;
        }
        // Only the write permission is checked, so when it is already granted the read permission
        // is never requested.
        return AndroidPermissionsManager.IsPermissionGranted(WRITE_STORAGE_PERMISSION);
    }

    void AskForGrantPermissions()
    {
        // Both permissions go in one request. The callbacks only log, so a denial changes nothing
        // else here.
        AndroidPermissionsManager.RequestPermission(permissionNames, new AndroidPermissionCallback(
        (grantedPermission) =>
        {
            Debug.Log("permissions granted");
        },
        (deniedPermission) =>
        {
            Debug.Log("permissions denied");
        }
        ));
    }
}
