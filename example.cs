#:project src/PocketHammer.csproj
#:property PublishAot=false
// Does the host's part: loads the plugin, starts one run, unloads it.
using PocketHammer;

// The plugin is loaded and Awake run before the game's Start, so it is in place for the run.
var plugin = new Plugin();
plugin.SendMessage("Awake");
if (args.Length > 0)
{
    // A name that is not a PocketSide member throws.
    Plugin.DesiredPocket.Value = Enum.Parse<Plugin.PocketSide>(args[0]);
}
// Start creates the inventory; before it, GetInventory returns null.
new CL_GameManager().SendMessage("Start");
var pockets = ENT_Player.GetInventory().pockets;
Console.WriteLine($"Left pocket: {string.Concat(pockets[0].pouch)}");
Console.WriteLine($"Right pocket: {string.Concat(pockets[1].pouch)}");
plugin.SendMessage("OnDestroy");
