/*
 * Holds the plugin identifier, display name and version as compile-time string constants.
 */
namespace PocketHammer
{
    public static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "PocketHammer";
        public const string PLUGIN_NAME = "PocketHammer";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
