/// <summary>
/// 资源热更新 (resource update over HTTP). StartMain keeps a field of this type and uses none of it.
/// </summary>
public class HttpResUpdate
{
}
