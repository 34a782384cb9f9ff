/*
 * Runs one plugin load through three game starts: the hammer lands in the left pocket, then in the
 * right after the config entry changes, and it stays among the loose items once the plugin is
 * unloaded.
 */
#:package xunit.v3@4.0.3
#:project src/PocketHammer.csproj
#:property PublishAot=false
using PocketHammer;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Start replaces the static inventory, so each call begins from a fresh one holding only the
    /// loose hammer.
    /// </summary>
    static Inventory Run()
    {
        new CL_GameManager().SendMessage("Start");
        return ENT_Player.GetInventory();
    }

    [Fact]
    public void MovesHammerIntoChosenPocketUntilUnloaded()
    {
        var plugin = new Plugin();
        plugin.SendMessage("Awake");
        Assert.Contains("hammer", Run().pockets[0].pouch);
        Plugin.DesiredPocket.Value = Plugin.PocketSide.Right;
        Assert.Contains("hammer", Run().pockets[1].pouch);
        plugin.SendMessage("OnDestroy");
        Assert.Contains("hammer", Run().items);
    }
}
