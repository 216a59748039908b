/*
 * Runs a scripted boss fight as a stage counter. The boss stays frozen and invincible while it
 * sends out waves of saw, gun and hammer minions from the object pool. Each wave ends either when
 * the spawned saws call back through SawReturn, or when Update, polling CollectGun or
 * CollectHummer, finds every tracked minion inactive. CheckAnimation watches the Animator and
 * spawns a wave once the Saw, Gun or Hummer state passes a set fraction, guarded by a one-shot
 * flag. After the second hammer wave the boss turns vulnerable, and destroying its runes starts a
 * timed explosion; OnEnable resets per-fight state so a pooled boss can restart.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Stage sequence: 0, the first saw is out; SawReturn moves to 1 and starts four guns; when all
/// guns are gone, Update fires saws and moves to 2; after two saws return, SawReturn moves to 3
/// with four hammers; when the hammers are gone, 4 brings one big half-speed gun; when it is gone,
/// 5 brings three saws; after three returns, 6 brings five hammers; when they are gone, 7 unlocks
/// runes; when enough runes are destroyed, 8 starts BOOM.
/// </summary>
public class Boss_bianxingjingang: MonoBehaviour
{
    // attach Monster obj scrpit
    private Monster monsterSrc;
    // 判断是否执行过锁光芒
    private bool isRuneLock;
    #region Bomb

    /// <summary>
    /// 爆炸时,用判断,人的是否贴太近 
    /// </summary>
    ///
    // 半径
    private float colliRadius = 0;
    // 引用碰撞体
    private CapsuleCollider capColli = null;
    // 爆炸特效
    private Transform boomEffect = null;

    #endregion


    #region Gun

    // 枪的位置符
    private Transform gun1Obj;
    /// <summary>
    /// Spawn point for the last gun of each wave; GunCall compares a spawn position with it to
    /// decide which gun gets enlarged.
    /// </summary>
    private Transform gun2Obj;
    // 发射gun的时间
    private float gCallDelta;
    // 记录总枪数
    private int gunCount;
    // 记录当前枪次数
    private int gunCounter;
    // 记录当前阶段
    private int stageNum = 0;

    #endregion

    #region Saw
    // 开始时小怪开始旋转时间
    private float startSawTime;
    // 小刀的位置
    private Transform saw1Obj;
    /// <summary>
    /// Used for the stage-0 saw and for any saw spawned after smallSawCounter runs out; saws
    /// spawned at saw1Obj instead follow the parabola from CountABC.
    /// </summary>
    private Transform saw2Obj;
    #endregion

    #region Color

    // 变色引用
    private SkinnedMeshRenderer meshRender = null;
    // 最初的颜色
    private Color origColor;

    #endregion

    #region Hummer

    // 记录召唤的榔头
    private List<Monster> hObjList;
    // 记录召唤的枪
    private List<Monster> gObjList;
    // 记录从第一阶段离场的锤子数量
    private int hummerExitNum = 0;

    #endregion

    #region Master

    // 敌人飞行速度
    private float allSpeedPer;
    // 召唤时间间隔
    private float hCallDelta;
    // 记录小刀个数
    private int smallSawCount;
    // 记录方向
    private int smallSawCounter;
    /// <summary>
    /// 记录小刀是否全部回来
    /// </summary>
    private int recycleSmallSaw = 0;
    // 检测
    private bool isSawAttack = false;
    // 记录enum枚举是否开始动画
    private bool isGunAttack = false;
    // 是否召唤完所有枪
    private bool isStartCollectGun = false;
    // 是否要召唤锤子
    private bool isStartCollectHummer = false;
    // 是否要开始锤子下落
    private bool isHummerAttack = false;
    #endregion

    #region BOOM

    /// <summary>
    /// Seconds BOOM spends tinting the boss toward red before the blast; Awake sets it to 4.
    /// </summary>
    private float boomTime;
    /// <summary>
    /// Makes Update zero the boss speed only on its first active frame, so the RestoreSpeed call in
    /// the stage 6 to 7 step is not overridden afterwards.
    /// </summary>
    private bool isStopMove;
    //记录招到第几个锁光芒
    private int unlockRune = 5;

    #endregion

    // 大刀飞行速度翻倍
    private float bigDaodanSpeed;
    // bool变量，只有当第一阶段锤子在屏幕中呆完一次循环后，才可以再次召唤锤子
    public bool isHummerOverLevel1;
    // defined individual variable for calc function
    float a;
    /// <summary>
    /// Together with a, these are the coefficients of y = a·x² + b·x + c that CountABC fits once in
    /// Awake and hands to each small saw through SetSmallSaw.
    /// </summary>
    float b;
    float c;
    /// <summary>
    /// Ensures the opening SawAttack is scheduled only once per enable.
    /// </summary>
    private bool isStartBattle;
    /// <summary>
    /// While false, Update skips the whole stage machine but still runs CheckAnimation.
    /// </summary>
    public bool isAllActivity;
    public bool isStartBoom;

    void Awake()
	{
        // Requests this boss's configuration for the current level; GunCall, CallSaw and
        // HummerCall later read dicBossBXJG by the keys 1daodan, 1saw and 1hummer.
        GameResourse.GetInstance().LoadBoss_Bianxingjingang(TouchDotaConfig.GetCurrentLevel().currentLevel);
        monsterSrc = GetComponent<Monster>();
        boomEffect = transform.Find("boom");
        // Invincible from the start; only the move from stage 6 to 7 clears it.
        monsterSrc.isInvincible = true;
        // Multiplier on every configured minion speed; for example a configured Speed of 200 gives
        // a minion speed of 1.
        allSpeedPer = 0.005f;
        hCallDelta = 0.4f;
        gCallDelta = 0.6f;
        startSawTime = 2f;
        boomTime = 4;
        // Speed factor for the stage-4 gun, so GunCall halves its speed.
        bigDaodanSpeed = 0.5f;
        recycleSmallSaw = 0;

        meshRender = GetComponentInChildren<SkinnedMeshRenderer>();
        // Original tint, put back in OnDisable after BOOM has lerped the material toward red.
        origColor = meshRender.material.color;

        capColli = GetComponent<CapsuleCollider>();
        // Original capsule radius, restored in OnDisable because BOOM multiplies it by 20.
        colliRadius = capColli.radius;
        gun1Obj = transform.Find("gun1");
        gun2Obj = transform.Find("gun2");
        saw2Obj = transform.Find("saw2");
        saw1Obj = transform.Find("saw1");
        hObjList = new List<Monster>();
        gObjList = new List<Monster>();
        gunCount = 0;
        gunCounter = 0;
        smallSawCount = 2;
        // smallSawCounter counts down the saws that may still spawn at saw1Obj; once it reaches 0,
        // CallSaw switches to saw2Obj.
        smallSawCounter = smallSawCount;
        unlockRune = 5;
        isHummerOverLevel1 = false;

        // bezier predefine
        c = 1;
        // Fits the parabola from saw1Obj to the hero position once, with c = 1; the saws reuse
        // these coefficients for the rest of this object's life.
        CountABC();
    }

    /// <summary>
    /// Resets every flag, counter and minion list so a pooled boss starts again from stage 0; the
    /// references and coefficients cached in Awake are left as they are.
    /// </summary>
    void OnEnable()
	{
        isStartBattle = false;
        isAllActivity = true;
        isStartBoom = false;
        isRuneLock = false;
       
        isSawAttack = false;
        isGunAttack = false;
        isHummerAttack = false;
        hummerExitNum = 0;
        smallSawCounter = smallSawCount;
        gunCounter = 0;
        recycleSmallSaw = 0;
        hObjList.Clear();
        gObjList.Clear();

        isStartCollectGun = false;

        isStartCollectHummer = false;

        isStopMove = false;
        stageNum = 0;
        monsterSrc.PlayAudioSource("bxjg_bianxing", false, 1f);
    }

	// Use this for initialization
	void Start () 
	{
	}


    /// <summary>
    /// Update this instance.
    /// </summary>
    ///
	void Update() 
	{

        if (isAllActivity)
        {
            // The opening saw attack fires startSawTime (2 seconds) after the first active frame.
            if (!isStartBattle)
            {
                isStartBattle = true;

                Invoke("SawAttack", startSawTime);
            }

            // 仅开始动画时，才进行冻住
            if (!isStopMove)
            {
                isStopMove = true;
                monsterSrc.MonsterSpeed = 0;

            }

            // Locks the runes once after the Monster reports IsRuneFinish; isRuneLock stops the
            // call from repeating each frame.
            if (monsterSrc.IsRuneFinish && !isRuneLock)
            {
                isRuneLock = true;
                monsterSrc.RuneLock(0, 0, false);
            }

        
            // 阶段1， 检测枪的声明周期, 进行小刀攻击1
            if (stageNum == 1 && CollectGun())
            {
                // SawAttack only triggers the animation; CallSaw runs later from CheckAnimation,
                // after stageNum has become 2 here, so it spawns the two-saw wave.
                SawAttack();
                stageNum++;
            }
                // 阶段2, 禁止交互，召唤锤子
            else if (stageNum == 3 && CollectHummer())
            {
                stageNum++;
                // stageNum is raised to 4 before GunAttack starts, so GunAttack picks a wave of
                // one gun.
                StartCoroutine("GunAttack");
            }
                // 阶段4, 检测枪的声明周期, 进行小刀攻击2
            else if (stageNum == 4 && CollectGun())
            {
                stageNum++;
                // stageNum is already 5 when CheckAnimation later starts CallSaw, giving the
                // three-saw wave.
                SawAttack();
            }
                // 阶段6，锤子都消失了，提前显露弱点
            else if (stageNum == 6 && CollectHummer()) 
            {
                stageNum++;
                // The boss becomes damageable only after the second hammer wave has gone.
                monsterSrc.isInvincible = false;
                // 6颗绿锁并可以恢复速度
                monsterSrc.RestoreSpeed();
                // unlockRune is 5; stage 7 waits until DestroyRune reaches that number.
                monsterSrc.UnRuneLock(0, unlockRune, 2);
            }
                //阶段7， 使用光芒爆炸人的技能-过场-boss触发障碍物墙体
            else if (stageNum == 7 && monsterSrc.DestroyRune >= unlockRune)
            {
                // Freezes the boss and starts BOOM; stageNum 8 matches no branch, so the stage
                // machine stops here.
                stageNum++;
                // 冻住敌人
                monsterSrc.MonsterSpeed = 0;
                monsterSrc.UnRuneLock(0, 0, 1);
                // 爆炸
                StartCoroutine("BOOM");
            }
        }

        // 只要动作可以动，则一直执行
        CheckAnimation();
	
	}

    //enemy death or leave scene
    void OnDisable()
    {
        // Undoes BOOM's effects so the next pooled use starts with the normal collider, a hidden
        // effect and the original colour.
        capColli.radius = colliRadius;
        boomEffect.gameObject.SetActive(false);
        meshRender.material.color = origColor;
    }
		
	// 实时检测动画进度
    void CheckAnimation()
    {
        // Checks layer 0 every frame; each branch spawns once per request because its flag
        // (isSawAttack, isGunAttack, isHummerAttack) is cleared before spawning.
        AnimatorStateInfo stateInfo = monsterSrc.anim.GetCurrentAnimatorStateInfo(0);
        // 检测光波动画，进程超过20%后，进行召唤
        if (stateInfo.IsName("Saw") && isSawAttack && stateInfo.normalizedTime >= 0.2f)
        {
            isSawAttack = false;
            monsterSrc.PlayAudioSource("bxjg_attack1", false, 1f);
            StartCoroutine("CallSaw");
        }
        else if (stateInfo.IsName("Gun"))
        {
            // 如果动画播放到30%时，并且可以召唤，进行召唤
            if (isGunAttack && stateInfo.normalizedTime >= 0.3f)
            {
                monsterSrc.PlayAudioSource("bxjg_attack2", false, 1f);

                isGunAttack = false;
                // Spawns one gun and resets the Gun bool, so the next loop pass in GunAttack can
                // set it again for the following gun.
                GunCall();
                // 动画重复开始
                monsterSrc.anim.SetBool("Gun", false);
            }

        }
        else if (stateInfo.IsName("Hummer") && isHummerAttack 
            && stateInfo.normalizedTime >= 0.3f)
        {
            monsterSrc.PlayAudioSource("bxjg_attack3", false, 1f);

            isHummerAttack = false;
            StartCoroutine("HummerCall");
        }
    }


    // 召唤锤子
    IEnumerator HummerCall()
    {
        int count = 0;
        // currentIndex
        int i = 0;
        // Wave size and first ID index depend on the stage: stage 3 spawns 4 hammers with IDs 0 to
        // 3, and stage 6 spawns 5 with IDs 4 to 8, so the 1hummer config needs at least 9 IDs.
        if (stageNum == 3)
        {
            count = 4;
        }
        else if (stageNum == 6)
        {
            count = 5;
            i = 4;
        }
        else
        {
            count = 5;

        }

        List<Vector3> hPosList = new List<Vector3>();
        hPosList.AddRange(CounterHpos(count));
        // Reversed, so hammers spawn starting from the last position CounterHpos computed.
        hPosList.Reverse();
        // Each hammer starts at the top of the level's screen range, directly above its target, so
        // Boss_bxjg_hummer moves it straight down.
        float y = TouchDotaConfig.GetCurrentLevel().screenRangeMax.y;
        GameResourse.Boss_Bianxingjingang monConfig = GameResourse.GetInstance().dicBossBXJG["1hummer"];
        int[] MonsterIDs = monConfig.MonsterIDs;

        int j = 0;
        while (count > 0)
        {
            Vector3 pos = new Vector3(hPosList[j].x, y, hPosList[j].z);
            GameObject hummer = ObjectPool.GetInstance().GetObject("1hummer", pos, 
                Quaternion.identity, ObjectPool.PrefabType.Monster);
            Monster humMonScr = hummer.GetComponent<Monster>();
            // init monster
            humMonScr.Method = GameResourse.GetInstance().dicMonster[MonsterIDs[i]].Method;
            hummer.SetActive(true);
            int[] symbols = GetSymbols(MonsterIDs[i]);
            humMonScr.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
            humMonScr.MonsterInitRune(symbols.Length, symbols);
            // Held at speed 0 while falling; the hammer script calls RestoreSpeed once it lands.
            humMonScr.MonsterSpeed = 0;
            humMonScr.SaveMonsterSpeed = monConfig.Speed * allSpeedPer;
            humMonScr.mId = TouchDotaConfig.GetCurrentLevel().monId++;
            humMonScr.isBossAttach = true;

            Boss_bxjg_hummer bxgjHummerScr = hummer.GetComponent<Boss_bxjg_hummer>();
            // 退出时，需要-1
            bxgjHummerScr.bossScr = this;
            // bossScr lets the hammer report HummerDestroy when disabled; targetPos is its landing
            // point.
            bxgjHummerScr.targetPos = hPosList[j++];


            TouchDotaConfig.GetCurrentLevel().MonsterList.Add(humMonScr);
            // 将数据挂载到OBJ上
            hObjList.Add(humMonScr);
            // 增加数量
            i++;
            // hummerExitNum rises for each spawned hammer and HummerDestroy lowers it for each
            // disabled one.
            hummerExitNum++;
            count--;
            // Collection is enabled right after the last hammer spawns, before the final wait, so
            // Update can already test CollectHummer.
            if (count <= 0 && stageNum == 3)
            {
                // 召唤之后，用以判断什么时候开始召唤枪
                isStartCollectHummer = true;
            }
            // 当第一个阶段结束后，全部锤子算离场
            else if (count <= 0 && stageNum == 6)
            {
                // 召唤之后，用以判断什么时候开始召唤枪
                isStartCollectHummer = true;
            }
           
            // hCallDelta (0.4 s) spaces the hammers, so a wave of 5 waits 2 seconds in total.
            yield return new WaitForSeconds(hCallDelta);
        }

        // 第一阶段执行完成后，任可执行
        isHummerOverLevel1 = true;
    }

    // 划分锤子台子自己的位置
    Vector3[] CounterHpos(int count)
    {
        // Spreads count landing points toward lower world x, starting from the 80% screen-width
        // point. The first half, rounded up, use the sea spawner's height and depth; the rest use
        // the land spawner's height and the boss depth.
        Vector3[] vec = new  Vector3[count];
        Vector3 rightPos =  Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f, Screen.height, transform.position.z));
        Vector3 leftPos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.8f, Screen.height, transform.position.z));

        // delta divides the distance between the 50% and 80% screen points by count/2. Example: a
        // 3-unit span and count 4 give delta 1.5, so the points lie 0, 1.5, 3 and 4.5 below
        // leftPos.x.
        float delta = Mathf.Abs(leftPos.x - rightPos.x) / (count * 0.5f);
        // Rounds up: 2 for 4 hammers, 3 for 5.
        int centerIndex = Mathf.CeilToInt(count / 2f);
        for (int i = 0; i < centerIndex; i++)
        {
            vec[i] = new Vector3(leftPos.x - delta * i, 
                TouchDotaConfig.GetCurrentLevel().MonsterCreater_sea.transform.position.y,
                TouchDotaConfig.GetCurrentLevel().MonsterCreater_sea.transform.position.z);
        }
        for (int i = centerIndex; i < count; i++)
        {
            vec[i] = new Vector3(leftPos.x - delta * i,
                TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position.y,
                transform.position.z);
        }
        return vec;
    }



    // 召唤枪
    void GunCall()
    {
        GameResourse.Boss_Bianxingjingang monConfig = GameResourse.GetInstance().dicBossBXJG["1daodan"];
        int[] MonsterIDs = monConfig.MonsterIDs;
        // init positon
        Vector3 pos = gun1Obj.position;
        float speedper = 1;
        // The last gun of a wave comes from gun2Obj and arms CollectGun. In stage 1 (gunCount 4),
        // gunCounter values 0 to 2 give differences 4, 3 and 2, so gun1Obj is used; gunCounter 3
        // gives 1, so gun2Obj is used. In stage 4 (gunCount 1), the only gun gives 1 - 0 = 1.
        if (gunCount - gunCounter <= 1)
        {
            pos = gun2Obj.position;
            isStartCollectGun = true;
            
        }
        // Stage-1 guns use IDs 0 to 3 in order; the stage-4 gun always takes the last ID at half
        // speed.
        int currentIndex = gunCounter;
        // the last one, all heavy guns have been called
        if (stageNum == 4)
        {
            currentIndex = MonsterIDs.Length - 1;
            speedper *= bigDaodanSpeed;
        }

        GameObject enititys = ObjectPool.GetInstance().GetObject("1daodan", pos, 
            Quaternion.identity, ObjectPool.PrefabType.Monster);
        // Only the gun spawned at gun2Obj is enlarged through Boss_bxjg_gun.ChangeScale.
        if (pos == gun2Obj.position)
        {
            Boss_bxjg_gun bm = enititys.GetComponent<Boss_bxjg_gun>();
            bm.ChangeScale();
        }
        Monster monScr = enititys.GetComponent<Monster>();
        monScr.Method = GameResourse.GetInstance().dicMonster[MonsterIDs[currentIndex]].Method;
        enititys.SetActive(true);
        int[] symbols = GetSymbols(MonsterIDs[currentIndex]);
        monScr.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
        monScr.MonsterInitRune(symbols.Length, symbols);
        monScr.MonsterSpeed = monConfig.Speed * allSpeedPer * speedper;
        monScr.SaveMonsterSpeed = monConfig.Speed * allSpeedPer * speedper;
        monScr.mId = TouchDotaConfig.GetCurrentLevel().monId++;
        monScr.isBossAttach = true;

        // Registered in the level's MonsterList as well as in gObjList; CollectGun looks only at
        // gObjList.
        TouchDotaConfig.GetCurrentLevel().MonsterList.Add(monScr);

        gObjList.Add(monScr);
        gunCounter++;
    }

    // 小刀攻击
    void SawAttack()
    {
        // Only triggers the animation; CheckAnimation spawns the saws once the Saw state passes
        // 20%.
        monsterSrc.anim.SetTrigger("Saw");
        isSawAttack = true;
    }

    // 召唤小刀
    IEnumerator CallSaw()
    {
        // Stage 0 spawns one saw from saw2Obj with ID 0. Stage 2 spawns two saws from saw1Obj with
        // IDs 1 and 2. Stage 5 spawns three saws with IDs 0 to 2: smallSawCounter starts at 2, so
        // the first two come from saw1Obj, and the third finds it at 0 and uses saw2Obj. Any other
        // stage leaves count at 0 and spawns nothing.
        Vector3 pos = Vector3.zero;
        int count = 0;
        int monIdIndex = 0;
        // 第一阶段
        if (stageNum == 0)
        {
            // 固定出一个小刀
            count = 1;
            monIdIndex = 0;
            smallSawCounter = smallSawCount;


            pos = saw2Obj.position;

        }
        // 第二阶段
        // +2 小刀，一号位
        else if (stageNum == 2)
        {
            smallSawCounter = smallSawCount;
            monIdIndex = 1;
            count = smallSawCount;
            pos = saw1Obj.position;

        }
        else if (stageNum == 5)
        {
            monIdIndex = 0;
            smallSawCounter = smallSawCount;
            count = 1 + smallSawCount;
            pos = saw1Obj.position;

        }

        // Gap between saws: 0.3 s, raised to 0.5 s once a saw1Obj saw has spawned.
        float createTime = 0.3f;
        while (count > 0)
        {
            if (smallSawCounter <= 0 && count >= 1)
            {
                pos = saw2Obj.position;

            }

            // 计数
            count--;
            smallSawCounter--;
            // 召唤小刀
            GameObject saw = ObjectPool.GetInstance().GetObject("1saw", pos, Quaternion.identity,
                ObjectPool.PrefabType.Monster);
            
            // 二段小刀
            GameResourse.Boss_Bianxingjingang monConfig = GameResourse.GetInstance().dicBossBXJG["1saw"];
            int[] MonsterIDs = monConfig.MonsterIDs;
            // monIdIndex advances for each saw, so the 1saw config needs at least 3 IDs.
            int monsterID = MonsterIDs[monIdIndex++];
            // 读配置
            Monster sawMonScr = saw.GetComponent<Monster>();
            sawMonScr.Method = GameResourse.GetInstance().dicMonster[monsterID].Method;
            saw.SetActive(true);
            int[] symbols = GetSymbols(monsterID);
            sawMonScr.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
            sawMonScr.MonsterInitRune(symbols.Length, symbols);
            sawMonScr.MonsterSpeed = GameResourse.GetInstance().dicBossBXJG["1saw"].Speed * allSpeedPer;
            sawMonScr.SaveMonsterSpeed = GameResourse.GetInstance().dicBossBXJG["1saw"].Speed * allSpeedPer;
            sawMonScr.mId = TouchDotaConfig.GetCurrentLevel().monId++;

            // Set here and cleared by Boss_bxjg_saw once a killed saw has flown back to retrunPos.
            sawMonScr.isContinueLive = true;
            sawMonScr.isBossAttach = true;
            // Boss_bxjg_saw配置
            Boss_bxjg_saw bxgjSawScr = saw.GetComponent<Boss_bxjg_saw>();
            // 固定死亡位置
            bxgjSawScr.retrunPos = pos;
            bxgjSawScr.bossScri = this;
            // Position equality picks the path: saws from saw1Obj receive the coefficients a, b
            // and c, while saws from saw2Obj are never marked small.
            if (pos == saw1Obj.position)
            {
                bxgjSawScr.SetSmallSaw(a, b, c);
                createTime = 0.5f;
            }
            
            TouchDotaConfig.GetCurrentLevel().MonsterList.Add(sawMonScr);
            yield return new WaitForSeconds(createTime);
        }
    }

    // 获取符文组合
    int[] GetSymbols(int monsterID)
    {
        // When NumberOfSymbols is below the configured Symbols length, picks that many distinct
        // entries at random without replacement; for example, Symbols {4, 7, 9} with number 2
        // could give {9, 4}. Otherwise the configured array is returned unchanged.
        int number = GameResourse.GetInstance().dicMonster[monsterID].NumberOfSymbols;
        int[] symbols = GameResourse.GetInstance().dicMonster[monsterID].Symbols;
        if (number < symbols.Length)
        {
            int[] currentSymbols = new int[number];
            List<int> tempSymbol = new List<int>();
            for (int i = 0; i < symbols.Length; i++)
            {
                tempSymbol.Add(symbols[i]);
            }
            for (int i = 0; i < number; i++)
            {
                // The int overload of Random.Range excludes the upper bound, so index is always a
                // valid list position.
                int index = Random.Range(0, tempSymbol.Count);
                currentSymbols[i] = tempSymbol[index];
                tempSymbol.RemoveAt(index);
            }
            return currentSymbols;
        }
        return symbols;
    }

    // 判断小刀是否回来
    public  void SawReturn()
    {
        // 阶段1
        if (stageNum == 0)
        {
            // First saw returned: stage 1 is set before GunAttack so that it picks the four-gun
            // wave.
            stageNum++;
            StartCoroutine("GunAttack");
        }
        else if (stageNum == 2)
        {
            // The stage-2 wave ends after smallSawCount (2) saws have been disabled; stage 5 needs
            // one more, 3, matching the saws CallSaw spawned.
            recycleSmallSaw++;
            if (recycleSmallSaw >= smallSawCount)
            {
                // 回收小刀
                recycleSmallSaw = 0;
                smallSawCounter = smallSawCount;
                stageNum++;
                // stageNum is raised before HummerAttack, so HummerCall reads 3 here and 6 below.
                HummerAttack();
            }
        }
        else if (stageNum == 5)
        {
            recycleSmallSaw++;
            if (recycleSmallSaw >= smallSawCount + 1)
            {
                // 回收小刀
                recycleSmallSaw = 0;
                smallSawCounter = smallSawCount;
                stageNum++;
                HummerAttack();
            }
        }
    }

    // 各检查是否收回全枪击
    IEnumerator GunAttack()
    {
        // Cleared so CollectGun cannot report the wave finished before its last gun is fired.
        isStartCollectGun = false;
        if (stageNum == 1)
        {
            gunCount = 4;
        }
        else if (stageNum == 4)
        {
            gunCount = 1;
        }
        // Re-arms the Gun animation every gCallDelta (0.6 s) until GunCall, run from
        // CheckAnimation at 30% of the Gun state, has raised gunCounter to gunCount.
        while (gunCounter < gunCount)
        {
            monsterSrc.anim.SetBool("Gun", true);
            isGunAttack = true;

            yield return new WaitForSeconds(gCallDelta);
        }
        // 重置计数器
        gunCounter = 0;
      	StopCoroutine("GunAttack");
    }

    // 检测枪收回，没收回的继续，没有足够数量 =》继续介入，直到召唤完
    bool CollectGun()
    {
        // Returns true once per wave, after the last gun has been fired and every gun in gObjList
        // is inactive; the flag is then cleared, so later frames return false.
        if (isStartCollectGun)
        {
            
            for (int i = 0; i < gObjList.Count; i++)
            {
                // Inactive entries are removed in place; stepping i back keeps the element that
                // shifts into slot i from being skipped.
                if (!gObjList[i].gameObject.activeSelf)
                {
                    gObjList.RemoveAt(i);
                    i--;
                }
            }
            if (gObjList.Count <= 0)
            {
                isStartCollectGun = false;
                return true;
            }
        }
        return false;
    }
    // 锤子下落
    public void HummerAttack()
    {
        monsterSrc.anim.SetTrigger("Hummer");
        isHummerAttack = true;
        // Collection stays off until HummerCall has spawned the whole wave.
        isStartCollectHummer = false;
    }


    // 检测锤子收回，没收回的继续，没有足够数量 =》继续介入，直到召唤完
    bool CollectHummer()
    {
        // Same pattern as CollectGun for the hammer list: true once, after the whole wave is out
        // and every hammer is inactive.
        if (isStartCollectHummer)
        {

            for (int i = 0; i < hObjList.Count; i++)
            {
                if (!hObjList[i].gameObject.activeSelf)
                {
                    hObjList.RemoveAt(i);
                    i--;
                }
            }
            if (hObjList.Count <= 0)
            {
                isStartCollectHummer = false;
                return true;
            }
        }
        return false;
    }

    // 当铁锤落下到离场景时
    public void HummerDestroy()
    {
        // Called from each hammer's OnDisable.
        hummerExitNum--;
    }





    /// <summary>
    /// Cancels a running BOOM; stopping by name works because BOOM is started with
    /// StartCoroutine("BOOM").
    /// </summary>
    public void StopBOOM()
    {
        StopCoroutine("BOOM");
    }

    IEnumerator BOOM()
    {
        float timer  = 0;
        isStartBoom = true;
        monsterSrc.PlayAudioSource("bxjg_alarm", true, 1f);

        while (timer < boomTime)
        {
            // Each frame the colour moves deltaTime × 0.5 of the remaining way to red; at 60 fps
            // that is about 0.83% per frame, so after 4 s it is roughly 86% of the way there.
            timer += Time.deltaTime;
            // 爆炸前的变色
            meshRender.material.color = Color.Lerp(meshRender.material.color, Color.red,
                Time.deltaTime * 0.5f);
            yield return new WaitForEndOfFrame();
        }
        monsterSrc.PlayAudioSource("robot_atomic_boom", false, 1f);
        monsterSrc.isInvincible = true;
        boomEffect.gameObject.SetActive(true);

        // After 1.5 s the capsule grows to 20 times its original radius; the boss has been made
        // invincible again before the blast.
        yield return new WaitForSeconds(1.5f);
        // 如果你的位置离我超过2米，则毁灭
        capColli.radius =  colliRadius * 20;
    }
    /// <summary>
    /// Solves y = a·x² + b·x + c through the saw1Obj point and the hero point, with c fixed at 1.
    /// Example: saw1Obj at (2, 3) and hero at (-2, 1) give b = (12 − 4 − 4 + 4)/(8 + 8) = 0.5 and a
    /// = (1 + 1 − 1)/4 = 0.25; both points check out. The denominators need both x values nonzero
    /// and different.
    /// </summary>
    void CountABC()
    {
        Vector3 smallpos =  saw1Obj.position;
        Vector3 hero = TouchDotaConfig.GetCurrentLevel().heroPosParent.transform.position;
        b = (smallpos.y * Mathf.Pow(hero.x, 2) - c * Mathf.Pow(hero.x, 2) - hero.y * Mathf.Pow(smallpos.x, 2) + c * Mathf.Pow(smallpos.x, 2))
            /
        (smallpos.x * Mathf.Pow(hero.x, 2) - hero.x * Mathf.Pow(smallpos.x, 2));
        a = (hero.y  - b * hero.x - c ) /  Mathf.Pow(hero.x, 2);
    }
}
