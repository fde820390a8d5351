// Stand-in for the loader (BepInEx) and the engine (UnityEngine) that the mod builds against.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data)
        {
            Log("Info", data);
        }

        public void LogError(object data)
        {
            Log("Error", data);
        }

        public void LogMessage(object data)
        {
            Log("Message", data);
        }

        /// <summary>
        /// Prints to the console; BepInEx's ManualLogSource instead hands each entry to its
        /// registered log listeners.
        /// </summary>
        private static void Log(string level, object data)
        {
            System.Console.WriteLine("[" + level + "] " + data);
        }
    }
}
