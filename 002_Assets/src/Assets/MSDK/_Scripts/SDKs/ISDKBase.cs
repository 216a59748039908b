/*
 * Contract for a platform SDK wrapper covering setup, login and logout, payment, and restoring
 * earlier purchases.
 */
using UnityEngine;

public interface ISDKBase
{
    void Init();
    void Logic();
    void LogOut();
    bool CanPay();
    void Pay(float money, string ObjName, string FunName, string FunValue);
    void RestoreBuy();
    void GoOnRestore(string str);
}
