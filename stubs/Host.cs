// Stand-ins for Unity, BepInEx and the game, which no registry serves.
using System.Collections.Generic;
using HarmonyLib;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string name) => AccessTools.Method(GetType(), name).Invoke(this, null);
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
        protected Configuration.ConfigFile Config = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => System.Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Unlike BepInEx, which reads any saved value from the config file, this stub ignores the
        /// section, key and description and always returns the default.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) => new() { Value = defaultValue };
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        public static void UnpatchSelf(this Harmony harmony) => harmony.UnpatchAll(harmony.Id);
    }
}

public class Pouch : List<string>
{
    public void AddItemToPouch(string item, bool b) => Add(item);
}

public class Pocket
{
    public Pouch pouch = new();
}

public class Inventory
{
    public Pocket[] pockets = { new(), new() };
    public Pouch items = new() { "hammer" };

    public string GetItemByTag(string tag, bool a, bool b) => items.Remove(tag) || pockets[0].pouch.Remove(tag) || pockets[1].pouch.Remove(tag) ? tag : null;
}

public class ENT_Player
{
    public static Inventory inventory;

    public static Inventory GetInventory() => inventory;
}

public class CL_GameManager : UnityEngine.MonoBehaviour
{
    private void Start() => ENT_Player.inventory = new Inventory();
}
