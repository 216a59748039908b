// Stand-in for the game's LitJson copy (namespace myLitJson): JsonMapper.ToObject, the parsing handed to System.Text.Json.
using System.Collections.Generic;
using System.Text.Json;

namespace myLitJson
{
    public class JsonMapper
    {
        static readonly JsonDocumentOptions options = new JsonDocumentOptions
        {
            AllowTrailingCommas = true,
            CommentHandling = JsonCommentHandling.Skip
        };

        public static JsonData ToObject(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json, options))
            {
                return From(doc.RootElement);
            }
        }

        // LitJson keeps a JSON null as a null reference.
        static JsonData From(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var properties = new Dictionary<string, JsonData>();
                    foreach (JsonProperty p in e.EnumerateObject())
                        properties[p.Name] = From(p.Value);
                    return new JsonData(properties);
                case JsonValueKind.Array:
                    var items = new List<JsonData>();
                    foreach (JsonElement item in e.EnumerateArray())
                        items.Add(From(item));
                    return new JsonData(items);
                case JsonValueKind.String:
                    return new JsonData(e.GetString());
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return new JsonData(e.GetBoolean());
                case JsonValueKind.Number:
                    // LitJson: a number with '.', 'e' or 'E' is a double; otherwise an int, or a long when it does not fit.
                    int i;
                    long l;
                    if (e.GetRawText().IndexOfAny(new[] { '.', 'e', 'E' }) < 0)
                    {
                        if (e.TryGetInt32(out i)) return new JsonData(i);
                        if (e.TryGetInt64(out l)) return new JsonData(l);
                    }
                    return new JsonData(e.GetDouble());
                default:
                    return null;
            }
        }
    }
}
