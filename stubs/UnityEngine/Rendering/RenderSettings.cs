// Stand-in for Unity's RenderSettings: holds the ambient lighting values set on it.
namespace UnityEngine
{
    public sealed partial class RenderSettings : Object
    {
        public static float ambientIntensity { get; set; }
        public static Color ambientSkyColor { get; set; }
        public static Color ambientEquatorColor { get; set; }
        public static Color ambientGroundColor { get; set; }
    }
}
