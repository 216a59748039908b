// Stand-in for LitJson's IJsonWrapper: only named by the first commit's LitJson fragments (WrapperFactory); no member is called.
namespace LitJson
{
    /// <summary>
    /// Empty, unlike LitJson's IJsonWrapper, which extends IList and IOrderedDictionary.
    /// </summary>
    public interface IJsonWrapper
    {
    }
}
