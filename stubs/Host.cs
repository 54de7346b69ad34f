// Plain stand-ins for the host: BepInEx, Unity, TextMeshPro and the game's classes.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected Logging.ManualLogSource Logger { get; } = new(); }
}

namespace BepInEx.Logging
{
    /// <summary>
    /// Prints the bare message to the console, whereas BepInEx routes it to log listeners with
    /// level and source.
    /// </summary>
    public class ManualLogSource { public void LogInfo(object data) => System.Console.WriteLine(data); }
}

namespace UnityEngine
{
    public class MonoBehaviour;

    public static class Mathf { public static float Floor(float f) => System.MathF.Floor(f); }
}

namespace TMPro
{
    public class TextMeshProUGUI { public string text = ""; }
}

public class HUDManager
{
    public static HUDManager Instance = new();
    public TMPro.TextMeshProUGUI holdButtonToEndGameEarlyText = new();

    private void Update() { }
}

public class GameNetworkManager
{
    public static GameNetworkManager Instance = new();
    public PlayerController localPlayerController = new();
}

public class PlayerController { public bool isPlayerDead; }

public class TimeOfDay
{
    public static TimeOfDay Instance = new();
    public float normalizedTimeOfDay;
    public int numberOfHours = 18;
}
