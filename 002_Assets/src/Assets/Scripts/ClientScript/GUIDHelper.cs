/*
 * Holds one identifier per instance, built in the constructor from the local time as digits from
 * year down to ten-thousandths of a second, and not replaced afterward.
 */
using UnityEngine;
using QFramework;
using System;

public class GUIDHelper : QSingleton<GUIDHelper>
{
    private string _guid = string.Empty;

    private GUIDHelper()
    {
        CreateNewGUID();
    }

    public string Guid
    {
        get
        {
            return this._guid;
        }
        private set
        {
            this._guid = value;
        }
    }

    private void CreateNewGUID()
    {
        if (this._guid.Length <= 0)
        {
            this._guid = System.DateTime.Now.ToString("yyyyMMddHHmmssffff");
        }
    }
}
