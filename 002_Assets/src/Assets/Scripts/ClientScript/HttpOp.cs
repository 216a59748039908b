using UnityEngine;
using UnityEngine.Networking;
using System;
using QFramework;

/// <summary>
/// 上报客户端: sends the game's reports (login, levels, purchases, online/offline) to the report server.
/// The server address comes from the environment variable TOUCHDOTA_REPORT_URL (e.g. http://127.0.0.1:5080/report);
/// without it a report is only written to the log.
/// Each report is a form: kind=<report kind> and its fields (openid, userid, level, star, money, channel).
/// </summary>
public class HttpOp : QSingleton<HttpOp>
{
    public const string ReportUrlSetting = "TOUCHDOTA_REPORT_URL";

    private const int TimeoutSeconds = 10;

    private HttpOp()
    {
    }

    // 首次打开游戏 (channel, e.g. "61game")
    public void HttpSendLogin(string channel)
    {
        Send("login", "channel", channel);
    }

    // 登陆
    public void HttpSendLogin(string openid, string userid)
    {
        Send("login", "openid", openid, "userid", userid);
    }

    // 进入关卡
    public void HttpSendOpenLevel(string level, string openid, string userid)
    {
        Send("openlevel", "level", level, "openid", openid, "userid", userid);
    }

    // 过关
    public void HttpSendPassLevel(string level, int star, string openid, string userid)
    {
        Send("passlevel", "level", level, "star", star.ToString(), "openid", openid, "userid", userid);
    }

    // 失败
    public void HttpSendFailLevel(string level, string openid, string userid)
    {
        Send("faillevel", "level", level, "openid", openid, "userid", userid);
    }

    // 购买
    public void HttpSendBuy(string money, string openid, string userid)
    {
        Send("buy", "money", money, "openid", openid, "userid", userid);
    }

    // 回到游戏
    public void HttpSendOnLine(string openid, string userid)
    {
        Send("online", "openid", openid, "userid", userid);
    }

    // 离开游戏
    public void HttpSendOffLine(string openid, string userid)
    {
        Send("offline", "openid", openid, "userid", userid);
    }

    private void Send(string kind, params string[] fields)
    {
        WWWForm form = new WWWForm();
        form.AddField("kind", kind);
        string line = "report " + kind;
        for (int i = 0; i + 1 < fields.Length; i += 2)
        {
            string value = fields[i + 1] ?? string.Empty;
            form.AddField(fields[i], value);
            line += " " + fields[i] + "=" + value;
        }

        //服务器地址, read on every report so that it can be set while the game runs
        string url = Environment.GetEnvironmentVariable(ReportUrlSetting);
        if (string.IsNullOrEmpty(url))
        {
            Debug.Log("HttpOp: " + line + " (not sent: " + ReportUrlSetting + " is not set)");
            return;
        }

        Debug.Log("HttpOp: " + line + " -> " + url);
        UnityWebRequest request = UnityWebRequest.Post(url, form);
        request.timeout = TimeoutSeconds;
        request.SendWebRequest().completed += delegate (AsyncOperation op)
        {
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.LogWarning("HttpOp: " + kind + " report failed: " + request.error);
            }
            request.Dispose();
        };
    }
}
