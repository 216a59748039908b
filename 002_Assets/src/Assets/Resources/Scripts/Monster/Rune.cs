/*
 * Holds the state of one rune shown over a monster. CreateNormalRune turns a short numeric ID into
 * its full ID, picks a texture from one of GameResourse's rune dictionaries by the monster's
 * layout method, and stores the ID and texture only when a texture is found. DestroyRune marks the
 * rune shattered and hides its GameObject. The flag and layout properties are plain settable state
 * that other code fills in.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 符文（怪物头上的泡泡），挂在怪物的 Quad0 上，Monster 克隆 Quad0 生成每个符文
/// </summary>
public class Rune : MonoBehaviour {

    public string RuneType { get; set; }         //符文ID，与手势识别结果相同，如 "10003"
    public Texture RuneTexture { get; set; }     //符文贴图
    public bool IsLock { get; set; }             //锁住的符文不能被攻击
    public bool IsDestroy { get; set; }          //已被打碎
    public bool IsSpecialRune { get; set; }      //特殊符文（绿色）
    public bool IsCanRotation { get; set; }      //解锁时翻转显示
    public Vector2 Pos { get; set; }             //在怪物头上排列的格子坐标

    /// <summary>
    /// 按符文ID和排列算法取贴图，生成一个普通符文
    /// </summary>
    /// <param name="runeName">符文ID，如 "10003"</param>
    /// <param name="method">怪物的符文排列算法 1-5</param>
    /// <returns>找到贴图返回 true</returns>
    public bool CreateNormalRune(string runeName, int method)
    {
        //关卡表格的 Symbols、剧情关卡 (Level2Main 等) 和 Monster.GetRuneNameExceptSpecial 用 1-14 表示符文 10001-10014
        int id;
        // For example, "3" becomes "10003". "10003" stays as it is, and a non-numeric name passes
        // through unchanged.
        if (int.TryParse(runeName, out id) && id < 10000)
            runeName = (10000 + id).ToString();
        Texture tex = GetRuneTexture(runeName, method);
        // On failure RuneType and RuneTexture keep whatever values they already had, so callers
        // must check the return value.
        if (tex == null)
        {
            Debug.LogWarning("Rune texture not found: " + runeName + " method " + method);
            return false;
        }
        RuneType = runeName;
        RuneTexture = tex;
        return true;
    }

    /// <summary>
    /// 打碎符文：隐藏
    /// </summary>
    public void DestroyRune()
    {
        // The flag is set before hiding, and it stays true while the object is inactive.
        IsDestroy = true;
        gameObject.SetActive(false);
    }

    //贴图在 GameResourse.dicRuneMehtod1..4（AssetBundle method1ab..method4ab），以符文ID为名，其余算法用 method1 的贴图
    private Texture GetRuneTexture(string runeName, int method)
    {
        // A null or empty ID yields null, so CreateNormalRune logs a warning and returns false.
        if (string.IsNullOrEmpty(runeName))
            return null;
        GameResourse res = GameResourse.GetInstance();
        Dictionary<string, Texture> dic;
        // Only methods 2, 3 and 4 have their own dictionary. Method 1, method 5 and any
        // out-of-range value all use dicRuneMehtod1.
        switch (method)
        {
            case 2:
                dic = res.dicRuneMehtod2;
                break;
            case 3:
                dic = res.dicRuneMehtod3;
                break;
            case 4:
                dic = res.dicRuneMehtod4;
                break;
            default:
                dic = res.dicRuneMehtod1;
                break;
        }
        Texture tex;
        // TryGetValue makes a missing ID return null instead of throwing a KeyNotFoundException.
        if (dic.TryGetValue(runeName, out tex))
            return tex;
        return null;
    }
}
