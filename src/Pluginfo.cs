/*
 * Supplies the guid, display name and version used by Plugin's BepInPlugin attribute, its config
 * section name, its Harmony id and its log messages.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace PocketHammer
{
    public static class Pluginfo
    {
        public const string guid = "win.brabelor.pockethammer";
        public const string name = "Pocket Hammer";
        public const string version = "1.0.0";
    }
}
