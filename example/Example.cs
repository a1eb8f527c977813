// The engine's part: sets the platform, grants the named permissions, loads the game.
static class Example
{
    static void Main(string[] args)
    {
        UnityEngine.Application.platform = System.Enum.Parse<UnityEngine.RuntimePlatform>(args[0]);
        UnityEngine.Android.Permission.granted.UnionWith(args[1..]);
        AndroidPermissionsUsage.OnGameLoad();
    }
}
