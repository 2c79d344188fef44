/*
 * Text is parsed by System.Text.Json after single-quoted strings are rewritten with double quotes.
 * Trailing commas are allowed. A JSON null becomes a null reference, and numbers and booleans keep
 * their raw text as values.
 */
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
            using (var doc = JsonDocument.Parse(DoubleQuoted(text), new JsonDocumentOptions { AllowTrailingCommas = true }))
                return Convert(doc.RootElement);
        }

        public static JSONNode Parse(byte[] bytes)
        {
            return Parse(Encoding.UTF8.GetString(bytes));
        }

        // SimpleJson also reads strings in single quotes (BundleCache writes its index so): they are
        // turned into double-quoted ones before parsing.
        private static string DoubleQuoted(string text)
        {
            var sb = new StringBuilder(text.Length);
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0' && c == '\\' && i + 1 < text.Length)
                {
                    i++;
                    sb.Append(text[i] == '\'' ? "'" : "\\" + text[i]);
                }
                else if (quote == '\0' ? c == '"' || c == '\'' : c == quote)
                {
                    quote = quote == '\0' ? c : '\0';
                    sb.Append('"');
                }
                else
                    sb.Append(quote == '\'' && c == '"' ? "\\\"" : c.ToString());
            }
            return sb.ToString();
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
