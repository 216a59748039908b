/*
 * Unity component implementing ISDKBase with empty setup, login, payment and restore-start
 * members, a CanPay that reports false, and failure and restore callbacks that forward to the
 * PayController singleton.
 */
using UnityEngine;

public class SDKManager : MonoBehaviour, ISDKBase
{
    void Awake()
    {

    }

    public void Init()
    {
    }

    public void AndroidCallBack(string str)
    {

    }

    public void Logic()
    {
    }

    public void LogOut()
    {
    }

    public void Pay(float money, string ObjName, string FunName, string FunValue)
    {
    }

    /// <summary>
    /// Pay_fail runs the failure callback stored by PayController.Pay, then clears it.
    /// </summary>
    public void GoOnPayFail()
    {
        PayController.GetInstance().Pay_fail();
    }

    public void RestoreBuy()
    {
    }

    public void GoOnRestore(string str)
    {
        if (str.Length < 0)
        {
            return;
        }

        string t = string.Empty;

        PayController.GetInstance().RestroeBuy_Succ(t);
    }

    public bool CanPay()
    {
        bool result = false;
        return result;
    }
}
