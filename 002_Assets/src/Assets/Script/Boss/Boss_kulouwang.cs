/*
 * Runs a boss that, once on screen, waits 2.5 seconds while invincible, then plays its Skill
 * animation and summons a row of minions from the object pool. Update counts the timer down and
 * then calls Call_xiaokulou every frame. Inside the Skill state, CounterPosition fills posList,
 * EffectLauch spawns an effect at each position, and from 30% of the clip CallMonster spawns a
 * minion at each position. The minion count and IDs come from the level's boss config loaded in
 * Awake, and OnEnable resets the flags so a pooled boss can run the sequence again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Boss_kulouwang : MonoBehaviour
{
    private Monster monster;
    /// <summary>
    /// Seconds left before summoning; counted down in Update only while the boss is on screen.
    /// </summary>
    private float callTime; 
    /// <summary>
    /// Number of minions, equal to the config count; posList ends up with exactly this many
    /// positions.
    /// </summary>
    private int number;
    private Animator anim;
    private bool IsStartCall;
    private bool IsTimerStart;
    private bool IsAnimationStart;
    private bool IsStartEffect;
    public GameObject effect_callObj;
    private List<Vector3> posList = new List<Vector3>();

    private float speedXiaokulou;
    private bool isCounted;
    // Use this for initialization
    void Awake()
    {
        GameResourse.GetInstance().LoadBoss_KulouwangConfigFile(GameResourse.loadedLevel);
        anim = GetComponent<Animator>();
        monster = GetComponent<Monster>();
        // Boss life is the minion count plus one, e.g. a config of 4 entries gives 5.
        monster.bossLife = GameResourse.GetInstance().boss_KulouwangConfig.Count + 1;
        monster.isInvincible = true;
    }

    void OnEnable()
    {
        number = GameResourse.GetInstance().boss_KulouwangConfig.Count;

        isCounted = false;
        IsStartCall = false;
        IsTimerStart = true;
        IsAnimationStart = false;
        IsStartEffect = false;
        posList.Clear();
    }
    void Start()
    {
        callTime = 2.5f;
    }

    // Update is called once per frame
    void Update()
    {
        if (!isCounted)
        {
            isCounted = true;

            // Captured once per enable, because isCounted is reset in OnEnable; every summoned
            // minion gets this speed.
            speedXiaokulou = GetComponent<Monster>().SaveMonsterSpeed;
        }
        if (monster.isEnterScreen && IsTimerStart)
        {
            callTime -= Time.deltaTime;
            if (callTime <= 0)
            {
                IsStartCall = true;
                IsTimerStart = false;
                // The invincibility set in Awake ends when the summon begins.
                monster.isInvincible = false; 
            }
        }

        Call_xiaokulou();
    }

    void OnDisable()
    {

    }

    void Call_xiaokulou()
    {
        if (IsStartCall)
        {
            if (!IsAnimationStart)
            {
                anim.SetTrigger("Skill");
                monster.PlayAudioSource("kulouw_call", false,1f);
                IsAnimationStart = true;
            }

            // Both checks below run on every frame spent in Skill; IsStartEffect and IsStartCall
            // limit each action to one run.
            AnimatorStateInfo stateinfo = anim.GetCurrentAnimatorStateInfo(0);
            if (stateinfo.IsName("Skill")&& stateinfo.normalizedTime>= 0.0f)
            {
                // CounterPosition must run before EffectLauch, because EffectLauch sets
                // IsStartEffect, which stops further position building and keeps posList at
                // exactly number entries.
                CounterPosition();
                EffectLauch();
            }
            if (stateinfo.IsName("Skill") && stateinfo.normalizedTime >= 0.3f)
            {
                CallMonster();
            }
        }
    }

    /// <summary>
    /// Returns the configured symbols, or a random subset without repeats when the config asks for
    /// fewer than it lists. With Symbols {3,5,7} and NumberOfSymbols 2, one of the three is picked
    /// and removed, then one of the remaining two is picked. Otherwise the config array itself is
    /// returned, not a copy.
    /// </summary>
    private int[] GetSymbols(int monsterID)
    {
        int NumberOfSymbols = GameResourse.GetInstance().dicMonster[monsterID].NumberOfSymbols;
        int[] Symbols = GameResourse.GetInstance().dicMonster[monsterID].Symbols;
     
        if (NumberOfSymbols < Symbols.Length)
        {
            int[] rand = new int[NumberOfSymbols];
            List<int> lis = new List<int>();
            for (int i = 0; i < Symbols.Length; i++)
                lis.Add(Symbols[i]);//初始化
            for (int i = 0; i < NumberOfSymbols; i++)
            {
                int num = UnityEngine.Random.Range(0, lis.Count);//按照集合的个数产生随机数
                rand[i] = lis[num];//将对应集合的int赋给rand[]
                lis.RemoveAt(num);//删除已经赋值到rand[]的数
            }
            return rand;
        }
        return Symbols;
    }

    void EffectLauch()
    { 
        if (!IsStartEffect)
        {
            IsStartEffect = true;
            foreach (Vector3 v in posList)
            {
                GameObject newobj = ObjectPool.GetInstance().GetObject("boss_kulouzhahuang", v, Quaternion.identity, ObjectPool.PrefabType.Effect);
                newobj.GetComponent<Effect_Controller>().destroyTime = 2.0f;
            }
        }
    }

    void CounterPosition()
    {
        if (!IsStartEffect)
        {
            // Shift applied to every position toward negative x, proportional to the boss's
            // current speed.
            float wordDis = GetComponent<Monster>().MonsterSpeed * 1.26f;
            Vector3 perantPos = this.transform.position;
            // Spacing unit: twice the model child's y scale.
            float childObjRadius = this.transform.FindChild("2boss_kulouwang").transform.localScale.y*2;

            int rows = number ;

            int i = 0;
            // For number 4 and unit r, this loop gives x-4r and x-2r, and the loop below gives
            // x+2r and x+4r, all minus wordDis; an odd count puts the extra position on the right.
            for (i = 0; i < number / 2; i++)
            {
                posList.Add(new Vector3(perantPos.x - rows * childObjRadius - wordDis, perantPos.y, perantPos.z));
                rows -= 2;
            }
            rows = 2;
            for (int k = i; k < number; k++)
            {
                posList.Add(new Vector3(perantPos.x + rows * childObjRadius - wordDis, perantPos.y, perantPos.z));
                rows += 2;
            }
        }
    }
    void CallMonster()
    {
        // Cleared first so that Call_xiaokulou stops and the minions are spawned only once.
        IsStartCall = false;
        for (int i = 0; i < number; i++)
        {
            int[] mID = GameResourse.GetInstance().boss_KulouwangConfig.MonsterIDs;
            GameObject obj = ObjectPool.GetInstance().GetObject("2xiaokulou", posList[i], Quaternion.identity, ObjectPool.PrefabType.Monster);
            // This local is the spawned minion and hides the boss's own monster field.
            Monster monster = obj.GetComponent<Monster>();
            
            monster.Method = GameResourse.GetInstance().dicMonster[mID[i]].Method;
            obj.SetActive(true);
            int[] symbols = GetSymbols(mID[i]);
            monster.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
            monster.MonsterInitRune(symbols.Length, symbols);
            monster.MonsterSpeed = speedXiaokulou;
            monster.SaveMonsterSpeed = speedXiaokulou;
            // The post-increment takes the level's current id and advances the counter for the
            // next monster.
            monster.mId = TouchDotaConfig.GetCurrentLevel().monId++;
            monster.isBossAttach = true;
            TouchDotaConfig.GetCurrentLevel().MonsterList.Add(monster);
        }


        anim.SetBool("Move", true);
    }

}
