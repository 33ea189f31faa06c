// Stands in for Unity, BepInEx and OtherLoader, which load this plugin in the game.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace UnityEngine { }

namespace UnityEditor { }

namespace BepInEx.Logging
{
    /// <summary>
    /// Main builds the plugin and calls its non-public Awake by reflection; RegisterDirectLoad only
    /// prints, loading nothing.
    /// </summary>
    public class ManualLogSource { }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();
    }

    public static class Chainloader
    {
        static void Main()
        {
            var plugin = new DalbeTia.Type81_1.Type81_1Plugin();
            plugin.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine($"{guid} loads {loadFirst}{loadAny}{loadLast} from {folderPath}");
        }
    }
}
