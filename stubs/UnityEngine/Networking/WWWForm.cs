// Stand-in for Unity's WWWForm: text fields sent as application/x-www-form-urlencoded.
using System;
using System.Text;

namespace UnityEngine
{
    public partial class WWWForm
    {
        readonly StringBuilder fields = new StringBuilder();

        public void AddField(string fieldName, string value)
        {
            if (fields.Length > 0) fields.Append('&');
            fields.Append(Escape(fieldName)).Append('=').Append(Escape(value ?? ""));
        }

        /// <summary>
        /// Internal here, unlike Unity, where WWWForm.data is public.
        /// </summary>
        internal byte[] data { get { return Encoding.UTF8.GetBytes(fields.ToString()); } }

        static string Escape(string s) { return s == null ? null : Uri.EscapeDataString(s).Replace("%20", "+"); }
    }
}
