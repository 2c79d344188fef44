using System.Text;
using System.Text.Json;

// Replacement for the SimpleJson library (not served by any registry): parses text into JSONNode
// trees, handing the parsing itself on to System.Text.Json.
namespace SimpleJson
{
    public static class JSON
    {
        public static JSONNode Parse(string text)
        {
            using (var doc = JsonDocument.Parse(text))
                return Convert(doc.RootElement);
        }

        public static JSONNode Parse(byte[] bytes)
        {
            return Parse(Encoding.UTF8.GetString(bytes));
        }

        private static JSONNode Convert(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var obj = new JSONObject();
                    foreach (var p in e.EnumerateObject())
                        obj[p.Name] = Convert(p.Value);
                    return obj;
                case JsonValueKind.Array:
                    var arr = new JSONArray();
                    foreach (var item in e.EnumerateArray())
                        arr.Add(Convert(item));
                    return arr;
                case JsonValueKind.String:
                    return new JSONValue(e.GetString());
                case JsonValueKind.Null:
                    return null;
                default:
                    return new JSONValue(e.GetRawText());
            }
        }
    }
}
