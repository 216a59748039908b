// Stand-in for the game's LitJson copy (namespace myLitJson): JsonMapper.ToObject, the parsing handed to System.Text.Json.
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
                return JsonData.From(doc.RootElement);
            }
        }
    }
}
