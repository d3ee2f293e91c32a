/*
 * Saves any object to a file as indented JSON and loads a file back with Json.NET's default
 * settings. Loading has no target type, so it returns a Json.NET token such as a JObject or
 * JArray, or a primitive, not the type that was saved.
 */
using Newtonsoft.Json;
using System.IO;

namespace Meldania
{
    public static class JsonSerializerHelper
    {
        public static void SaveJsonFile(this object obj, string filename)
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.Formatting = Formatting.Indented;
            using (var sw = new StreamWriter(filename))
            {
                serializer.Serialize(sw, obj);
            }
        }

        public static object LoadJsonFile(string filename)
        {
            JsonSerializer serializer = new JsonSerializer();
            using (StreamReader sr = new StreamReader(filename))
            {
                using (JsonTextReader jtr = new JsonTextReader(sr))
                {
                    return serializer.Deserialize(jtr);
                }
            }
        }
    }
}
