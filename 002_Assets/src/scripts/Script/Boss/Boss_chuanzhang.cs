/*
 * While this boss is on screen, it schedules up to three speed buffs in turn, each 3 seconds after
 * the previous one fires. Each buff doubles the speed of every live, on-screen MonsterList entry
 * whose object is named 1daodan, and records that entry's mId so no missile is doubled twice
 * within one enable.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 加速buff，周期性提高屏幕内敌人大刀子的速度
/// </summary>
public class Boss_chuanzhang: MonoBehaviour {
    // 记录buff已经使用了的monster Mid
    private List<int> speedUpList;
    // 预警后，使用采用buff
    private bool isUesedAddSpeed;
    // 提高百分比
    private float speedUpPerc;
    // 每个飞弹放出的延迟
    private float[] speedUpDelta;
    private int index;
    private Monster monsterScr;

	// Use this for initialization
	void Awake () {
        speedUpList = new List<int>();
        // Delays before each buff; their count caps how many buffs run per enable.
        speedUpDelta = new float[]{3f, 3f, 3f};
        index = 0;

        // Multiplier: a missile at speed 0.01 goes to 0.02 and stays there, because its mId is
        // then recorded.
        speedUpPerc = 2f;
        monsterScr = GetComponent<Monster>();
	}

    void OnEnable()
    {
        isUesedAddSpeed = true;
        index = 0;
    }
    void Start () {
	}

    // Update is called once per frame
    void Update () {
        UseSkill();
    }

    void OnDisable()
    {
        // Forgets the buffed missiles, so a reused boss can buff newly listed ones.
        speedUpList.Clear();
    }

    void UseSkill()
    {
        // 召唤时间，屏幕上播放预警，操作被锁定，召唤开始
        if (isUesedAddSpeed && index < speedUpDelta.Length
            && GetComponent<Monster>().isEnterScreen)
        {
            // The flag stays false until AddSpeedBuff runs, so only one buff is pending at a time;
            // with 3 s delays, buffs land about 3, 6 and 9 seconds after the boss enters the
            // screen.
            isUesedAddSpeed = false;
            monsterScr.PlayAudioSource("chuanz_daodan", false, 1f);

            Invoke("AddSpeedBuff", speedUpDelta[index++]);
        }
    }



    // 加速攻击
    // 作用，加速敌人大刀子的攻击速度
    void AddSpeedBuff()
    {
        // 召唤周期
        isUesedAddSpeed = true;
        // 寻找需要改变的敌人,从所有敌人中找到存在的大炮子阵列中
        for (int i = 0; i < TouchDotaConfig.GetCurrentLevel().MonsterList.Count; i++)
        {
            // Matches by GameObject name, so only objects named exactly 1daodan are buffed; the
            // mId check stops later buffs from doubling the same missile again.
            if (!TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsDie
                && TouchDotaConfig.GetCurrentLevel().MonsterList[i].isEnterScreen
                && TouchDotaConfig.GetCurrentLevel().MonsterList[i].name == "1daodan"
                && !speedUpList.Contains(TouchDotaConfig.GetCurrentLevel().MonsterList[i].mId))
            {
                TouchDotaConfig.GetCurrentLevel().MonsterList[i].MonsterSpeed *= speedUpPerc;
                // 记录已经被加速的monster
                speedUpList.Add(TouchDotaConfig.GetCurrentLevel().MonsterList[i].mId);
            }
            
        }
    }
}
