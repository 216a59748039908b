// Stand-in for LitJson's JsonWriter: only named by the first commit's LitJson fragments (ExporterFunc); no member is called.
namespace LitJson
{
    /// <summary>
    /// Empty, unlike LitJson's JsonWriter, which has WriteObjectStart and the Write methods.
    /// </summary>
    public class JsonWriter
    {
    }
}
