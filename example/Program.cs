// The host: loads the plugin, then draws one HUD frame.
using HarmonyLib;

Host.Load();
// Time comes from args[0]; the player is dead unless the arguments are exactly a time and "alive".
System.Console.WriteLine(Host.DrawFrame(float.Parse(args[0]), args is not [_, "alive"]));

public static class Host
{
    /// <summary>
    /// Invokes the plugin's Awake through Traverse reflection, in place of the engine's startup
    /// call.
    /// </summary>
    public static void Load() => Traverse.Create(new SpectateClock.SpectateClock()).Method("Awake").GetValue();

    public static string DrawFrame(float time, bool dead)
    {
        var prompt = HUDManager.Instance.holdButtonToEndGameEarlyText;
        prompt.text = "Hold to end early";
        GameNetworkManager.Instance.localPlayerController.isPlayerDead = dead;
        TimeOfDay.Instance.normalizedTimeOfDay = time;
        Traverse.Create(HUDManager.Instance).Method("Update").GetValue();
        return prompt.text;
    }
}
