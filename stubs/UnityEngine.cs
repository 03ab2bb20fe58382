// Stand-in for the Unity engine: only the members these scripts call.
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void Invoke(string methodName, float time)
        {
            // Only non-public methods are found here, while Unity's Invoke also calls public ones.
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(t => method.Invoke(this, null));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void RequestAdvertisingIdentifierAsync(Action<string, bool, string> callback)
        {
            callback(Guid.NewGuid().ToString(), true, string.Empty);
        }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier = Environment.MachineName;
    }
}
