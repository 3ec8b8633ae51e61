// Stand-in for what the game provides: BepInEx, Unity's start, OtherLoader and Sodalite.
using System;
using System.IO;
using System.Reflection;
using BepInEx.Logging;

// Calls a non-public instance Awake on a new instance of each entry-assembly type that has one;
// the loader methods only print a message.
foreach (var type in Assembly.GetEntryAssembly().GetTypes())
{
    var awake = type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic);
    if (awake != null)
        awake.Invoke(Activator.CreateInstance(type), null);
}

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency(string DependencyGUID, BepInDependency.DependencyFlags Flags) : Attribute
    {
        public enum DependencyFlags { HardDependency }
    }

    public abstract class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid} loads {Path.Combine(folderPath, loadAny)}");
    }
}

namespace Sodalite.Api
{
    public static class GameAPI
    {
        public static void PreloadAllAssets(string path) => Console.WriteLine($"Preloading {path}");
    }
}
