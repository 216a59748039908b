/*
 * Moves one enemy along x at MonsterSpeed while it carries a cluster of symbol runes, which the
 * player destroys by name through CheckRune or in bulk through SkillDamage; the monster is flagged
 * dead once none remain. Setup runs through InitMonsterFun, which picks symbols, clones the rune
 * template in MonsterInitRune and lays the runes out with OrderRuneList. Each frame Update moves
 * the body, eases runes toward the slots stored in runeTargetList, and runs the freeze,
 * speed-ramp, boss-death and special-move timers. RuneList and runeTargetList are parallel by
 * index, and for Method 1, 3, 4 and 5 RuneMoveCounter mirrors each removal in runeTargetList
 * before choosing how surviving or hidden runes fill the gap. OnEnable resets flags for reuse from
 * a pool and OnDisable hides and drops every rune, so InitMonsterFun has to run again after each
 * enable.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class Monster : MonoBehaviour {
    /// <summary>
    /// Gold value set to 2 in Awake and again in Start by SetMonsterGold, which raises it to 5 for
    /// a boss and to 10 for one specific object name.
    /// </summary>
    public int MonsterGold;
    public int mId;  //怪物Id，默认自动生成，不同场景生成的怪物Id从0开始
    /// <summary>
    /// Read through GetDamage and written by SetDamage; starts at 1 and is not reset by OnEnable,
    /// so a value set with SetDamage survives pooling.
    /// </summary>
    int MonsterDamage = 1;
    public float MonsterSpeed;
    /// <summary>
    /// Speed captured by InitMonsterFun; RestoreSpeed copies it back into MonsterSpeed, so a
    /// temporary change from ChangeSpeed or SpecialMoveStart is undone when a special move ends.
    /// </summary>
    public float SaveMonsterSpeed;
    /// <summary>
    /// Live runes in layout order; RuneList[i] always pairs with runeTargetList[i]. Several loops
    /// walk indices 0 to activeCount-1, so they rely on the active runes sitting at the front of
    /// the list.
    /// </summary>
    public List<Rune> RuneList=new List<Rune>();
    /// <summary>
    /// Runes moved out of RuneList by RuneDisplay and hidden; RuneDisFromSaveList moves them back,
    /// and RuneHide and RuneShow only toggle their visibility without returning them to RuneList.
    /// </summary>
    List<Rune> saveRuneList;
    public bool isInvincible;
    /// <summary>
    /// Cleared by StopMove and set again by ReMoveBySelf when the freeze runs out; while it is
    /// false, CheckRune matches no rune at all.
    /// </summary>
    public bool isRuneAttackable;
    /// <summary>
    /// Becomes true in Update once the monster is inside the right edge plus 50 pixels and below
    /// the top edge; until then CheckRune returns false for every name.
    /// </summary>
    public bool isEnterScreen;
    public bool IsDie;       //flag just for killed monster
    /// <summary>
    /// Set when SkillDamage removes the last rune and by ForceDeath; CheckRune and Attacked
    /// emptying the list set IsDie and IsKilled but not this flag.
    /// </summary>
    public bool IsNeedDestroy;     //flag for monster get attacked
    public bool IsCanNormalAttack ;
    /// <summary>
    /// Copied from the hero's weapon state in InitMonsterFun; MonsterInitRune only rolls for a
    /// special rune when it is true.
    /// </summary>
    public bool isCanCreateSpechialRune ;
    /// <summary>
    /// Set when CheckRune or SkillDamage removes a rune whose IsSpecialRune is true; only OnEnable
    /// clears it again.
    /// </summary>
    public bool IsHaveSpecialRuneDestroyed = false;  //一次性攻击判断是否有效
    public bool IsCOMBO;
    public bool IsRuneFinish = false;                 //初始化Rune是否完成 拖时间用
    public bool IsBossDeath;                         //boss death sync
    public bool IsBoss;
    public bool isBossAttach;
    public bool IsKilled = false;
    /// <summary>
    /// Start and end times of the linear ramp that Update applies to SpeedScale; ReMoveBySelf opens
    /// a one-second window and ReMove zeroes both, so Time.time is past the end and the ramp is
    /// idle.
    /// </summary>
    private float SpeedBeginTime;
    private float SpeedEndTime;
    public GameObject CenterPosition;
    public Transform runePosition;
    /// <summary>
    /// Mouth child found in Awake; the speech coroutines spawn word effects at its position and
    /// hand it to each one as the point to follow.
    /// </summary>
    private Transform mouthPos;
    /// <summary>
    /// Local positions that RuneMove eases each rune toward. Its count must cover every active rune
    /// index, because RuneMove, RuneDisplay and the Method helpers index it directly rather than
    /// adding entries.
    /// </summary>
    List<Vector3> runeTargetList = new List<Vector3>();  //新目标坐标 如果需要换新符文时使用计算相对位置
    /// <summary>
    /// Length of the hit pause: AttackedAnimation turns off the Move animation and schedules
    /// RestoreMoveAnimation after this many seconds (0.4, set in Awake).
    /// </summary>
    private float AttackedTime;
    /// <summary>
    /// Template rune taken from the Quad0 child; MonsterInitRune instantiates one copy per symbol
    /// and parents each copy to the monster.
    /// </summary>
    private GameObject RuneObj;
    public Animator anim;
    /// <summary>
    /// Set by IsDeath for a killed boss, so Update polls the animator through CountDeathAnimTime
    /// until the death effect fires.
    /// </summary>
    private bool IsStartDeathCount = false;   //deathframe count

    /// <summary>
    /// Gate for AttackedAnimation: false while a hit pause is running, which makes further hits
    /// inside the pause leave the animation alone.
    /// </summary>
    private bool IsAttackedOver;
    /// <summary>
    /// Guard for OrderRuneList: OnEnable sets it, OrderRuneList clears it after one layout, and
    /// RuneLock and UnRuneLock set it again just before asking for a fresh layout.
    /// </summary>
    bool IsOrderedRune;
    /// <summary>
    /// Set by the first OrderRuneList; from then on RuneMove eases runes toward their targets every
    /// frame.
    /// </summary>
    bool IsRuneMove = false;

    public bool isContinueLive;  //FirstBoss特有

    /// <summary>
    /// OrderRuneList lays runes out for Method 1 and 4 and hides all but the first for Method 2, 3
    /// and 5. RuneMoveCounter has a branch for each of 1 to 5; any other value neither lays out nor
    /// refills.
    /// </summary>
    public int Method;       //0全在，1 first in ,2 second in,3 first in but second no movie, but second mote one by one

    /// <summary>
    /// Method 3 reveal counters: method3Count doubles each time hidden runes are revealed (1, 2, 4,
    /// ...), and method3Counter counts destroyed runes since the last reveal.
    /// </summary>
    int method3Count = 1;
    int method3Counter = 0;
    public bool Isdaobaozhe = false;

    /// <summary>
    /// Symbol array and count last passed to MonsterInitRune. The array can be the same instance
    /// the caller or the monster config holds, since GetSymbols returns its input unchanged when no
    /// draw is needed.
    /// </summary>
    public int[] symbols;
    public int numberOfSymbols;
    AudioSource audioSource;

    /// <summary>
    /// RuneMove sets this the first time exactly two runes are active, so the two-rune retarget
    /// runs once per enable.
    /// </summary>
    bool isSecondRuneMove = false;  //初始化 符文会换新位置
    bool isLastRuneMove = false;    //初始化 符文会换新位置
    /// <summary>
    /// Lerp rate for rune easing in RuneMove: each frame a rune closes Time.deltaTime * 7.5 of its
    /// remaining distance.
    /// </summary>
    float runeMoveSpeed;        //换新符文的速度



    /// <summary>
    /// Local scale applied to every cloned rune; BoomGold also uses its x (0.4) as the half-width
    /// of the coin scatter.
    /// </summary>
    public Vector3 ToScale = new Vector3(0.4f, 0.4f, 0.4f);

    /// <summary>
    /// World point at the screen's right edge plus 50 pixels and its top edge, computed once in
    /// Start; Update compares the monster's x and y against it to set isEnterScreen.
    /// </summary>
    private Vector3 screenRange;
    /// <summary>
    /// Chance (0 to 1) that a monster's runes include a special one, set in Awake by
    /// SetSpecailRunePer; MonsterInitRune scales it by 100 and compares it with a 1 to 100 roll.
    /// </summary>
    private float specielRuneValue;

    private int destroyedRune = 0;             //怪物身上已经被破坏的符文数量

    //特征坐标，特殊移动
    private Vector3 specialVec3;
    /// <summary>
    /// True while SpecialMove is steering the monster to specialVec3; Update calls SpecialMove only
    /// while it is set.
    /// </summary>
    private bool isCanSpecialMove = false;
    private float specialSpeed;

    /// <summary>
    /// Normalized time of the boss Death animation state at which CountDeathAnimTime spawns the
    /// death effect and sets IsBossDeath; 0.7 means 70% through the clip.
    /// </summary>
    public float deathBossAnimationTime = 0.7f;

    public int bossLife;

    /// <summary>
    /// Enables the countdown in ExactAttack; while it runs, a successful CheckRune logs the
    /// remaining time.
    /// </summary>
    public bool isStartExactCount = false;
    float exactTimer;
    float exactTime;

    public string monsterType;     //怪物类型
    /// <summary>
    /// Number of coins BoomGold spawns; Awake sets it to 1.
    /// </summary>
    public int goldCount;         //怪物获得金币数量

    public string extraItem;      //特殊掉落物品


    /// <summary>
    /// Per-coin landing points built by BoomGold, one entry for each goldCount.
    /// </summary>
    Vector3 [] vecPosArray;

    /// <summary>
    /// Count of runes removed by CheckRune and SkillDamage since the last enable; removals done
    /// through Attacked are not counted.
    /// </summary>
    public int DestroyRune
    {
        get { return destroyedRune; }
    }

    #region Untity Base

    /// <summary>
    /// Seconds left in a StopMove freeze; Update counts it down and ends the freeze through
    /// ReMoveBySelf.
    /// </summary>
    float stopMoveTime = 0;
    /// <summary>
    /// Tracks whether TurnMonsterDirect has flipped the model, so InitMonsterStatus can flip it
    /// back on the next enable.
    /// </summary>
    private bool isTurned=false;
    /// <summary>
    /// Child transform that holds the visible model, found in Awake by the object's own name;
    /// TurnMonsterDirect mirrors it through its z scale.
    /// </summary>
    private Transform modelTransform;
    /// <summary>
    /// Runs once per instance, so values set here survive pooling, unlike the flags OnEnable
    /// resets. The children Center, Quad0 and Up must exist on the prefab, because taking
    /// .gameObject or transform from a missing child throws.
    /// </summary>
    void Awake()
    {
        exactTime = 1.0f;
        AttackedTime = 0.4f;
        exactTimer = exactTime;
        goldCount = 1;
        extraItem = string.Empty;
        CenterPosition = transform.FindChild("Center").gameObject;
        RuneObj = transform.FindChild("Quad0").gameObject;
        runePosition = transform.FindChild("Up");
        mouthPos = transform.Find("Mouth");
        isCanCreateSpechialRune = false;   //default zero
        runeMoveSpeed = 7.5f;
        
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
        // Reads the sound setting once, at creation, so a pooled monster keeps the audio enabled
        // state it was created with.
        SetAudioSource();
        //attack rune temp list
        saveRuneList = new List<Rune>();

        bossLife = 1;                    
        MonsterGold = 2;
        // Instantiated copies are named with a "(Clone)" suffix, so it is stripped before the
        // model child is looked up; for example "Slime(Clone)" looks for a child named "Slime".
        string monsterModelName = transform.name;    //复制体需要去掉（Clone）
        monsterModelName = monsterModelName.Replace("(Clone)",string.Empty);
        modelTransform = transform.FindChild(monsterModelName);
        // The special-rune chance is fixed from the level and hero configuration at creation and
        // is not recalculated on later enables.
        SetSpecailRunePer();
    }
	// Use this for initialization
    void OnEnable()
    {
        // Resets every per-life flag so an instance reused from a pool behaves like a new one.
        // Runes are not created here; they come from InitMonsterFun after enabling.
        isStartExactCount = false;
        exactTimer = exactTime;
        isEnterScreen = false;
        IsDie = false;
        IsNeedDestroy = false;
        IsCanNormalAttack = false;
        IsHaveSpecialRuneDestroyed = false;
        IsCOMBO = false;

        IsRuneFinish = false;   //just for let BossTime start after rune all created
        IsBossDeath = false;
        IsBoss = false;
        isBossAttach = false;
        IsKilled = false;
        IsStartDeathCount = false;
        IsAttackedOver = true;

        IsOrderedRune = true;
        IsRuneMove = false;

        // Restarting at 1 and 0 makes the first Method 3 destroy reveal the next runes at once
        // (see Mothed_3_Rune).
        method3Count = 1;    //init
        method3Counter = 0;    //init

        isLastRuneMove = false;         //初始化 符文会换新位置
        isSecondRuneMove = false;         //初始化 符文会换新位置
        destroyedRune = 0;         //怪物身上已经被破坏的符文数量

        //特征坐标，特殊移动
        isCanSpecialMove = false;
        isInvincible = false;
        isContinueLive = false;   //FirstBoss特有
        isRuneAttackable = true;

        // Clears any leftover freeze or speed ramp and undoes a model flip from the previous life.
        InitMonsterStatus();
    }

	/// <summary>
	/// Start runs only once per instance, after the first OnEnable, so the screen range and gold
	/// value are not refreshed when the monster is re-enabled from a pool.
	/// </summary>
	void Start () {
        CountScreenRange();
        SetMonsterGold();
    }
    #endregion

	// Update is called once per frame
	void Update () {
        // Freeze countdown. Once the timer drops below zero it is clamped to 0 and ReMoveBySelf
        // begins a one-second speed ramp from 0.
        if (stopMoveTime > 0) 
        {
            stopMoveTime -= Time.deltaTime;
            if (stopMoveTime < 0) 
            {
                stopMoveTime = 0;
                ReMoveBySelf();
            }        
        }
        // Walking resumes in the same frame the freeze ends, though at first with SpeedScale 0
        // from the ramp.
        if (stopMoveTime <= 0)
        {
            MoveMonster();
        }

        // Runs every frame, but only moves runes once OrderRuneList has set IsRuneMove.
        RuneMove();

        if (IsStartDeathCount)  //如果开始计数（BOSS）
            CountDeathAnimTime();

        // One-way latch: once set, isEnterScreen stays true for this life even if the monster
        // leaves the range again.
        if (!isEnterScreen)
        {//超出界面时 打开碰撞体
            if (transform.position.x <= screenRange.x)
            {
                if (transform.position.y <= screenRange.y)
                {
                    isEnterScreen = true;
                }
            }
            
        }

        if (isCanSpecialMove)
        {
            SpecialMove();
        }

        if (Time.time <= SpeedEndTime)
        {
            // Linear ramp from SpeedBeginScale to SpeedEndScale. After ReMoveBySelf, for example,
            // 0.5 s into the 1 s window gives 0 + (1 - 0) * 0.5 / 1 = 0.5. Once Time.time passes
            // SpeedEndTime the last computed value is kept.
            SpeedScale = SpeedBeginScale + (SpeedEndScale - SpeedBeginScale) * (Time.time - SpeedBeginTime) / (SpeedEndTime - SpeedBeginTime);
        }

	}

    #region MonsterStatus

    /// <summary>
    /// Freezes an ordinary monster for the given seconds: it stops moving, its animation is paused
    /// and CheckRune can't hit its runes. A boss ignores the call.
    /// </summary>
    public void StopMove(float time) 
    {
        if (!IsBoss)
        {
            stopMoveTime = time;
            anim.speed = 0;
            isRuneAttackable = false;
        }
    }

    public Transform GetMonsterModel() 
    {
        return modelTransform;
    }


    public float GetAttackedTime() 
    {
        return AttackedTime;
    }

    /// <summary>
    /// Full reset of movement modifiers with no ramp: animation at normal speed, freeze cancelled,
    /// and every speed multiplier back to 1. Because SpeedEndTime becomes 0, Update's ramp branch
    /// stays off.
    /// </summary>
    public void ReMove() 
    {
        anim.speed = 1;
        stopMoveTime = 0;

        SpeedScaleByCastle = 1;
        SpeedScaleByCastleMin = 1;

        SpeedScale = 1;
        SpeedBeginScale = 1;
        SpeedEndScale = 1;
        SpeedBeginTime = 0;
        SpeedEndTime = 0;
    }

    /// <summary>
    /// Ends a freeze by ramping SpeedScale from 0 to 1 over one second instead of jumping to full
    /// speed, and makes the runes attackable again.
    /// </summary>
    private void ReMoveBySelf() 
    {
        anim.speed = 1;
        stopMoveTime = 0;

        SpeedScale =0;
        SpeedBeginScale =0;
        SpeedEndScale = 1;
        SpeedBeginTime = Time.time;
        SpeedEndTime = Time.time + 1;
        isRuneAttackable = true;
    }

    /// <summary>
    /// Stores the damage value returned by GetDamage; nothing in this class reads it.
    /// </summary>
    public void SetDamage(int damage) 
    {
        MonsterDamage = damage;
    }

    public int GetDamage()
    {
        return MonsterDamage;
    }

    /// <summary>
    /// Pooling cleanup: runes in both lists are only deactivated, not destroyed, and the lists are
    /// emptied, so a re-enabled monster carries no runes until InitMonsterFun runs.
    /// </summary>
    void OnDisable()
    {
        //Destroy rune
        foreach (Rune r in RuneList)
            r.gameObject.SetActive(false);
        for (int i = 0; i < saveRuneList.Count; i++)
            saveRuneList[i].gameObject.SetActive(false);

        RuneList.Clear();
        runeTargetList.Clear();  //新目标坐标 如果需要换新符文时使用计算相对位置
        saveRuneList.Clear();
    }
    #region 掉落金币

    /// <summary>
    /// Scatters goldCount pooled coin objects, only when the current level index is 0 and the
    /// monster was killed. Each coin spawns at the monster and gets its own landing point in
    /// pointB.
    /// </summary>
    void BoomGold()
    {
        if (TouchDotaConfig.GetCurrentLevel().currentLevel == 0 && IsKilled)
        {
            vecPosArray = new Vector3[goldCount];
            // Landing x is drawn uniformly within ToScale.x of the monster; with ToScale.x = 0.4
            // and the monster at x = 1.0, each coin lands between 0.6 and 1.4 at the monster's y
            // and z.
            float min = transform.position.x - ToScale.x;
            float max = transform.position.x + ToScale.x;
            for (int i = 0; i < goldCount; i++)
            {
                vecPosArray[i] = new Vector3(UnityEngine.Random.Range(min,max), transform.position.y, transform.position.z);
            }

            for (int i = 0; i < goldCount; i++)
            {
                GameObject goldObj = ObjectPool.GetInstance().GetObject("jinbi", transform.position, Quaternion.identity, ObjectPool.PrefabType.Monster);
                goldObj.SetActive(true);
                goldObj.GetComponent<Boss_daobaozhe_jinbi>().pointB = vecPosArray[i];
            }

             
        }
    }


    #endregion

    #endregion

    #region MonsterMove

    /// <summary>
    /// Moves only along x, to the left for positive MonsterSpeed, scaled by the position-based
    /// factor from GetSpeedScale and the ramp factor SpeedScale.
    /// </summary>
    private void MoveMonster()
    {
        //对应移动vector
        SpeedScaleByCastle = GetSpeedScale();
        // Example: MonsterSpeed 2, both factors 1 and a 0.02 s frame move the monster 2 * 1 * 1 *
        // 0.02 = 0.04 units left. While frozen or ramping from 0, the product is 0.
        transform.position = new Vector3(transform.position.x - MonsterSpeed * SpeedScaleByCastle * SpeedScale * Time.deltaTime, transform.position.y, transform.position.z);
        CheckScreenEdge();
    }

    //通过边界判定 怪物攻击
    private void CheckScreenEdge()
    {
        // Only a monster moving right (negative speed) is checked. Once it reaches the level's
        // right limit it takes damage equal to its rune count, which empties RuneList through
        // SkillDamage and marks it dead and in need of destruction.
        if (MonsterSpeed < 0)
        {
            if (transform.position.x >= TouchDotaConfig.GetCurrentLevel().screenRangeMax.x)
            {
                SkillDamage(RuneList.Count);
            }
        }
    }

    //怪物状态初始化
    public void InitMonsterStatus() 
    {
        // Called from OnEnable. Reverses the z-scale mirror if the previous life ended turned, so
        // every spawn starts facing the default way.
        ReMove();
        if (isTurned && modelTransform)
        {
            modelTransform.localScale = new Vector3(modelTransform.localScale.x, modelTransform.localScale.y, -modelTransform.localScale.z);
            isTurned = false;
        }
    }

    /// <summary>
    /// Mirrors the model by negating its z scale. Calling it twice restores the original facing,
    /// and isTurned follows each call.
    /// </summary>
    public void TurnMonsterDirect() 
    {
        modelTransform.localScale = new Vector3(modelTransform.localScale.x, modelTransform.localScale.y, -modelTransform.localScale.z);
        isTurned = !isTurned;
    }

    //获取移动速率修正
    float SpeedScaleByCastle = 1;
    /// <summary>
    /// Movement multipliers used by MoveMonster: SpeedScaleByCastle is recomputed every frame from
    /// x, with SpeedScaleByCastleMin as its floor, and SpeedScale is the ramp value that Update
    /// interpolates between SpeedBeginScale and SpeedEndScale.
    /// </summary>
    float SpeedScaleByCastleMin = 1;
    float SpeedScale = 1;
    float SpeedBeginScale = 1;
    float SpeedEndScale = 1;

    /// <summary>
    /// Linear map of x over [-2.5, 3.0] onto [SpeedScaleByCastleMin, 1]. With a minimum of 0.5, x =
    /// 0.25 gives (2.75 / 5.5) * 0.5 + 0.5 = 0.75. With the minimum at 1, as ReMove sets it, the
    /// result is 1 at any x. The value is not clamped outside that range.
    /// </summary>
    private float GetSpeedScale()
    {
        float minx = -2.5f;
        float maxx = 3.0f;
        float value = (transform.position.x - minx) / (maxx - minx) * (1.0f - SpeedScaleByCastleMin) + SpeedScaleByCastleMin; 
        return value;
    }

    #endregion

    #region MonsterRuneCheck

    //计算屏幕边界
    private void CountScreenRange()
    {
        // Passing the monster's z as the depth puts the edge point at the camera distance given by
        // that z, in Camera.main space. The extra 50 pixels let a monster count as entered
        // slightly before it is fully inside the right edge.
        int addWidth = 50;
        screenRange = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width + addWidth, Screen.height, transform.position.z));
    }


    /// <summary>
    /// Destroys every rune whose RuneType equals runeName, provided the monster has entered the
    /// screen, isn't invincible and isn't frozen. Returns true if at least one rune matched, and
    /// then plays the rune-burst sound once.
    /// </summary>
    public bool CheckRune(string runeName)
    {
        bool result = false;

        if (isEnterScreen)
        {
            for (int i = 0; i < RuneList.Count; i++)
            {
                // Each rune must be active, unlocked, of the named type and not already flagged;
                // hidden runes (Methods 2, 3 and 5) and locked ones (Method 4) are skipped even if
                // their type matches.
                if (RuneList[i].gameObject.activeSelf)
                    if (!RuneList[i].IsLock)
                        if (RuneList[i].RuneType == runeName)
                            if (!RuneList[i].IsDestroy)
                                if (!isInvincible)
                                    if (isRuneAttackable) {
                                        if (RuneList[i].IsSpecialRune)
                                        {
                                            IsHaveSpecialRuneDestroyed = true;
                                        }
                                        RuneList[i].IsDestroy = true;
                                        IsCanNormalAttack = true;
                                        // This only logs; a hit while the exact-attack countdown
                                        // is running has no other effect here.
                                        if (exactTimer < (exactTime))
                                        {
                                            Debug.Log("Perfect exactTimer:" + exactTimer);
                                        }

                                        if (RuneList[i].IsDestroy)
                                        {
                                            Rune trueRune = RuneList[i];
                                            RuneList[i].DestroyRune();
                                            // Removing the rune before RuneMoveCounter matters:
                                            // the Method helpers count active runes and index
                                            // runeTargetList on the already shortened list.
                                            RuneList.RemoveAt(i); //疑问..
                                            RuneMoveCounter(trueRune, i);
                                            RuneEffect(trueRune.gameObject);
                                            destroyedRune++;
                                        }

                                        // Stepping back one index re-examines the slot the removal
                                        // just refilled, so duplicate symbols are all destroyed by
                                        // a single call.
                                        i--;
                                        result = true;
                                    }
                // Checked on every pass, so IsDie and IsKilled are set as soon as the last rune
                // goes, even when the name matched nothing this time. An empty RuneList skips the
                // loop, so this check does not run for it.
                if (RuneList.Count <= 0)
                {
                    IsDie = true;
                    IsKilled = true;
                }

            }
            if (result)
                PlayAudioSource("runeBoom");
            return result;
        }
        else
        {
            return result;
        }
    }

    /// <summary>
    /// Advances the exact-attack window by one frame's Time.deltaTime and rearms it once it reaches
    /// 0. Nothing in this class calls it, so the caller must do so every frame for the 1-second
    /// window to last 1 second.
    /// </summary>
    public void ExactAttack()
    {
        if (isStartExactCount)
        {
            exactTimer -= Time.deltaTime;
            if (exactTimer <= 0)
            {
                isStartExactCount = false;
                exactTimer = exactTime;
            }
        }
        
    }

    //排列附石在怪物身上
    private void OrderRuneList()
    {
        // Runs one layout per request: IsOrderedRune is cleared at the end, so later calls do
        // nothing until RuneLock or UnRuneLock set it again. It rebuilds runeTargetList from
        // scratch and starts RuneMove easing.
        if (IsOrderedRune)
        {
            runeTargetList.Clear();
            float runeScale=0;
            if (RuneList.Count > 0){
                // Spacing unit is a rune's own x scale, normally ToScale.x = 0.4, so neighbours on
                // a row sit 0.4 apart and rows are 0.4 apart.
                runeScale = RuneList[0].transform.localScale.x;
            }
            Vector3 upPosition = transform.FindChild("Up").transform.localPosition;

            //符文满怪物进入时 算法1,4
            if (Method == 1 || Method == 4)
            {
                //先计算激活的符文个数
                int runeActiveCount = 0;
                foreach (Rune r in RuneList){
                    if (r.gameObject.activeSelf){
                       runeActiveCount++;
                    }
                }
                //根据激活的个数排序
                if (runeActiveCount == 1)
                {
                    // Layouts 1 to 10 are fixed tables centred on the Up child. Rows grow upward,
                    // and Pos records each slot on a grid whose x unit is half a rune width and
                    // whose y is the row index; NeedMoveRune relies on this grid to find the rune
                    // above a destroyed one.
                    RuneList[0].transform.localPosition = upPosition;
                    RuneList[0].Pos = new Vector2(0, 0);
                }
                else if (runeActiveCount == 2)
                {
                    // Worked offset: -0.5 * runeScale is half a rune left, so Pos.x = -1. Likewise
                    // a full runeScale offset gives Pos.x = ±2 and 1.5 * runeScale gives ±3.
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[0].Pos = new Vector2(-1, 0);
                    RuneList[1].Pos = new Vector2(1, 0);
                }
                else if (runeActiveCount == 3)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[0].Pos = new Vector2(-1, 0);
                    RuneList[1].Pos = new Vector2(0, 1);
                    RuneList[2].Pos = new Vector2(1, 0);
                }
                else if (runeActiveCount == 4)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = upPosition;
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[0].Pos = new Vector2(-2, 0);
                    RuneList[1].Pos = new Vector2(0, 0);
                    RuneList[2].Pos = new Vector2(-1, 1);
                    RuneList[3].Pos = new Vector2(1, 1);
                }
                else if (runeActiveCount == 5)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = upPosition;
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[0].Pos = new Vector2(-2, 0);
                    RuneList[1].Pos = new Vector2(0, 0);
                    RuneList[2].Pos = new Vector2(2, 0);
                    RuneList[3].Pos = new Vector2(-1, 1);
                    RuneList[4].Pos = new Vector2(1, 1);
                }
                else if (runeActiveCount == 6)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = upPosition;
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[0].Pos = new Vector2(-2, 0);
                    RuneList[1].Pos = new Vector2(0, 0);
                    RuneList[2].Pos = new Vector2(2, 0);
                    RuneList[3].Pos = new Vector2(-1, 1);
                    RuneList[4].Pos = new Vector2(1, 1);
                    RuneList[5].Pos = new Vector2(0, 2);
                }
                else if (runeActiveCount == 7)
                {
                    // Seven runes make a row of four with a row of three above it, each upper rune
                    // sitting between two lower ones: Pos x of -2, 0 and 2 over -3, -1, 1 and 3.
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y, upPosition.z);
                    RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
                    RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[0].Pos = new Vector2(-3, 0);
                    RuneList[1].Pos = new Vector2(-1, 0);
                    RuneList[2].Pos = new Vector2(1, 0);
                    RuneList[3].Pos = new Vector2(3, 0);
                    RuneList[4].Pos = new Vector2(-2, 1);
                    RuneList[5].Pos = new Vector2(0, 1);
                    RuneList[6].Pos = new Vector2(2, 1);
                }

                else if (runeActiveCount == 8)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[0].Pos = new Vector2(-2, 0);
                    RuneList[1].Pos = new Vector2(2, 0);
                    RuneList[2].Pos = new Vector2(-3, 1);
                    RuneList[3].Pos = new Vector2(-1, 1);
                    RuneList[4].Pos = new Vector2(1, 1);
                    RuneList[5].Pos = new Vector2(3, 1);
                    RuneList[6].Pos = new Vector2(-2, 2);
                    RuneList[7].Pos = new Vector2(2, 2);
                }

                else if (runeActiveCount == 9)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = upPosition;
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[0].Pos = new Vector2(-2, 0);
                    RuneList[1].Pos = new Vector2(0, 0);
                    RuneList[2].Pos = new Vector2(2, 0);
                    RuneList[3].Pos = new Vector2(-3, 1);
                    RuneList[4].Pos = new Vector2(-1, 1);
                    RuneList[5].Pos = new Vector2(1, 1);
                    RuneList[6].Pos = new Vector2(3, 1);
                    RuneList[7].Pos = new Vector2(-2, 2);
                    RuneList[8].Pos = new Vector2(2, 2);
                }

                else if (runeActiveCount == 10)
                {
                    RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                    RuneList[1].gameObject.transform.localPosition = upPosition;
                    RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                    RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                    RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[9].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
                    RuneList[0].Pos = new Vector2(-2, 0);
                    RuneList[1].Pos = new Vector2(0, 0);
                    RuneList[2].Pos = new Vector2(2, 0);
                    RuneList[3].Pos = new Vector2(-3, 1);
                    RuneList[4].Pos = new Vector2(-1, 1);
                    RuneList[5].Pos = new Vector2(1, 1);
                    RuneList[6].Pos = new Vector2(3, 1);
                    RuneList[7].Pos = new Vector2(-2, 2);
                    RuneList[8].Pos = new Vector2(0, 2);
                    RuneList[9].Pos = new Vector2(2, 2);
                }
                else if (runeActiveCount > 10)
                {
                    // More than ten active runes have no table, so all of them stack on the Up
                    // point with Pos (0,0).
                    foreach (Rune r in RuneList)
                    {
                        r.gameObject.transform.localPosition = upPosition;
                        r.Pos = new Vector2(0, 0);
                    }
                    
                }
                //根据赋值的位置重新存储目标点
                foreach (Rune r in RuneList)
                    if (r.gameObject.activeSelf)
                        runeTargetList.Add(r.gameObject.transform.localPosition);

                // Targets are recorded before Method 4 locks runes, so locked runes keep a slot
                // and stay visible, showing the lock texture.
                if (Method == 4)
                {
                    //解锁开关
                    MethodInitRune_4();
                }

            }
            //首次出现的符石全部在上方
            else if (Method == 2 || Method == 3 || Method == 5)
            {
                // Methods 2, 3 and 5 start with only RuneList[0] shown. Every active rune's
                // current position is saved as its target so the lists stay the same length, and
                // the hidden runes are revealed later by RuneMoveCounter.
                int runeActiveCount = 0;
                for (int i = 0; i < RuneList.Count; i++)
                {
                    if (RuneList[i].gameObject.activeSelf)
                        runeActiveCount++;
                }

                for (int i = 0; i < runeActiveCount; i++)
                {
                    RuneList[i].Pos = Vector2.zero;
                    //保存目标 用以下次生成
                    runeTargetList.Add(RuneList[i].transform.localPosition);
                    // Deactivate-then-reactivate leaves index 0 as the only visible rune and all
                    // others hidden.
                    RuneList[i].gameObject.SetActive(false);
                    if (i == 0){
                        RuneList[i].gameObject.SetActive(true);
                    }
                }

            }
            // IsRuneFinish marks the rune setup as complete; the field's comment ties it to
            // delaying the boss timer.
            IsRuneMove = true;
            IsOrderedRune = false;
            IsRuneFinish = true;       //初始化Rune是否完成 拖时间用
            
        }
    }

    //reload符文全部回到原有位置 弹棋子恢复显示
    public void RuneResetPos() {
        
        // Snaps every active rune onto the Up point with Pos (0,0) but leaves runeTargetList
        // unchanged, so RuneMove eases them back out to their previous slots in the following
        // frames.
        int runeActiveCount = 0;
        for (int i = 0; i < RuneList.Count; i++)
        {
            if (RuneList[i].gameObject.activeSelf)
                runeActiveCount++;
        }
        Vector3 upPosition = transform.FindChild("Up").transform.localPosition;
        for (int i = 0; i < runeActiveCount; i++)
        {
            RuneList[i].transform.localPosition = upPosition;
            RuneList[i].Pos = new Vector2(0, 0);
        }
    }

    /// <summary>
    /// Per-frame rune animation: eases positions, finishes unlock spins, and retargets once when
    /// two, then one, runes remain. The loop covers the first runeActiveCount indices, so it
    /// assumes the active runes are at the front.
    /// </summary>
    private void RuneMove()
    {
        if (IsRuneMove)
        {
            int runeActiveCount = 0;
            foreach (Rune r in RuneList)
                if (r.gameObject.activeSelf)
                    runeActiveCount++;

            for (int i = 0; i < runeActiveCount; i++)
            {
                // Exponential approach rather than a fixed speed: at 60 fps, 0.0167 * 7.5 ≈ 0.125
                // of the remaining distance is closed each frame, so a rune covers most of the way
                // within a fraction of a second.
                RuneList[i].gameObject.transform.localPosition = Vector3.Lerp(RuneList[i].gameObject.transform.localPosition, runeTargetList[i], Time.deltaTime * runeMoveSpeed);
                if (RuneList[i].IsCanRotation)
                {
                    // Spins an unlocked rune toward a y rotation of 360. vel starts at zero every
                    // frame, so the check below reads SmoothDamp's fresh velocity for this frame
                    // only.
                    Vector3 to = new Vector3(RuneList[i].gameObject.transform.localEulerAngles.x, 360, RuneList[i].gameObject.transform.localEulerAngles.z);
                    Vector3 vel = Vector3.zero;
                    RuneList[i].gameObject.transform.localEulerAngles = Vector3.SmoothDamp(RuneList[i].gameObject.transform.localEulerAngles, to, ref vel, Time.deltaTime * 1.2f);
                    // Swaps the lock texture for the rune's own texture while the spin is in
                    // progress; the threshold is always met once the spin slows.
                    if (vel.y <= 1000) //速度还较大时
                    {
                        RuneList[i].gameObject.GetComponent<Renderer>().material.mainTexture = RuneList[i].RuneTexture;
                    }
                    // Ends the spin once the reported y velocity is 5 or less, which stops further
                    // texture writes and angle changes for this rune.
                    if (vel.y <= 5)
                    {
                        RuneList[i].IsCanRotation = false;
                    }
                }
            }
            //Method3需要
            if (runeActiveCount == 2 && !isSecondRuneMove && Method != 5)
            {
                //如果终点为两个，且未变过一次
                isSecondRuneMove = true;
                // Runs once, the first time two runes remain outside Method 5, and retargets them
                // to sit side by side centred on Up, keeping their left-right order from Pos.x.
                // Without it, the survivors would stay in their old, off-centre slots.
                float runeScale = 0;
                if (RuneList.Count > 0)
                {
                    runeScale = RuneList[0].transform.localScale.x;
                }
                Vector3 upPosition = transform.FindChild("Up").transform.localPosition;
                if (RuneList[0].Pos.x < RuneList[1].Pos.x)
                {
                    runeTargetList[0] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                    runeTargetList[1] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                }
                else
                {
                    runeTargetList[1] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                    runeTargetList[0] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                }

            }
            // With a single rune left, its target is re-centred on the Up point once per life.
            if (runeActiveCount == 1 && !isLastRuneMove)
            {
                //如果终点为一个，且未变过一次
                isLastRuneMove = true;
                runeTargetList[0] = transform.FindChild("Up").transform.localPosition;
            }

        }
    }

    //显示符文
    //根绝runeNumber的数量 从总符文列表中隐藏部分符文 RuneList中显示符文 saveRuneList中隐藏符文 （比如水果）
    public void RuneDisplay(int runeCount)
    {
        
        //先把超出的部分隐藏显示列表移到隐藏列表
        for (int i = runeCount; i < RuneList.Count; i--, i++)
        {
            // The loop's step does i-- then i++, so i stays at runeCount, and each pass hides and
            // moves the rune at that index to saveRuneList until only runeCount runes remain. For
            // example, 7 runes with runeCount 4 move runes 4, 5 and 6 out in order.
            RuneList[i].gameObject.SetActive(false);
            saveRuneList.Add(RuneList[i]);
            RuneList.RemoveAt(i);
        }
        //重排列表
        float runeScale = 0;
        // The layout below mirrors OrderRuneList's tables, but is keyed on the requested count
        // rather than on how many runes are active.
        if (RuneList.Count > 0)
        {
            runeScale = RuneList[0].transform.localScale.x;
        }
        Vector3 upPosition = transform.FindChild("Up").transform.localPosition;
        if (runeCount == 1)
        {
            // The single-rune case uses runePosition, the Up child cached in Awake, in place of a
            // fresh lookup; it is the same point.
            RuneList[0].transform.localPosition = runePosition.transform.localPosition;
            RuneList[0].Pos = new Vector2(0, 0);
        }
        else if (runeCount == 2)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[0].Pos = new Vector2(-1, 0);
            RuneList[1].Pos = new Vector2(1, 0);
        }
        else if (runeCount == 3)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[0].Pos = new Vector2(-1, 0);
            RuneList[1].Pos = new Vector2(0, 1);
            RuneList[2].Pos = new Vector2(1, 0);
        }
        else if (runeCount == 4)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(-1, 1);
            RuneList[3].Pos = new Vector2(1, 1);
        }
        else if (runeCount == 5)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-1, 1);
            RuneList[4].Pos = new Vector2(1, 1);
        }
        else if (runeCount == 6)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-1, 1);
            RuneList[4].Pos = new Vector2(1, 1);
            RuneList[5].Pos = new Vector2(0, 2);

        }
        else if (runeCount == 7)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[0].Pos = new Vector2(-3, 0);
            RuneList[1].Pos = new Vector2(-1, 0);
            RuneList[2].Pos = new Vector2(1, 0);
            RuneList[3].Pos = new Vector2(3, 0);
            RuneList[4].Pos = new Vector2(-2, 1);
            RuneList[5].Pos = new Vector2(0, 1);
            RuneList[6].Pos = new Vector2(2, 1);
        }

        else if (runeCount == 8)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(2, 0);
            RuneList[2].Pos = new Vector2(-3, 1);
            RuneList[3].Pos = new Vector2(-1, 1);
            RuneList[4].Pos = new Vector2(1, 1);
            RuneList[5].Pos = new Vector2(3, 1);
            RuneList[6].Pos = new Vector2(-2, 2);
            RuneList[7].Pos = new Vector2(2, 2);
        }

        else if (runeCount == 9)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-3, 1);
            RuneList[4].Pos = new Vector2(-1, 1);
            RuneList[5].Pos = new Vector2(1, 1);
            RuneList[6].Pos = new Vector2(3, 1);
            RuneList[7].Pos = new Vector2(-2, 2);
            RuneList[8].Pos = new Vector2(2, 2);
        }

        else if (runeCount == 10)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[9].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);

            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-3, 1);
            RuneList[4].Pos = new Vector2(-1, 1);
            RuneList[5].Pos = new Vector2(1, 1);
            RuneList[6].Pos = new Vector2(3, 1);
            RuneList[7].Pos = new Vector2(-2, 2);
            RuneList[8].Pos = new Vector2(0, 2);
            RuneList[9].Pos = new Vector2(2, 2);
        }
        // runeTargetList is overwritten, not added to, so it must already hold at least runeCount
        // entries from an earlier layout.
        for (int i = 0; i < runeCount; i++)
        {
            runeTargetList[i] = RuneList[i].gameObject.transform.localPosition;
        }

    }

    /// <summary>
    /// 符文解锁
    /// </summary>
    /// <param name="fromIndex">开始解锁的符文序号（从0开始）</param>
    /// <param name="toIndex">结束解锁的符文序号（从0开始，0表示取RuneList.Count）</param>
    /// <param name="isDisplay">解锁之后是否在界面显示</param>
    public void RuneLock(int fromIndex, int toIndex = 0, bool isDisplay = false) 
    {
        // toIndex 0 or any value past the end means "through the last rune"; fromIndex is not
        // range-checked here, so it must be a valid index or the loop is empty.
        if (toIndex == 0 || toIndex >= RuneList.Count) {
            toIndex = RuneList.Count;
        }

        // Locked runes are skipped by CheckRune. With isDisplay false they are also hidden, and
        // the active count used by the reorder below shrinks.
        for (int i = fromIndex; i < toIndex; i++) 
        {
            RuneList[i].IsLock = true;
            RuneList[i].gameObject.SetActive(isDisplay);
        }

        // Forces a new layout even though OrderRuneList normally runs only once per life.
        IsOrderedRune = true;
        OrderRuneList();
    }



    //隐藏部分前置符文（主要用于DK类的符文）
    public void RuneHide()
    {
        // Hides the runes in saveRuneList without changing either list; RuneShow reverses it.
        foreach (Rune r in saveRuneList)
            r.gameObject.SetActive(false);
    }



    /// <summary>
    /// Reactivates saved runes without putting them back into RuneList, so they are visible but
    /// CheckRune and SkillDamage can't reach them until RuneDisFromSaveList moves them.
    /// </summary>
    public void RuneShow()
    {
        //恢复前置符文的显示（主要用于DK符文的示范后复位回来继续战斗）
        foreach (Rune r in saveRuneList)
            r.gameObject.SetActive(true);
    }

    /// <summary>
    /// 符文解锁 主要用于BossDK
    /// </summary>
    /// <param name="fromIndex">开始解锁的符文序号（从0开始）</param>
    /// <param name="toIndex">结束解锁的符文序号（从0开始，0表示取RuneList.Count）</param>
    /// <param name="method">符文在怪物上排列时的算法序号</param>
    public bool UnRuneLock(int fromIndex, int toIndex = 0, int method = 0)
    {
        // A non-zero method replaces Method before the reorder, so the same call can switch the
        // layout rule.
        if (method != 0)
            Method = method;

        bool isUnLocked = false;
        if (toIndex == 0 || toIndex >= RuneList.Count)
            toIndex = RuneList.Count;


        // A fromIndex past the end falls back to 0, so the whole range up to toIndex is unlocked.
        if (fromIndex >= RuneList.Count)
            fromIndex = 0;
        

        for (int i = fromIndex; i < toIndex; i++)
        {

            // The return value is true when at least one rune in the range was hidden or already
            // unlocked; a range where every rune was visible and locked returns false and skips
            // the reorder.
            if (!RuneList[i].gameObject.activeSelf || !RuneList[i].IsLock)
                isUnLocked = true;

            RuneList[i].gameObject.SetActive(true);
            RuneList[i].IsLock = false;


        }
        // Relayout is forced only when the flag was raised, by re-arming IsOrderedRune before
        // calling OrderRuneList.
        if (isUnLocked) {
            IsOrderedRune = true;
            OrderRuneList();
        }

        return isUnLocked;
    }



    /// <summary>
    /// 显示符文
    /// </summary>
    /// <param name="runeCount">从隐藏列表取回的符文数量（-1表示全部）</param>
    public void RuneDisFromSaveList(int runeCount = -1)
    {
        // -1, any negative value, or a count beyond the saved list all mean "take every saved
        // rune"; for example, 3 saved runes with a request of 5 move 3.
        if (runeCount <= -1 || runeCount >= saveRuneList.Count)
            runeCount = saveRuneList.Count;

        
        //从隐藏列表取回符文
        for (int i = 0; i < runeCount; i++)
        {
            // Inserting at increasing indices puts the saved runes at the front of RuneList in
            // their saved order, ahead of the runes already live. They are not reactivated here.
            RuneList.Insert(i, saveRuneList[i]);

        }
        //从隐藏列表移除
        for (int j = 0; j < runeCount; j++)
        {
            // Removing index 0 runeCount times drops exactly the runes just inserted, since they
            // were the first runeCount entries of saveRuneList.
            saveRuneList.RemoveAt(0);
        }
        float runeScale = 0;
        if (RuneList.Count > 0)
        {
            runeScale = RuneList[0].transform.localScale.x;
        }
        Vector3 upPosition = transform.FindChild("Up").transform.localPosition;
        if (runeCount == 1)
        {
            RuneList[0].transform.localPosition = upPosition;
            RuneList[0].Pos = new Vector2(0, 0);
        }
        else if (runeCount == 2)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[0].Pos = new Vector2(-1, 0);
            RuneList[1].Pos = new Vector2(1, 0);
        }
        else if (runeCount == 3)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[0].Pos = new Vector2(-1, 0);
            RuneList[1].Pos = new Vector2(0, 1);
            RuneList[2].Pos = new Vector2(1, 0);
        }
        else if (runeCount == 4)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(-1, 1);
            RuneList[3].Pos = new Vector2(1, 1);
        }
        else if (runeCount == 5)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-1, 1);
            RuneList[4].Pos = new Vector2(1, 1);
        }
        else if (runeCount == 6)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-1, 1);
            RuneList[4].Pos = new Vector2(1, 1);
            RuneList[5].Pos = new Vector2(0, 2);

        }
        else if (runeCount == 7)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[0].Pos = new Vector2(-3, 0);
            RuneList[1].Pos = new Vector2(-1, 0);
            RuneList[2].Pos = new Vector2(1, 0);
            RuneList[3].Pos = new Vector2(3, 0);
            RuneList[4].Pos = new Vector2(-2, 1);
            RuneList[5].Pos = new Vector2(0, 1);
            RuneList[6].Pos = new Vector2(2, 1);
        }

        else if (runeCount == 8)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(2, 0);
            RuneList[2].Pos = new Vector2(-3, 1);
            RuneList[3].Pos = new Vector2(-1, 1);
            RuneList[4].Pos = new Vector2(1, 1);
            RuneList[5].Pos = new Vector2(3, 1);
            RuneList[6].Pos = new Vector2(-2, 2);
            RuneList[7].Pos = new Vector2(2, 2);
        }

        else if (runeCount == 9)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-3, 1);
            RuneList[4].Pos = new Vector2(-1, 1);
            RuneList[5].Pos = new Vector2(1, 1);
            RuneList[6].Pos = new Vector2(3, 1);
            RuneList[7].Pos = new Vector2(-2, 2);
            RuneList[8].Pos = new Vector2(2, 2);
        }

        else if (runeCount == 10)
        {
            RuneList[0].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
            RuneList[1].gameObject.transform.localPosition = upPosition;
            RuneList[2].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
            RuneList[3].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[4].gameObject.transform.localPosition = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[5].gameObject.transform.localPosition = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
            RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
            RuneList[9].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);

            RuneList[0].Pos = new Vector2(-2, 0);
            RuneList[1].Pos = new Vector2(0, 0);
            RuneList[2].Pos = new Vector2(2, 0);
            RuneList[3].Pos = new Vector2(-3, 1);
            RuneList[4].Pos = new Vector2(-1, 1);
            RuneList[5].Pos = new Vector2(1, 1);
            RuneList[6].Pos = new Vector2(3, 1);
            RuneList[7].Pos = new Vector2(-2, 2);
            RuneList[8].Pos = new Vector2(0, 2);
            RuneList[9].Pos = new Vector2(2, 2);
        }
        // Only the first runeCount targets are rewritten; runes already in RuneList behind them
        // keep their old targets, and runeTargetList must already be long enough.
        for (int i = 0; i < runeCount; i++)
        {
            runeTargetList[i] = RuneList[i].gameObject.transform.localPosition;
        }
    }
    #endregion

    #region Create Rune

    /// <summary>
    /// Builds the runes for one life: draws the symbols, applies the scene's symbol substitution,
    /// clones RuneObj once per symbol, and ends with OrderRuneList. Method must be set first,
    /// because both CreateNormalRune and the layout read it.
    /// </summary>
    public void MonsterInitRune(int RuneCount, int[] Symbols)
    {
        symbols = Symbols;
        numberOfSymbols = RuneCount;
        // One roll per monster, not per rune. Random.Range with ints excludes the upper bound, so
        // randomInt is 1 to 100 and specailRuneNum is 0 to RuneCount-1.
        int randomInt = UnityEngine.Random.Range(1, 101);
        float randomValue = specielRuneValue * 100;
        int specailRuneNum = UnityEngine.Random.Range(0, RuneCount);

        int[] allSymbols = GetSymbols(RuneCount, Symbols);
        GetExceptSpetialSymbols(ref allSymbols);
        for (int i = 0; i < RuneCount; i++)
        {
            GameObject tempObj = Instantiate(RuneObj, RuneObj.transform.position, RuneObj.transform.rotation) as GameObject;
            tempObj.SetActive(true);
            tempObj.transform.parent = transform;
            tempObj.transform.localScale = ToScale;
            // With specielRuneValue 0.08, randomValue is 8 and rolls 1 to 8 pass, an 8% chance
            // that this monster gets one special rune.
            if (randomInt <= randomValue && isCanCreateSpechialRune){   //角色有武器时按概率出特殊符石
                if (tempObj.GetComponent<Rune>().CreateNormalRune(allSymbols[i].ToString(), Method)){
                    tempObj.GetComponent<Renderer>().material.mainTexture = tempObj.GetComponent<Rune>().RuneTexture;

                    // The special flag and green tint go only to the clone at the pre-rolled
                    // index, and only if its CreateNormalRune call succeeds; otherwise that
                    // monster ends up without a special rune.
                    if (specailRuneNum == i){
                        tempObj.GetComponent<Rune>().IsSpecialRune = true;
                        tempObj.GetComponent<Renderer>().material.color = Color.green;
                    }

                    RuneList.Add(tempObj.GetComponent<Rune>());
                }
            }
            else{
                // Only clones for which CreateNormalRune returns true are added to RuneList, so
                // RuneList can end up shorter than RuneCount.
                if (tempObj.GetComponent<Rune>().CreateNormalRune(allSymbols[i].ToString(), Method))
                {
                    tempObj.GetComponent<Renderer>().material.mainTexture = tempObj.GetComponent<Rune>().RuneTexture;
                    RuneList.Add(tempObj.GetComponent<Rune>());      
                }
            }
        }
        // IsOrderedRune is true from OnEnable at this point, so this first layout always runs.
        OrderRuneList();

    }

    //random one array
    private int[] GetSymbols(int runeCount, int[] symbols)
    {
        // When the requested count differs from the array length, draws runeCount distinct entries
        // without replacement: for example {3, 5, 7, 9} with a count of 2 might give {7, 3}.
        if (runeCount != symbols.Length)
        {
            int[] array = new int[runeCount];
            List<int> symbol_list = new List<int>();
            for (int i = 0; i < symbols.Length; i++)
            {
                symbol_list.Add(symbols[i]);
            }
            for (int i = 0; i < runeCount; i++)
            {
                int randomInt = UnityEngine.Random.Range(0, symbol_list.Count);
                array[i] = symbol_list[randomInt];
                symbol_list.RemoveAt(randomInt);
            }
            return array;
        }
        else
        {
            // Equal counts return the caller's own array, not a copy, so GetExceptSpetialSymbols
            // later rewrites entries in that same array.
            return symbols;
        }

    }

    #endregion

    #region MethodInitRune_4 特殊锁符文算法
    /// <summary>
    /// Method 4 setup: at most three randomly chosen active runes stay unlocked and every other
    /// active rune is locked and shows the shared lock texture; for example, five active runes
    /// leave three open and two locked.
    /// </summary>
    void MethodInitRune_4() {
        int runeCount = 0;
        for (int i = 0; i < RuneList.Count; i++) 
        {
            if (RuneList[i].gameObject.activeSelf)
            {
                runeCount++;
            }
        }
        // Fewer than three active runes means all of them stay unlocked.
        int LockRune = 3;
        if (runeCount <= 3) 
        {
            LockRune = runeCount;
        } else {
            LockRune = 3;
        }
        
        // The returned indices are the runes that stay unlocked; any index not found in the array
        // is locked below.
        int[] array = CreateRandomArray(runeCount, LockRune);
        for (int i = 0; i < runeCount; i++) 
        {
            bool isFind = false;
            for (int j = 0; j < array.Length; j++) 
            {
                if (i == array[j]) 
                {
                    isFind = true;
                }
            }

            if (!isFind) 
            {
                RuneList[i].IsLock = true;
                // The texture is looked up by a fixed key in the Method 4 texture dictionary;
                // RuneMove restores the rune's own texture when Mothed_4_Rune later unlocks it.
                RuneList[i].gameObject.GetComponent<Renderer>().material.mainTexture = GameResourse.GetInstance().dicRuneMehtod4["40015"];
            }
          
        }

    }

    /// <summary>
    /// Picks unLockCount distinct indices from 0 to max-1 with a partial Fisher-Yates shuffle. Each
    /// pick comes from the unpicked front part of the array and is then swapped to the back so it
    /// can't be picked again.
    /// </summary>
    int[] CreateRandomArray(int max, int unLockCount)
    {
        int[] array = new int[max];
        for (int i = 0; i < max; i++)
        {
            array[i] = i;
        }

        int[] rndIndex = new int[unLockCount];
        int count = 0;
        for (int i = 0; i < array.Length; i++)
        {
            if (count == unLockCount)
                break;

            // Worked case, max 4, unLockCount 2: array [0,1,2,3]; a draw of 1 records 1 and swaps
            // to [0,3,2,1]; the next draw from [0,3,2] of index 2 records 2. The result is [1,2].
            // The loop stops early when count reaches unLockCount, so writing rndIndex[i] stays in
            // range.
            int index = UnityEngine.Random.Range(0, array.Length - count);
            rndIndex[i] = array[index];

            int temp = array[index];
            array[index] = array[array.Length - count - 1];
            array[array.Length - count - 1] = temp;

            count++;
        }

        return rndIndex;
    }
    #endregion


    #region 动画播放控制

    /// <summary>
    /// Resumes walking after a special move or pause: turns on the Move animation, restores the
    /// speed saved by InitMonsterFun, and re-arms hit reactions.
    /// </summary>
    public void RestoreSpeed()
    {
        if (anim != null)
        {
            anim.SetBool("Move", true);
            MonsterSpeed = SaveMonsterSpeed;
            IsAttackedOver = true;
        }


    }

    /// <summary>
    /// Target of the delayed Invoke in AttackedAnimation; ends the hit pause without touching
    /// MonsterSpeed.
    /// </summary>
    public void RestoreMoveAnimation()
    {
        if (anim != null)
        {
            anim.SetBool("Move", true);
            IsAttackedOver = true;
        }

    }
    /// <summary>
    /// LauchDeathEffect
    /// 对应怪物死亡的特效（BOSS在死亡此报错）
    /// </summary>
    public void LauchDeathEffect()
    {
        // Spawns the pooled death effect at the monster's position and lets it expire after 0.5 s.
        GameObject tall = ObjectPool.GetInstance().GetObject("deatheffect", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        tall.SetActive(true);
        tall.GetComponent<Effect_Controller>().destroyTime = 0.5f;

    }

    /// <summary>
    /// Always stops movement. A killed boss then starts its Death animation once and hands timing
    /// to CountDeathAnimTime; a killed ordinary monster shows the death effect at once. A monster
    /// not yet killed is only stopped.
    /// </summary>
    public void IsDeath()
    {
        MonsterSpeed = 0;
        // IsStartDeathCount keeps repeated calls from re-triggering the boss Death animation.
        if (IsBoss && !IsStartDeathCount && IsKilled)
        {
            //Boss做个死亡动画
            anim.SetTrigger("Death");
            IsStartDeathCount = true;

            
        }
        else if(!IsBoss && IsKilled)
        {
            GameObject tall = ObjectPool.GetInstance().GetObject("deatheffect", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);


            tall.SetActive(true);
            tall.GetComponent<Effect_Controller>().destroyTime = 0.5f;

            
        }


    }

    private void CountDeathAnimTime()
    {
        
        AnimatorStateInfo s = anim.GetCurrentAnimatorStateInfo(0);
        // The effect fires once, when the animator is in the Death state at or beyond
        // deathBossAnimationTime (70% by default). IsBossDeath blocks repeats and is the signal
        // the field's comment says is polled elsewhere.
        if (s.IsName("Death") && s.normalizedTime >= deathBossAnimationTime && !IsBossDeath)
        {
            GameObject b = ObjectPool.GetInstance().GetObject("deatheffect", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            b.SetActive(true);
            b.GetComponent<Effect_Controller>().destroyTime = 0.5f;
            IsBossDeath = true;   //如果死亡动画播到比例 BOSS死亡类在刷新过程中检测到，就删除自己
        }

    }


    /// <summary>
    /// Plays a hit reaction at most once per AttackedTime window: Move goes false and
    /// RestoreMoveAnimation is scheduled 0.4 s later. Hits inside the window are ignored, because
    /// IsAttackedOver stays false until then.
    /// </summary>
    public void AttackedAnimation()
    {
        if (IsAttackedOver)
        {
            IsAttackedOver = false;
            anim.SetBool("Move", false);
            Invoke("RestoreMoveAnimation", AttackedTime);
        }

    }
    #endregion

    #region Attack

    /// <summary>
    /// Removes runes already flagged IsDestroy, with the same removal, refill and effect steps as
    /// CheckRune, but without counting them in destroyedRune or playing the sound. Marks the
    /// monster dead when the list empties.
    /// </summary>
    public void Attacked()
    {
        for (int i = 0; i < RuneList.Count; i++)
        {
            if (RuneList[i].IsDestroy)
            {
                Rune trueRune = RuneList[i];
                RuneList[i].DestroyRune();
                RuneList.RemoveAt(i); //疑问..
                RuneMoveCounter(trueRune, i);
                RuneEffect(trueRune.gameObject);
            }
        }
        if (RuneList.Count <= 0)
        {
            IsDie = true;
            IsKilled = true;
        }

    }

    /// <summary>
    /// Destroys up to damage runes from the front of RuneList and returns their RuneType names in
    /// removal order. An invincible monster returns an empty list with no animation. Emptying the
    /// list sets IsDie, IsNeedDestroy and IsKilled and returns at once, before the burst sound.
    /// </summary>
    public List<string> SkillDamage(int damage)
    {
        List<string> SkillType = new List<string>();
        if (isInvincible)
        {
            return SkillType;
        }
        AttackedAnimation();
        int recount = 0;
        for (int i = 0; i < damage; i++)
        {
            // The special check reads the rune at the current index before the emptiness guard
            // below.
            if (RuneList[i].IsSpecialRune)
            {
                IsHaveSpecialRuneDestroyed = true;
            }

            // Guard on both parallel lists before removal; while either is empty, nothing is
            // removed on that pass.
            if (RuneList.Count > 0 && runeTargetList.Count > 0)   //fix bug?
            {
                Rune trueRune = RuneList[i];
                SkillType.Add(trueRune.RuneType);
                RuneList[i].DestroyRune();
                RuneList.RemoveAt(i); //疑问..
                RuneMoveCounter(trueRune, i);
                RuneEffect(trueRune.gameObject);
                destroyedRune++;
                recount++;
                // After a removal i returns to the same index, which is always 0 here, so the loop
                // keeps taking the new front rune: with runes [A,B,C] and damage 2 it removes A
                // then B and returns their types.
                i--;

            }

            if (RuneList.Count <= 0)
            {
                IsDie = true;
                IsNeedDestroy = true;
                IsKilled = true;
                return SkillType;
            }

            // Stops after exactly damage removals, so a rune count above damage leaves the rest
            // intact.
            if (recount == damage)
            {
                break;
            }
        }
        PlayAudioSource("runeBoom");
        return SkillType;
    }
    #endregion

    #region RefreshMonsterRune 刷新怪物符文
    /// <summary>
    /// Spawns the pooled bubble-burst effect at the destroyed rune's position, expiring after 0.5
    /// s.
    /// </summary>
    void RuneEffect(GameObject obj)
    {
        //泡泡破碎特效
        GameObject tall = ObjectPool.GetInstance().GetObject("qipaobaozha", obj.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        tall.SetActive(true);
        tall.GetComponent<Effect_Controller>().destroyTime = 0.5f;

    }

    //刷新Rune
    void RuneMoveCounter(Rune obj, int i)
    {
        // Refill policy after a rune at index i has been removed from RuneList. Each branch except
        // Method 2 also removes runeTargetList[i] so the parallel lists stay aligned; Method 2
        // only reveals the new front rune.
        if (Method == 1)
        {
            runeTargetList.RemoveAt(i);
            NeedMoveRune(obj);
        }
        else if (Method == 2)
        {
            if (RuneList.Count > 0)
            {
                RuneList[0].gameObject.SetActive(true);
            }
        }
        else if (Method == 5)
        {
            //如果最后一个符文还没往上移时按第五种算法移动，否则按常规方式移动
            if (RuneList.Count > 0 && !RuneList[RuneList.Count - 1].gameObject.activeSelf)
            {
                // Method 5 keeps revealing hidden runes while the last rune in the list is still
                // inactive; once all are shown it switches to NeedMoveRune's drop-down refill like
                // Method 1.
                runeTargetList.RemoveAt(i);
                Mothed_5_Rune(obj);
            }
            else
            {
                runeTargetList.RemoveAt(i);
                NeedMoveRune(obj);
            }
        }
        else if (Method == 4)
        {
            // Method 4 refills like Method 1, then unlocks one random locked rune, so each destroy
            // opens a new target.
            runeTargetList.RemoveAt(i);
            NeedMoveRune(obj);

            Mothed_4_Rune();
        }
        else if (Method == 3)
        {
            // Method 3 reveals hidden runes in doubling waves; see Mothed_3_Rune.
            runeTargetList.RemoveAt(i);
            Mothed_3_Rune(obj);
        }

    }

    /// <summary>
    /// Reveals up to two hidden runes at the destroyed rune's position and Pos, aiming them at that
    /// same slot, then gives the newest revealed rune its own slot in the growing layout.
    /// </summary>
    void Mothed_5_Rune(Rune r)
    {
        //先激活开始上移动的符文
        int showRuneCount = 0;
        for (int i = 0; i < RuneList.Count; i++)
        {
            if (RuneList[i].gameObject.activeSelf)
            {
                continue;
            }
            RuneList[i].gameObject.SetActive(true);
            RuneList[i].gameObject.transform.localPosition = r.gameObject.transform.localPosition;
            RuneList[i].Pos = r.Pos;
            runeTargetList[i] = r.gameObject.transform.localPosition;
            // The post-increment breaks after the second reveal, so at most two runes appear per
            // destroy.
            if (showRuneCount++ >= 1)
            {
                break;
            }

        }
        //如果最后一个符文还未激活位置，就先换位置。否则按之前按常规方式换位置
        if (!RuneList[RuneList.Count - 1].gameObject.activeSelf)
        {
            // Only runs while hidden runes remain; the active count decides which single slot to
            // assign next (2 to the left slot, 3 to the right, and so on up the table).
            int runeActiveCount = 0;
            foreach (Rune r1 in RuneList)
                if (r1.gameObject.activeSelf)
                    runeActiveCount++;

            float runeScale = 0;
            if (RuneList.Count > 0)
            {
                runeScale = RuneList[0].transform.localScale.x;
            }
            Vector3 upPosition = transform.FindChild("Up").transform.localPosition;
            if (runeActiveCount == 2)
            {
                //1
                runeTargetList[1] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                RuneList[1].Pos = new Vector2(-2, 0);
            }
            else if (runeActiveCount == 3)
            {
                //2
                runeTargetList[2] = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                RuneList[2].Pos = new Vector2(2, 0);
            }
            else if (runeActiveCount == 4)
            {
                //3
                runeTargetList[3] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                RuneList[3].Pos = new Vector2(-1, 1);
            }
            else if (runeActiveCount == 5)
            {
                //4
                runeTargetList[4] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                RuneList[4].Pos = new Vector2(1, 1);
            }
            else if (runeActiveCount == 6)
            {
                //5
                runeTargetList[5] = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
                RuneList[5].Pos = new Vector2(0, 2);
            }
            else if (runeActiveCount == 7)
            {
                //6
                RuneList[6].gameObject.transform.localPosition = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                RuneList[6].Pos = new Vector2(-3, 1);
            }

            else if (runeActiveCount == 8)
            {
                //7
                RuneList[7].gameObject.transform.localPosition = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                RuneList[7].Pos = new Vector2(-3, 1);
            }

            else if (runeActiveCount == 9)
            {
                //8
                RuneList[8].gameObject.transform.localPosition = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                RuneList[8].Pos = new Vector2(-2, 2);
            }

            else if (runeActiveCount == 10)
            {
                //9
                RuneList[9].gameObject.transform.localPosition = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
                RuneList[9].Pos = new Vector2(2, 2);
            }
        }

    }

    /// <summary>
    /// Picks one locked rune uniformly at random, unlocks it, and starts its spin; RuneMove then
    /// swaps its texture back. Does nothing when no rune is locked.
    /// </summary>
    void Mothed_4_Rune()
    {
        List<int> LockRuneList = new List<int>(); 
        for (int i = 0; i < RuneList.Count; i++) 
        {
            if (RuneList[i].IsLock)
            {
                LockRuneList.Add(i);
            }
        }
        if (LockRuneList.Count >0 )
        {
            int unLockRune = LockRuneList[UnityEngine.Random.Range(0, LockRuneList.Count)];
            RuneList[unLockRune].IsLock = false;    //unLock
            RuneList[unLockRune].IsCanRotation = true;  //Roate Flag
        }
        
    }
    /// <summary>
    /// Reveals hidden runes in waves that double in size: the first destroy reveals 2, then two
    /// more destroys reveal 4, then four more reveal 8. Destroys between waves only drop neighbours
    /// down through NeedMoveRune.
    /// </summary>
    void Mothed_3_Rune(Rune r)
    {
        method3Counter = method3Counter + 1;
        if (method3Counter < method3Count)
        {
            NeedMoveRune(r);
        }
        else
        {
            // Doubles first, so the wave size used just below is the new count; after a destroy
            // that triggers a wave with method3Count 2, up to 4 runes are shown.
            method3Count = method3Count * 2;
            method3Counter = 0;
            //其余的前台符文全部上移
            int runeMoveCount = 0;
            for (int i = 0; i < RuneList.Count; i++)
            {
                RuneList[i].gameObject.SetActive(true);
                RuneList[i].gameObject.transform.localPosition = r.gameObject.transform.localPosition;
                RuneList[i].Pos = r.Pos;
                runeTargetList[i] = r.gameObject.transform.localPosition;
                // Each revealed rune starts at the destroyed rune's position and Pos; the retarget
                // below spreads them out, and RuneMove animates the burst.
                if (++runeMoveCount >= method3Count)
                {
                    break;
                }

            }

            int runeActiveCount = 0;
            foreach (Rune r1 in RuneList)
                if (r1.gameObject.activeSelf)
                    runeActiveCount++;

            float runeScale = 0;
            if (RuneList.Count > 0)
            {
                runeScale = RuneList[0].transform.localScale.x;
            }
            Vector3 upPosition = transform.FindChild("Up").transform.localPosition;
            // With a single active rune the position is set directly, not the target, so that rune
            // jumps to Up without easing.
            if (runeActiveCount == 1)
            {
                RuneList[0].transform.localPosition = upPosition;
                RuneList[0].Pos = new Vector2(0, 0);
            }
            else if (runeActiveCount == 2)
            {
                runeTargetList[0] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                RuneList[0].Pos = new Vector2(-1, 0);
                RuneList[1].Pos = new Vector2(1, 0);
            }
            else if (runeActiveCount == 3)
            {
                runeTargetList[0] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
                runeTargetList[2] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                RuneList[0].Pos = new Vector2(-1, 0);
                RuneList[1].Pos = new Vector2(0, 1);
                RuneList[2].Pos = new Vector2(1, 0);
            }
            else if (runeActiveCount == 4)
            {
                runeTargetList[0] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = upPosition;
                runeTargetList[2] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[3] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                RuneList[0].Pos = new Vector2(-2, 0);
                RuneList[1].Pos = new Vector2(0, 0);
                RuneList[2].Pos = new Vector2(-1, 1);
                RuneList[3].Pos = new Vector2(1, 1);
            }
            else if (runeActiveCount == 5)
            {
                runeTargetList[0] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = upPosition;
                runeTargetList[2] = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                runeTargetList[3] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[4] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                RuneList[0].Pos = new Vector2(-2, 0);
                RuneList[1].Pos = new Vector2(0, 0);
                RuneList[2].Pos = new Vector2(2, 0);
                RuneList[3].Pos = new Vector2(-1, 1);
                RuneList[4].Pos = new Vector2(1, 1);
            }
            else if (runeActiveCount == 6)
            {
                runeTargetList[0] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = upPosition;
                runeTargetList[2] = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);
                runeTargetList[3] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[4] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[5] = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
                RuneList[0].Pos = new Vector2(-2, 0);
                RuneList[1].Pos = new Vector2(0, 0);
                RuneList[2].Pos = new Vector2(2, 0);
                RuneList[3].Pos = new Vector2(-1, 1);
                RuneList[4].Pos = new Vector2(1, 1);
                RuneList[5].Pos = new Vector2(0, 2);
            }
            else if (runeActiveCount == 7)
            {
                runeTargetList[0] = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y, upPosition.z);
                runeTargetList[2] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y, upPosition.z);
                runeTargetList[3] = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y, upPosition.z);
                runeTargetList[4] = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[5] = new Vector3(upPosition.x, upPosition.y + runeScale, upPosition.z);
                runeTargetList[6] = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale, upPosition.z);

                RuneList[0].Pos = new Vector2(-3, 0);
                RuneList[1].Pos = new Vector2(-1, 0);
                RuneList[2].Pos = new Vector2(1, 0);
                RuneList[3].Pos = new Vector2(3, 0);
                RuneList[4].Pos = new Vector2(-2, 1);
                RuneList[5].Pos = new Vector2(0, 1);
                RuneList[6].Pos = new Vector2(2, 1);
            }
            else if (runeActiveCount == 8)
            {
                runeTargetList[0] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);

                runeTargetList[2] = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[3] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[4] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[5] = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);

                runeTargetList[6] = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                runeTargetList[7] = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
                RuneList[0].Pos = new Vector2(-2, 0);
                RuneList[1].Pos = new Vector2(2, 0);
                RuneList[2].Pos = new Vector2(-3, 1);
                RuneList[3].Pos = new Vector2(-1, 1);
                RuneList[4].Pos = new Vector2(1, 1);
                RuneList[5].Pos = new Vector2(3, 1);
                RuneList[6].Pos = new Vector2(-2, 2);
                RuneList[7].Pos = new Vector2(2, 2);
            }
            else if (runeActiveCount == 9)
            {
                runeTargetList[0] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = upPosition;
                runeTargetList[2] = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);

                runeTargetList[3] = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[4] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[5] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[6] = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);

                runeTargetList[7] = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                runeTargetList[8] = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);
                RuneList[0].Pos = new Vector2(-2, 0);
                RuneList[1].Pos = new Vector2(0, 0);
                RuneList[2].Pos = new Vector2(2, 0);
                RuneList[3].Pos = new Vector2(-3, 1);
                RuneList[4].Pos = new Vector2(-1, 1);
                RuneList[5].Pos = new Vector2(1, 1);
                RuneList[6].Pos = new Vector2(3, 1);
                RuneList[7].Pos = new Vector2(-2, 2);
                RuneList[8].Pos = new Vector2(2, 2);
            }
            else if (runeActiveCount == 10)
            {
                runeTargetList[0] = new Vector3(upPosition.x - runeScale, upPosition.y, upPosition.z);
                runeTargetList[1] = upPosition;
                runeTargetList[2] = new Vector3(upPosition.x + runeScale, upPosition.y, upPosition.z);

                runeTargetList[3] = new Vector3(upPosition.x - 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[4] = new Vector3(upPosition.x - 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[5] = new Vector3(upPosition.x + 0.5f * runeScale, upPosition.y + runeScale, upPosition.z);
                runeTargetList[6] = new Vector3(upPosition.x + 1.5f * runeScale, upPosition.y + runeScale, upPosition.z);

                runeTargetList[7] = new Vector3(upPosition.x - runeScale, upPosition.y + runeScale * 2, upPosition.z);
                runeTargetList[8] = new Vector3(upPosition.x, upPosition.y + runeScale * 2, upPosition.z);
                runeTargetList[9] = new Vector3(upPosition.x + runeScale, upPosition.y + runeScale * 2, upPosition.z);

                RuneList[0].Pos = new Vector2(-2, 0);
                RuneList[1].Pos = new Vector2(0, 0);
                RuneList[2].Pos = new Vector2(2, 0);
                RuneList[3].Pos = new Vector2(-3, 1);
                RuneList[4].Pos = new Vector2(-1, 1);
                RuneList[5].Pos = new Vector2(1, 1);
                RuneList[6].Pos = new Vector2(3, 1);
                RuneList[7].Pos = new Vector2(-2, 2);
                RuneList[8].Pos = new Vector2(0, 2);
                RuneList[9].Pos = new Vector2(2, 2);
            }
            else if (runeActiveCount > 10)
            {
            }
        }
    }

    /// <summary>
    /// Fills the slot of a destroyed rune r by dropping the first active rune found above-left (Pos
    /// x-1, y+1) or above-right (x+1, y+1) into it, recursively, so the gap climbs the pile.
    /// Example: in the 3-rune layout, destroying (-1,0) moves the top rune (0,1) down to (-1,0).
    /// </summary>
    void NeedMoveRune(Rune r)
    {
        int runeActiveCount = 0;
        for (int i = 0; i < RuneList.Count; i++)
        {
            if (RuneList[i].gameObject.activeSelf)
                runeActiveCount++;
        }

        for (int j = 0; j < runeActiveCount; j++)
        {
            //获取上方相邻的符文
            if (RuneList[j].Pos.x == r.Pos.x - 1 && RuneList[j].Pos.y == r.Pos.y + 1)
            {
                // Recursing before overwriting Pos lets the rune's own upper neighbour be found
                // through its old coordinates and fill the slot it is leaving.
                NeedMoveRune(RuneList[j]);
                RuneList[j].Pos = r.Pos;
                runeTargetList[j] = r.gameObject.transform.localPosition;
                break;
            }
            else if (RuneList[j].Pos.x == r.Pos.x + 1 && RuneList[j].Pos.y == r.Pos.y + 1)
            {
                NeedMoveRune(RuneList[j]);
                RuneList[j].Pos = r.Pos;
                runeTargetList[j] = r.gameObject.transform.localPosition;
                break;
            }
        }

    }

    #endregion

    #region SkillStuff

    /// <summary>
    /// Changes only the live speed; SaveMonsterSpeed is untouched, so RestoreSpeed returns to the
    /// value from InitMonsterFun.
    /// </summary>
    public void ChangeSpeed(float speed)
    {
        MonsterSpeed = speed;
    }

    /// <summary>
    /// 修改monster特殊移动逻辑为，根据各自的速率（传参）移动
    /// </summary>
    private void SpecialMove()
    {
        // Each frame applies a SmoothDamp step and then a MoveTowards step of Time.deltaTime *
        // specialSpeed. tempVel is re-created every frame, so SmoothDamp keeps no momentum between
        // frames.
        Vector3 tempVel = new Vector3(0.1f, 0, 0);
        transform.position = Vector3.SmoothDamp(transform.position, specialVec3, ref tempVel, Time.deltaTime * specialSpeed);
        // MoveTowards lands exactly on the target once it is within one step, which is what allows
        // the equality test below to succeed.
        transform.position = Vector3.MoveTowards(transform.position, specialVec3, Time.deltaTime * specialSpeed);

        // On arrival, special movement ends and RestoreSpeed resumes normal walking at the saved
        // speed.
        if (transform.position == specialVec3)
        {
            isCanSpecialMove = false;
            RestoreSpeed();
        }

    }


    /// <summary>
    /// monster特殊移动开始
    /// </summary>
    /// <param name="targetPos"></param>
    /// <param name="speed"></param>
    public void SpecialMoveStart(Vector3 targetPos, float speed)
    {
        // MonsterSpeed is zeroed so MoveMonster adds no drift while SpecialMove is steering; it
        // comes back through RestoreSpeed on arrival.
        specialVec3 = targetPos;
        isCanSpecialMove = true;
        MonsterSpeed = 0;
        specialSpeed = speed;
    }
    #endregion

    #region Base Audio


	/// <summary>
	/// Plays a clip looked up by name in the shared audio dictionary, replacing whatever this
	/// source was playing. Does nothing when the source is missing or disabled (sound off) or the
	/// name is unknown.
	/// </summary>
	public void PlayAudioSource(string audioName,bool isLoop = false, float volume = 1.0f)
    {
        if (audioSource &&audioSource.enabled)
        {
            AudioClip audioClip = null;
            if (GameResourse.GetInstance().dicAudio.TryGetValue(audioName,out audioClip))
            {
                if (audioClip)
                {
                    audioSource.clip = audioClip;
                    audioSource.loop = isLoop;
                    audioSource.volume = volume;
                    audioSource.Play();
                }
            }
        }
    }

    /// <summary>
    /// Applied once from Awake: with sound off the source is disabled, which makes PlayAudioSource
    /// a no-op for this instance's lifetime.
    /// </summary>
    void SetAudioSource()
    {
        if (!(XmlHelper.GetInstance().SoundIsOn))
        {
            audioSource.enabled = false;
        }
    }

    /// <summary>
    /// An empty name stops whatever is playing; otherwise the source stops only if its current
    /// clip's name matches. A missing source or clip prints a message and does nothing else.
    /// </summary>
    protected virtual void StopAudioSource(string clipName ="")
    {
        if (audioSource)
        {
            if (clipName.Length == 0)
            {
                audioSource.Stop();
            }
            else
            {
                if (audioSource.clip)
                {
                    if (audioSource.clip.name == clipName)
                    {
                        audioSource.Stop();
                    }
                }
                else {
                    print("clip null");
                }
            }
        }
        else {
            print("audioSource NULL");
        }
    }

    /// <summary>
    /// Chance of a special rune = base + hero bonus psPercent, with a base of 0.08 in normal mode
    /// and 0.1 in unlimited and any other mode. For example, psPercent 0.02 in normal mode gives
    /// 0.10, a 10% roll in MonsterInitRune.
    /// </summary>
    void SetSpecailRunePer() 
    {
        float perPercent = 0;

        perPercent = TouchDotaConfig.GetCurrentLevel().selectHeroScr.psPercent;

        if (TouchDotaConfig.GetCurrentLevel().levelMode == LevelMain.LevelModeEnum.normal)
        {
            specielRuneValue = 0.08f + perPercent;
        }
        else if (TouchDotaConfig.GetCurrentLevel().levelMode == LevelMain.LevelModeEnum.unlimited) {
            specielRuneValue = 0.1f + perPercent;
        } else {
            specielRuneValue = 0.1f + perPercent;
        }

    }

    #endregion


    #region SkillMagic

    /// <summary>
    /// 强制杀死monster
    /// </summary>
    public void ForceDeath() 
    {
        // Sets the death flags directly, without touching runes, and clears invincibility and the
        // continue-living flag so nothing keeps the monster alive.
        IsDie = true;
        IsNeedDestroy = true;
        isInvincible = false;
        isContinueLive = false;
    }

    #endregion

    //设定怪物掉落的金币数
    private void SetMonsterGold()
    {
        // Runs from Start, so IsBoss must already be set by then for the boss value of 5. The name
        // test compares the raw object name, with no "(Clone)" removal as in Awake.
        MonsterGold = 2;
        if (IsBoss) 
        {
            MonsterGold = 5;
        }
        
        if (name == "1baoxiangguai") 
        {
            MonsterGold = 10;
        }
    }

    #region Speaking
    /// <summary>
    /// Spawns wordNum pooled word effects from the mouth, one every speed seconds, then stops the
    /// speaking clip and invokes the callback with this monster. Zero or fewer words skips straight
    /// to the stop and callback.
    /// </summary>
    IEnumerator IESpeaking(int wordNum, float speed = 0.1f, Action<Monster> Func = null) 
    {
        while (wordNum > 0) {
            GameObject word = ObjectPool.GetInstance().GetObject("word", mouthPos.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            word.gameObject.SetActive(true);
            word.GetComponent<Word_Change>().mouseForward = mouthPos;
            wordNum--;
            yield return new WaitForSeconds(speed);
        }

        // Stops the looping clip started by StartFreeSpeaking, provided the source's current clip
        // carries this name.
        StopAudioSource("speak_monster");

        if (Func != null) {
            Func(this);
        }
    }

    /// <summary>
    /// Same timing as the other overload, but each word effect is also given the texture index, so
    /// every word shows the same chosen image.
    /// </summary>
    IEnumerator IESpeaking(int wordTime, int index, float speed = 0.1f, Action<Monster> Func = null) 
    {
        while (wordTime > 0) {
            GameObject word = ObjectPool.GetInstance().GetObject("word", mouthPos.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            word.gameObject.SetActive(true);
            Word_Change wordSrc = word.GetComponent<Word_Change>();
            wordSrc.mouseForward = mouthPos;
            wordSrc.SetTexture(index);
            wordTime--;

            yield return new WaitForSeconds(speed);
        }

        StopAudioSource("speak_monster");

        if (Func != null) {
            Func(this);
        }
    }

    //按时间讲话
    public void StartFreeSpeaking(int wordNum, float speed = 0.1f, Action<Monster> Func = null) 
    {
        // The speaking clip loops until the coroutine stops it after its last word.
        PlayAudioSource("speak_monster", true, 1.0f);
        StartCoroutine(IESpeaking(wordNum,speed,Func));
    }

    //按词数讲话（无差错讲话）
    public void StartSureSpeaking(int wordTime, int index, float speed = 0.1f, Action<Monster> Func = null)
    {
        // Same as StartFreeSpeaking but uses the overload that fixes each word's texture by index.
        PlayAudioSource("speak_monster", true, 1.0f);
        StartCoroutine(IESpeaking(wordTime,index,speed, Func));
    }

    public void StopSeaking()
    {
    }

    #endregion


    /// <summary>
    /// 初始化怪物的状态
    /// </summary>
    /// <param name="MonsterID"></param>
    /// <param name="speed"></param>
    public void InitMonsterFun(int MonsterID, float speed) 
    {
        // Initialises a pooled monster from its config entry. Method is set before the runes are
        // built, because CreateNormalRune and OrderRuneList read it. The ID must be present in
        // dicMonster, since the indexer throws on a missing key.
        GameResourse.MonsterConfig config = GameResourse.GetInstance().dicMonster[MonsterID];
        Method = config.Method;
        // Picks NumberOfSymbols symbols from the config; when no draw is needed, the config's own
        // array comes back and is then rewritten in place by GetExceptSpetialSymbols.
        int[] allSymbols = GetSymbols(MonsterID);

        isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().selectHeroScr.IsHaveWeapon;
        MonsterInitRune(allSymbols.Length, allSymbols);
        MonsterSpeed = speed;
        SaveMonsterSpeed = speed;
        // Takes the level's current counter and then increments it, so monsters in one level get
        // 0, 1, 2, ... in spawn order; the monster also registers itself in the level's
        // MonsterList.
        mId = TouchDotaConfig.GetCurrentLevel().monId++;
        TouchDotaConfig.GetCurrentLevel().MonsterList.Add(this);
    }

    public void InitMonsterFun(int[] sysmbols, int symbolNum, int method, float speed) 
    {
        // Same initialisation as the config-based overload, with symbols, count and Method passed
        // in directly.
        Method = method;
        int[] allSymbols = GetSymbols(sysmbols, symbolNum);

        isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().selectHeroScr.IsHaveWeapon;
        MonsterInitRune(allSymbols.Length, allSymbols);
        MonsterSpeed = speed;
        SaveMonsterSpeed = speed;
        mId = TouchDotaConfig.GetCurrentLevel().monId++;
        TouchDotaConfig.GetCurrentLevel().MonsterList.Add(this);
    }

    #region random symbols



    /// <summary>
    /// 从符号中随机取出指定数量
    /// </summary>
    /// <param name="symbols"></param>
    /// <param name="runeCount"></param>
    /// <returns></returns>
    private int[] GetSymbols(int[] symbols, int runeCount)
    {
        // Draws runeCount distinct symbols only when fewer than the array holds; a count equal to
        // or above the length returns the whole array itself, so the rune count then follows the
        // array length.
        if (runeCount < symbols.Length)
        {
            int[] array = new int[runeCount];
            List<int> symbol_list = new List<int>();
            for (int i = 0; i < symbols.Length; i++)
            {
                symbol_list.Add(symbols[i]);
            }
            for (int i = 0; i < runeCount; i++)
            {
                int randomInt = UnityEngine.Random.Range(0, symbol_list.Count);
                array[i] = symbol_list[randomInt];
                symbol_list.RemoveAt(randomInt);
            }
            return array;
        }
        else
        {
            return symbols;
        }
    }

    private int GetRuneNameExceptSpecial(int runeName)
    {
        // Maps the configured excepted rune value to 1 and passes any other value through
        // unchanged.
        if (runeName == XmlHelper.GetInstance().exceptRune)
        {
            return 1;
        }
        return runeName;
    }

    private void GetExceptSpetialSymbols(ref int[] symbols)
    {
        // When LoadSceneMain.SceneLevel equals 1003 the substitution is skipped and the symbols
        // are used as drawn.
        if (LoadSceneMain.SceneLevel == 1003)
        {
            return;
        }

        for (int i = 0; i < symbols.Length; i++)
        {
            symbols[i] = GetRuneNameExceptSpecial(symbols[i]);
        }
        

    }

    private int[] GetSymbols(int monsterID)
    {
        // Same draw as the array overload, using the config's NumberOfSymbols and Symbols; the
        // dictionary is indexed twice, and a missing ID throws.
        int glyphNumber = GameResourse.GetInstance().dicMonster[monsterID].NumberOfSymbols;
        int[] glyphSymbols = GameResourse.GetInstance().dicMonster[monsterID].Symbols;
        if (glyphNumber < glyphSymbols.Length)
        {
            int[] array = new int[glyphNumber];
            List<int> symbol_list = new List<int>();
            for (int i = 0; i < glyphSymbols.Length; i++)
            {
                symbol_list.Add(glyphSymbols[i]);
            }
            for (int i = 0; i < glyphNumber; i++)
            {
                int randomInt = UnityEngine.Random.Range(0, symbol_list.Count);
                array[i] = symbol_list[randomInt];
                symbol_list.RemoveAt(randomInt);
            }
            return array;
        }
        else
        {
            return glyphSymbols;
        }

    }
    #endregion
}
