/*
 * Runs a boss that alternates hiding and showing once it enters the screen. One second after entry
 * it hides for four seconds, then shows for two, and repeats through chained Invoke calls until
 * OnDisable cancels them. While the Disappear animation plays, Update locks the runes and makes
 * the boss invincible at 60%, then at 90% starts a coroutine that summons callNum minions, one
 * every 0.07 seconds. When the boss shows again, each still-active minion from the last summon has
 * its speed multiplied by 6, once per mId per enable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss_sishen : MonoBehaviour
{
    private float enterHideTime;
    private float hideTime;
    private float showTime;

    private int callNum;

    private float upSpeedPer;
    /// <summary>
    /// mIds already sped up; cleared only in OnEnable, so a minion is boosted at most once per
    /// enable.
    /// </summary>
    private List<int> upSpeedList;
    private Monster monsterSrc;
    private float specialMoveSpeed;

    /// <summary>
    /// Set in EnterHide and cleared once the lock is applied, so the rune lock runs once per hide.
    /// </summary>
    private bool isHideRune;

    private bool isStart;

    private Vector3 selfScale;

    /// <summary>
    /// True from EnterHide until Disappear reaches 90% and the summon starts.
    /// </summary>
    private bool isHidingAnima;
    //召唤物的时间间隔
    private float intervalTime;
    //召唤的对象
    private List<Monster> callMonList;

    public bool isAllActivity;
	// Use this for initialization
	void Awake ()
    {
        callMonList = new List<Monster>();
        upSpeedList = new List<int>();
        selfScale = this.transform.FindChild("1boss_sishen").localScale;
        upSpeedPer = 6.0f;
        hideTime = 4;
        enterHideTime = 1.0f;
        showTime = 2.0f;
        specialMoveSpeed = 10.0f;
        intervalTime = 0.07f;
        monsterSrc = this.GetComponent<Monster>();
        GameResourse.GetInstance().LoadBoss_SishenConfigFile(GameResourse.loadedLevel);
        callNum = GameResourse.GetInstance().boss_SishenConfig.Count;
        isHideRune = false;
    }

    void OnEnable()
    {
        isAllActivity = true;
        isStart = false;
        isHidingAnima = false;
        callMonList.Clear();
        upSpeedList.Clear();
    }

    void Start ()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
        if (isAllActivity)
        {
            if (monsterSrc.isEnterScreen && !isStart)
            {
                isStart = true;
                // isStart makes this first Invoke happen once per enable; later cycles are chained
                // by Show and EnterHide.
                Invoke("EnterHide", enterHideTime);
            }

            if (isHidingAnima)
            {
                AnimatorStateInfo stateinfo = monsterSrc.anim.GetCurrentAnimatorStateInfo(0);
                if (stateinfo.IsName("Disappear") && stateinfo.normalizedTime >= 0.6f && isHideRune)
                {
                    isHideRune = false;
                    monsterSrc.RuneLock(0,0,false);
                    monsterSrc.isInvincible = true;
                }
                if (stateinfo.IsName("Disappear") && stateinfo.normalizedTime >= 0.9f)
                {
                    isHidingAnima = false;
                    StartCoroutine("CallMonster");
                }
            }

        }
    }

    void OnDisable()
    {
        CancelInvoke();
    }

    void EnterHide()
    {
        monsterSrc.PlayAudioSource("sishen_hide", false,1f);
        monsterSrc.anim.SetBool("Hide", true);
        isHidingAnima = true;
        isHideRune = true;
        Invoke("Show", hideTime);
    }

    void Show()
    {
        // Removes inactive minions in place; i-- re-checks the index that the next item shifted
        // into.
        for (int i = 0; i < callMonList.Count; i++)
        {
            if (!callMonList[i].gameObject.activeSelf)
            {
                callMonList.RemoveAt(i);
                i--;
            }
        }
        for (int i = 0; i < callMonList.Count; i++)
        {
            if ((callMonList[i] != null) && (!upSpeedList.Contains(callMonList[i].mId)))
            {
                // Both the current and the saved speed are multiplied, e.g. 1.5 becomes 9.
                callMonList[i].MonsterSpeed *= upSpeedPer;
                callMonList[i].SaveMonsterSpeed *= upSpeedPer;
                upSpeedList.Add(callMonList[i].mId);
            }
        }
        // After clearing, only minions summoned during the next hide are boosted at the following
        // show.
        callMonList.Clear();
        monsterSrc.anim.SetBool("Hide", false);
        monsterSrc.UnRuneLock(0, 0, 0);
        monsterSrc.isInvincible = false;
        // Schedules the next hide, giving a cycle of 4 s hidden and 2 s shown.
        Invoke("EnterHide", showTime);
    }

    IEnumerator CallMonster()
    {
        // With callNum 6 and width w, indices 0-2 get x-w, x and x+w at 0.6 times the rune
        // marker's y, and indices 3-5 get x-2w, x-w and x at the negated height.
        Vector3[] posArray = new Vector3[callNum];
        // Abs keeps the spacing positive even if the model's x scale is negative.
        float width = Mathf.Abs(selfScale.x);
        float dis = width;
        float selfX = this.transform.position.x;
        float setZ = TouchDotaConfig.GetCurrentLevel().MonsterCreater_sky.transform.position.z;
        for (int j = 0; j < posArray.Length / 2; j++)
        {
            posArray[j] = new Vector3(selfX + (j - 1) * dis, monsterSrc.runePosition.position.y * 0.6f, setZ);
        }
        int index = -2;
        for (int j = posArray.Length / 2; j < posArray.Length; j++)
        {
            posArray[j] = new Vector3(selfX + index++ * dis, -monsterSrc.runePosition.position.y * 0.6f, setZ);
        }
      
        // Every minion starts at the boss's center marker and flies to its slot at
        // specialMoveSpeed.
        Vector3 manVec3 = new Vector3(monsterSrc.CenterPosition.transform.position.x, monsterSrc.CenterPosition.transform.position.y, setZ);
        for (int i = 0; i < callNum; i++)
        {
            int[] mID = GameResourse.GetInstance().boss_SishenConfig.MonsterIDs;
            GameObject obj = ObjectPool.GetInstance().GetObject("1yanqiu", manVec3, Quaternion.identity, ObjectPool.PrefabType.Monster);
            Monster monster = obj.GetComponent<Monster>();
            monster.Method = GameResourse.GetInstance().dicMonster[mID[i]].Method;
            obj.SetActive(true);
            int[] symbols = GetSymbols(mID[i]);
            monster.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
            monster.MonsterInitRune(symbols.Length, symbols);
            // Minions copy the boss's current speed.
            monster.SaveMonsterSpeed = monsterSrc.MonsterSpeed;
            monster.MonsterSpeed = monsterSrc.MonsterSpeed;
            monster.SpecialMoveStart(posArray[i], specialMoveSpeed);
            monster.mId = TouchDotaConfig.GetCurrentLevel().monId++;
            callMonList.Add(monster);
            TouchDotaConfig.GetCurrentLevel().MonsterList.Add(monster);
            // Waits 0.07 s after each spawn, so the sixth of six minions appears about 0.35 s
            // after the first.
            yield return new WaitForSeconds(intervalTime);
        }
    }

    /// <summary>
    /// Same selection as Boss_kulouwang.GetSymbols: a random subset without repeats when fewer
    /// symbols are wanted than listed, otherwise the config array itself.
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
}
