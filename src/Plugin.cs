/*
 * Once the game manager's Start has run, moves the inventory item tagged hammer into the pocket
 * the player configured. Awake binds that pocket setting and applies the assembly's Harmony
 * patches, and OnDestroy removes them again.
 */
using HarmonyLib;
using BepInEx;
using BepInEx.Logging;
using BepInEx.Configuration;

namespace PocketHammer
{
    [BepInPlugin(Pluginfo.guid, Pluginfo.name, Pluginfo.version)]
    public class Plugin : BaseUnityPlugin
    {
        private static ManualLogSource _logger;
        private static Harmony _harmony;
        public static ConfigEntry<PocketSide> DesiredPocket;

        public enum PocketSide
        {
            Left,
            Right
        }

        void Awake()
        {
            _logger = Logger;
            DesiredPocket = Config.Bind(Pluginfo.guid, nameof(DesiredPocket), PocketSide.Left, "Which pocket the hammer spawns in at the start of your run");
            // The Harmony id is the plugin guid, so UnpatchSelf in OnDestroy removes only patches
            // made under that id.
            _harmony = new Harmony(Pluginfo.guid);
            _harmony.PatchAll();
            _logger.LogInfo($"Plugin {Pluginfo.guid} has loaded");
        }

        void OnDestroy()
        {
            _harmony?.UnpatchSelf();
            _logger.LogInfo($"Plugin {Pluginfo.guid} has unloaded");
        }

        [HarmonyPatch(typeof(CL_GameManager), "Start")]
        public static class Patch_Start
        {
            public static void Postfix()
            {
                // Left selects pocket index 0 and Right index 1. The setting is read on each call,
                // so a changed value applies from the next start.
                ENT_Player.GetInventory().pockets[DesiredPocket.Value == PocketSide.Left ? 0 : 1].pouch.AddItemToPouch(ENT_Player.GetInventory().GetItemByTag("hammer", true, true), true);
            }
        }
    }
}
