// Stand-in for the game's LitJson copy (namespace myLitJson): JsonData read as LitJson does (indexers, Count, ToString).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace myLitJson
{
    internal enum JsonType
    {
        None,
        Object,
        Array,
        String,
        Int,
        Long,
        Double,
        Boolean
    }

    public class JsonData
    {
        JsonType type;
        object value;
        List<JsonData> list;
        Dictionary<string, JsonData> dict;
        List<KeyValuePair<string, JsonData>> ordered;

        // Elements of an array, or properties of an object; like LitJson, anything else is not a collection.
        public int Count
        {
            get
            {
                if (type == JsonType.Array) return list.Count;
                if (type == JsonType.Object) return ordered.Count;
                throw new InvalidOperationException("Instance of JsonData is not a collection");
            }
        }

        // LitJson indexes arrays by position and objects by property order.
        public JsonData this[int index]
        {
            get
            {
                if (type == JsonType.Array) return list[index];
                if (type == JsonType.Object) return ordered[index].Value;
                throw new InvalidOperationException("Instance of JsonData is not a list");
            }
        }

        // A missing property throws KeyNotFoundException, as LitJson's dictionary does.
        public JsonData this[string prop_name]
        {
            get
            {
                if (type != JsonType.Object)
                    throw new InvalidOperationException("Instance of JsonData is not a dictionary");
                return dict[prop_name];
            }
        }

        // As LitJson: strings as they are, numbers and booleans through their own ToString.
        public override string ToString()
        {
            switch (type)
            {
                case JsonType.Array: return "JsonData array";
                case JsonType.Object: return "JsonData object";
                case JsonType.String: return (string)value;
                case JsonType.Int: return ((int)value).ToString();
                case JsonType.Long: return ((long)value).ToString();
                case JsonType.Double: return ((double)value).ToString();
                case JsonType.Boolean: return ((bool)value).ToString();
                default: return "Uninitialized JsonData";
            }
        }

        // LitJson keeps a JSON null as a null reference.
        internal static JsonData From(JsonElement e)
        {
            JsonData d = new JsonData();
            switch (e.ValueKind)
            {
                case JsonValueKind.Null:
                case JsonValueKind.Undefined:
                    return null;
                case JsonValueKind.Object:
                    d.type = JsonType.Object;
                    d.dict = new Dictionary<string, JsonData>();
                    d.ordered = new List<KeyValuePair<string, JsonData>>();
                    foreach (JsonProperty p in e.EnumerateObject())
                    {
                        JsonData v = From(p.Value);
                        if (d.dict.ContainsKey(p.Name))
                            d.ordered.RemoveAll(kv => kv.Key == p.Name);
                        d.dict[p.Name] = v;
                        d.ordered.Add(new KeyValuePair<string, JsonData>(p.Name, v));
                    }
                    return d;
                case JsonValueKind.Array:
                    d.type = JsonType.Array;
                    d.list = new List<JsonData>();
                    foreach (JsonElement item in e.EnumerateArray())
                        d.list.Add(From(item));
                    return d;
                case JsonValueKind.String:
                    d.type = JsonType.String;
                    d.value = e.GetString();
                    return d;
                case JsonValueKind.True:
                case JsonValueKind.False:
                    d.type = JsonType.Boolean;
                    d.value = e.GetBoolean();
                    return d;
                case JsonValueKind.Number:
                    {
                        // LitJson: a number with '.', 'e' or 'E' is a double; otherwise an int, or a long when it does not fit.
                        string raw = e.GetRawText();
                        int i;
                        long l;
                        if (raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                        {
                            d.type = JsonType.Int;
                            d.value = i;
                        }
                        else if (raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && long.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                        {
                            d.type = JsonType.Long;
                            d.value = l;
                        }
                        else
                        {
                            d.type = JsonType.Double;
                            d.value = e.GetDouble();
                        }
                        return d;
                    }
            }
            throw new JsonException("Unexpected JSON value: " + e.ValueKind);
        }
    }
}
