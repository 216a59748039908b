/*
 * Declares callback signatures for the Msdk namespace: card and group results, crash report
 * payload providers returning bytes or text, app and store download progress and state, update
 * check results, and an ad back-press result.
 */
namespace Msdk
{
    public delegate void AddWXCardDelegate(CardRet ret);

    public delegate byte[] CrashReportDataDelegate();

    public delegate string CrashReportMessageDelegate();

    public delegate void CreateWXGroupDelegate(GroupRet ret);

    public delegate void BindGroupDelegate(GroupRet ret);

    public delegate void DownloadAppProgressDelegate(long receiveDataLen, long totalDataLen);

    public delegate void DownloadAppStateDelegate(int state, int errorCode, string errorMsg);

    public delegate void DownloadYYBProgressDelegate(string url, long receiveDataLen, long totalDataLen);

    public delegate void CheckUpdateDelegate(long newApkSize, string newFeature, long patchSize, int status,
        string updateDownloadUrl, int updateMethod);

    public delegate void ADBackPressedDelegate(ADRet ret);
}
