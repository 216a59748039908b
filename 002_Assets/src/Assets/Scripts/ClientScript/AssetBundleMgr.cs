/*
 * Loads every asset of a given type from an AssetBundle in a local folder. It first reads the
 * folder's main manifest bundle to find and load the requested bundle's dependencies. This happens
 * either in one blocking call or in a coroutine that passes the result to a callback. Both paths
 * unload every bundle with Unload(false) once the assets are taken, so the returned objects stay
 * alive while the bundles are released. The single instance is reached through the QSingleton
 * base.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;
using QFramework;

public class AssetBundleMgr : QSingleton<AssetBundleMgr>
{
    private string ABVersionUrl = "http://download.example/kingfingerupdate/";
    private string ABResUrl = "http://download.example/kingfingerupdate/";
    /// <summary>
    /// Each URL gets its Android segment appended once here; the resource URL ends with the main
    /// bundle name, the version URL with a slash.
    /// </summary>
    private AssetBundleMgr()
    {
        ABResUrl += "Android/Android";
        ABVersionUrl += "Android/";
    }
   
    public UnityEngine.Object[] LoadFromFile(string abName, System.Type t)
    {
        // 调用重载函数，默认从本地加载
        return LoadFromFile(abName, t, true);
    }

    public UnityEngine.Object[] LoadFromFile(string abName, System.Type t,bool isFromLocal)
    {
        string saPath = LoadFromFilePath();
        // The main bundle has the same name as the folder's last segment: for a path ending in
        // "/AB/Android" this gives "Android", read from ".../AB/Android/Android".
        string mainAbName = saPath.Substring(saPath.LastIndexOf('/') + 1);
        string allPath = saPath + "/" + mainAbName;
        //读取ab包
        AssetBundle ab = AssetBundle.LoadFromFile(allPath);
        // 通过main加载mainfest获取依赖关系
        AssetBundleManifest mainfest = (AssetBundleManifest)ab.LoadAsset("assetbundlemanifest");
        // Unload(false) releases the main bundle but keeps the manifest object already loaded from
        // it usable for the dependency query below.
        ab.Unload(false);
        string[] dps = mainfest.GetAllDependencies(abName);
        //创建 所有依赖ab包 的 AssetBundle数组
        AssetBundle[] subAB = new AssetBundle[dps.Length];
        // Dependencies are loaded before the requested bundle so that references into them can
        // resolve when its assets load.
        for (int i = 0; i < dps.Length; i++)
        {
            string dpsPath = saPath + "/" + dps[i];
            subAB[i] = AssetBundle.LoadFromFile(dpsPath);
        }
        string needABPath = saPath + "/" + abName;
        AssetBundle needAB = AssetBundle.LoadFromFile(needABPath);
        UnityEngine.Object[] objArr = needAB.LoadAllAssets(t);
        for (int i = 0; i < subAB.Length; i++)
        {
            // A dependency that failed to load leaves null in its slot and is skipped.
            if (subAB[i] != null) subAB[i].Unload(false);
        }
        needAB.Unload(false);
        return objArr;
    }

    public IEnumerator LoadFromFileAsync(string abName, System.Type t, System.Action<UnityEngine.Object[]> Func)
    {
        string saPath = LoadFromFilePath();
        string mainAbName = saPath.Substring(saPath.LastIndexOf('/') + 1);
        string allPath = saPath + "/" + mainAbName;
        //读取ab包
        AssetBundle ab = AssetBundle.LoadFromFile(allPath);
        // 通过main加载mainfest获取依赖关系
        AssetBundleManifest mainfest = (AssetBundleManifest)ab.LoadAsset("assetbundlemanifest");
        ab.Unload(false);
        string[] dps = mainfest.GetAllDependencies(abName);
        //创建 所有依赖ab包 的 AssetBundle数组
        AssetBundle[] subAB = new AssetBundle[dps.Length];
        for (int i = 0; i < dps.Length; i++)
        {
            string dpsPath = saPath + "/" + dps[i];
            AssetBundleCreateRequest dpsResuilt = AssetBundle.LoadFromFileAsync(dpsPath);
            // Each wait is checked once per frame until the request is done, so dependencies load
            // one after another, not in parallel.
            yield return new WaitWhile(() => { return !dpsResuilt.isDone; });
            subAB[i] = dpsResuilt.assetBundle;
        }
        string needABPath = saPath + "/" + abName;
        AssetBundleCreateRequest resuiltNeedAB = AssetBundle.LoadFromFileAsync(needABPath);
        yield return new WaitWhile(() => { return !resuiltNeedAB.isDone; });
        AssetBundleRequest resuiltObj = resuiltNeedAB.assetBundle.LoadAllAssetsAsync(t);
        yield return new WaitWhile(() => { return !resuiltObj.isDone; });
        UnityEngine.Object[] objArr = resuiltObj.allAssets;
        resuiltNeedAB.assetBundle.Unload(false);
        for (int i = 0; i < subAB.Length; i++)
        {
            if (subAB[i] != null) subAB[i].Unload(false);
        }
        if (Func != null)
        {
            Func(objArr);
        }
    }
   
    //AB包在本地的存储路径
    public string LoadFromFilePath()
    {
        string saPath = string.Empty;
        saPath = Application.dataPath + "!assets/AB/Android";
        return saPath;
    }

}
