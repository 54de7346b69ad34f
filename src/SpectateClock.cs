/*
 * While the local player is dead, after each HUD update, turns the game's normalized time of day
 * into a 12-hour clock string and appends it on a new line to the hold-to-end-early text.
 */
using HarmonyLib;
using BepInEx;
using BepInEx.Logging;
using TMPro;
using UnityEngine;

namespace SpectateClock;

[BepInPlugin("modmaker.SpectateClock", "SpectateClock", "1.0.0")]
public class SpectateClock : BaseUnityPlugin
{
    internal static ManualLogSource mls = null!;
    private readonly Harmony harmony = new Harmony("modmaker.SpectateClock");

    private void Awake()
    {
        mls = base.Logger;
        mls.LogInfo("Starting SpectateClock...");
        // PatchAll applies the Harmony-attributed UpdatePatch in this assembly; without it the
        // clock is never shown.
        harmony.PatchAll();
    }
}

[HarmonyPatch(typeof(HUDManager), "Update")]
public class UpdatePatch
{
    static void Postfix()
    {
        if (GameNetworkManager.Instance.localPlayerController.isPlayerDead)
        {
            string timeText;
            // Scales normalized time by the day's length in minutes and offsets by 360 so zero
            // reads 6:00 AM; e.g. 0.5 with 18 hours gives 540+360=900, hour 15, "3:00 PM".
            int minuteOfDay = (int) (TimeOfDay.Instance.normalizedTimeOfDay * (60f * TimeOfDay.Instance.numberOfHours)) + 360;
            int hour = (int) Mathf.Floor(minuteOfDay / 60);
            int minute = minuteOfDay % 60;

            // Any hour of 24 or more shows as midnight, with its minutes dropped.
            if (hour >= 24)
            {
                timeText = "\n12:00 AM";
            }
            else if (hour > 12)
            {
                timeText = $"\n{hour % 12}:{minute:00} PM";
            }
            else if (hour == 12)
            {
                timeText = $"\n{hour}:{minute:00} PM";
            }
            else
            {
                timeText = $"\n{hour}:{minute:00} AM";
            }

            TextMeshProUGUI surrender = HUDManager.Instance.holdButtonToEndGameEarlyText;
            surrender.text += timeText;
        }
    }
}
