// Stand-in for the game's Android bridge com.ixmevex.main.YYMain (Midas billing, ad SDK, lifecycle): pay answers unpaid, the rest is only recorded.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using PluginStandIns;
using UnityEngine;

namespace com.ixmevex.main
{
    public static class YYMain
    {
        // What MSDKtest.GoOnFail takes as a cancelled payment: any code but 1018 (auth expired) and 10086 (logged out).
        const string PayCancelledCode = "-1";

        // Every call of this world: the method name and its arguments.
        public static List<string> Calls { get { return PluginAnswers.Current.yyMainCalls; } }

        // Only a test sets this (each test starts with it false): yyPay then answers paid, calling the json's
        // callbackobj.callbackfun as the plug-in would.
        public static bool AnswerPaidForTest = false;

        public static void yyPay(string json)
        {
            Record("yyPay", json);
            if (AnswerPaidForTest)
            {
                string obj = Field(json, "callbackobj");
                string fun = Field(json, "callbackfun");
                PluginAnswers.Later(() => GameObject.Find(obj).SendMessage(fun, ""));
            }
            else
            {
                PluginAnswers.Later(() => GameObject.Find("MSDK").SendMessage("GoOnFail", PayCancelledCode));
            }
        }

        public static void yyInit(string json) { Record("yyInit", json); }

        public static void LoginGameADSdk(string json) { Record("LoginGameADSdk", json); }

        public static void InitGameADSdk(string ver) { Record("InitGameADSdk", ver); }

        public static void ShowStartAdView() { Record("ShowStartAdView"); }

        public static void ShowPauseAdView() { Record("ShowPauseAdView"); }

        public static void ShowGameADFloating() { Record("ShowGameADFloating"); }

        public static void HideGameADFloating() { Record("HideGameADFloating"); }

        public static void UnityPause() { Record("UnityPause"); }

        public static void UnityResume() { Record("UnityResume"); }

        public static void UnityDestroy() { Record("UnityDestroy"); }

        static void Record(string method, params string[] args)
        {
            Calls.Add(method + "(" + string.Join(", ", args) + ")");
        }

        // The game builds its json with single quotes: {'callbackobj':'Main Camera','callbackfun':'Buy_Gold1_Succ'}.
        static string Field(string json, string name)
        {
            Match m = Regex.Match(json ?? string.Empty, "['\"]" + name + "['\"]\\s*:\\s*['\"]([^'\"]*)['\"]");
            return m.Success ? m.Groups[1].Value : string.Empty;
        }
    }
}
