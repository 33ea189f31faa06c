/*
 * A BepInEx plugin that, on Awake, publishes its logger statically, applies this assembly's
 * Harmony patches, and then registers its own folder with OtherLoader for direct loading under the
 * "type811" name.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;
using UnityEditor;

namespace DalbeTia.Type81_1
{
    [BepInPlugin("DalbeTia.Type81_1", "Type81_1", "1.0.0")]
    public partial class Type81_1Plugin : BaseUnityPlugin
    {
        private static string BasePath;
        internal new static ManualLogSource Logger;

        public Type81_1Plugin()
        {
        }

        private void Awake()
        {
            // Copies the instance logger into the static field so static code can log.
            Logger = base.Logger;

            LoadAssets();
        }

        private void LoadAssets()
        {
            new Harmony("DalbeTia.Type81_1").PatchAll(Assembly.GetExecutingAssembly());

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.Type81_1", "", "", "type811", "");
        }

        static Type81_1Plugin()
        {
            // Runs before any instance exists, so BasePath is already the DLL's directory when
            // LoadAssets uses it.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
