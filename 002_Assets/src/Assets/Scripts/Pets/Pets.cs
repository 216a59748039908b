using UnityEngine;

/// <summary>
/// 宠物基类
/// </summary>
public class Pets : MonoBehaviour
{
    // 停止一切行动 (剧情中, 游戏结束)
    public bool IsStopAll;

    /// <summary>
    /// 放到关卡中自己的位置
    /// </summary>
    public virtual void SetOnPos()
    {
    }

    public virtual void StopAllAction()
    {
        IsStopAll = true;
    }
}
