/*
 * Lazy singleton plain class sitting between game code and the payment SDK. InitSDK creates a
 * GameObject named "AppStore" carrying SDKManager, whose failure and restore callbacks come back
 * here. Pay forwards a purchase to MSDKtest and keeps a failure callback that Pay_fail invokes
 * once. IOSProduct turns a comma-separated list of product ids into per-id counts for MoneyInfo.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PayController
{

    GameObject store;
    private SDKManager sdkMnager;
    /// <summary>
    /// Set by Pay and cleared after Pay_fail runs it, so it fires at most once per Pay.
    /// </summary>
    Action FailFunc;
    Action<string> FuncRestore;

    private static PayController _instance = null;

    public static PayController GetInstance()
    {
        if (_instance == null)
        {
            _instance = new PayController();
        }
        return _instance;
    }

    private bool Init()
    {
        bool result = false;

        return result;
    }

    private bool Logic()
    {
        bool result = false;

        return result;
    }

    private bool LogOut()
    {
        bool result = false;

        return result;
    }

    public void Pay(string PID, string ObjName, string FunName, string ValName, int price, Action Func)
    {

    }

    public void Pay(string PID, float money, string ObjName, string FunName, string ValName, Action Func)
    {
        MSDKtest.Instance.BuyGoods(PID, money, ObjName, FunName, ValName);
        // Replaces any earlier failure callback, so only the latest Pay's callback can fire.
        FailFunc = Func;
    }

    public bool CanPayment()
    {
        bool result = false;
        result = MSDKtest.Instance.CanPay();
        return result;
    }

    public void Pay_succ()
    {
        Debug.Log("Pay success call back");
    }

    public void Pay_fail()
    {
        Debug.Log("Pay fail call back");

        if (FailFunc != null)
        {
            FailFunc();
        }

        FailFunc = null;
    }

    public void CheckNet()
    {
    }

    public void RestoreBuy(Action<string> Func)
    {

    }

    public void RestroeBuy_Succ(string t)
    {
        Debug.Log(t);

        if (FuncRestore != null)
        {
            FuncRestore(t);
            FuncRestore = null;
        }


    }

    public void InitSDK()
    {
        // The object and component are created once; later calls reuse them and call Init again.
        if (store == null)
        {
            store = GameObject.CreatePrimitive(PrimitiveType.Cube);
            sdkMnager = store.AddComponent<SDKManager>();
            store.name = "AppStore";
        }

        sdkMnager.Init();
    }
    /// <summary>
    /// Counts duplicates so each id is passed once with its number of occurrences: "a,a,b" gives
    /// a:2 and b:1. An empty string splits into one empty id, which matches no pack. A null string
    /// throws at t.Length.
    /// </summary>
    public void IOSProduct(string t)
    {
        if (t.Length >= 0) 
        {
            string[] ts = t.Split(',');
            if (ts.Length >= 0) 
            {
                Dictionary<string, int> dic_product = new Dictionary<string, int>();
                for (int i = 0; i < ts.Length; i++) 
                {
                    if (dic_product.ContainsKey(ts[i]))
                    {
                        dic_product[ts[i]]++;
                    }
                    else 
                    {
                        dic_product.Add(ts[i],1);
                    }
                }
                foreach(var item in dic_product)
                {
                    MoneyInfo.GetInstance().IOSInputProduct(item.Key,item.Value);
                }
            }
        }
    }
}
