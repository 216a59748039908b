// Stand-in for the game's LitJson copy (namespace myLitJson): JsonData read as the game reads it (an array's Count and this[int], an object's this[string], a value's ToString).
using System.Collections.Generic;

namespace myLitJson
{
    public class JsonData
    {
        // A List<JsonData> (array), a Dictionary<string, JsonData> (object), or a string, int, long, double or bool.
        readonly object value;

        internal JsonData(object value)
        {
            this.value = value;
        }

        public int Count
        {
            get { return ((List<JsonData>)value).Count; }
        }

        public JsonData this[int index]
        {
            get { return ((List<JsonData>)value)[index]; }
        }

        // A missing property throws KeyNotFoundException, as LitJson's dictionary does.
        public JsonData this[string prop_name]
        {
            get { return ((Dictionary<string, JsonData>)value)[prop_name]; }
        }

        // As LitJson: strings as they are, numbers and booleans through their own ToString.
        public override string ToString()
        {
            return value.ToString();
        }
    }
}
