// Stand-in for the Unity engine: only the members the scripts call; assets are read as JSON.
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class ScriptableObject { }
    public class CreateAssetMenuAttribute : System.Attribute { }
    public static class Application { public static string dataPath = "Assets"; }
    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

    public static class Resources
    {
        public static T Load<T>(string path)
        {
            string file = Application.dataPath + "/Resources/" + path + ".json";
            return File.Exists(file) ? JsonSerializer.Deserialize<T>(File.ReadAllText(file), new JsonSerializerOptions { IncludeFields = true }) : default;
        }
    }
}
