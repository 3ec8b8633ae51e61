/*
 * Plugin entry point that, on Awake, applies Harmony patches from this assembly, registers its
 * folder with OtherLoader and preloads the mw_modul_xmg bundle through Sodalite.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using Sodalite.Api;

namespace ElreBex.Modul_XMG
{
    [BepInPlugin("elrebex.mwxmg.modulxmg", "Modul_XMG", "0.0.0.0")]
    [BepInDependency("h3vr.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("nrgill28.Sodalite", BepInDependency.DependencyFlags.HardDependency)]
    public partial class Modul_XMGPlugin : BaseUnityPlugin
    {
        internal new static ManualLogSource Logger;
        /// <summary>
        /// Folder holding this plugin's DLL; both asset calls below resolve files relative to it.
        /// </summary>
        private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public Modul_XMGPlugin()
        {
        }

        private void Awake()
        {
            // Assigned first so the static Logger is usable by anything running during LoadAssets.
            Logger = base.Logger;
            LoadAssets();
        }
        private void LoadAssets()
        {
            new Harmony("ElreBex.Modul_XMG").PatchAll(Assembly.GetExecutingAssembly());
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "ElreBex.Modul_XMG", "", "", "h3vr.elrebex.bo6xmg", "");
            GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_modul_xmg"));
        }
    }
}
