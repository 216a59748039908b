/*
 * Drives a slime boss that lands and then splits on death: the big form becomes two middle forms,
 * and each middle form becomes four small ones, all taken from the pool as copies of this same
 * component. In Behavior each form moves to TargetVec3 and, once its runes are ready, shows only
 * its own share of the symbol list. When a killed big or middle form is disabled, OnDisable
 * restores the original model, marker and collider sizes, splits the remaining symbols with
 * SplitArray, and spawns the children at half or quarter size. With 16 symbols the big form shows
 * 4, each middle form 2 and each small form 1.
 */
using UnityEngine;

public class Boss_shilaimu : MonoBehaviour
{
    private enum state
    {
        big,
        middle,
        small
    }
    /// <summary>
    /// Set to big in OnEnable; a parent overwrites it on each child after activating that child.
    /// </summary>
    private state bossState;

    //剩余符石数量
    public int runeCount;
    public GameObject silaimu_Obj;
    private int bigBossRune ;               //  4  
    private int middleBossRune ;            //  2    
    private int smallBossRune ;               // 1   
    private int middleBossCount ;           // 2 
    private int smallBossCount ;            // 4 
    public int allSymbols;
    private bool IsChangeRune;
    private bool IsUesSkill;

    private Vector3 TargetVec3;
    private Vector3 origalPos;
    /// <summary>
    /// Step rate for MoveTowards; middle and small forms use twice this rate.
    /// </summary>
    private float moveSpeed ;
    private float middleSpeed ;
    private float smallSpeed ;
    private bool isRearchPos;
    public float downY;

    private float gravity ;
    private float time ;
    private Vector3 speed;
    private SphereCollider sphereCollider;
    /// <summary>
    /// These originals are captured in Awake so that OnDisable can undo the scaling a split form
    /// applied to this pooled object.
    /// </summary>
    private Vector3 oriScale;
    private Vector3 oriUp;
    private Vector3 oriCenter;
    private Vector3 oriSphereCenter;
    private float oriRadius;
    private Monster monsterScr;

    public bool isAllActivity;
    // Use this for initialization
    void Awake ()
    {
        bigBossRune = 4;               //  4  
        middleBossRune = 2;            //  2    
        smallBossRune = 1;               // 1   
        middleBossCount = 2;           // 2 
        smallBossCount = 4;            // 4 

        moveSpeed = 2f;
        middleSpeed = 1.2f;
        smallSpeed = 1.2f;

        gravity = -9.8f;
        time = 0.5f;
    

        sphereCollider = GetComponent<SphereCollider>();
        // Eleven equals one big, two middle and eight small bodies.
        GetComponent<Monster>().bossLife = 11;
        oriScale = transform.FindChild("2boss_shilaimu").localScale;
        oriUp = transform.FindChild("Up").localPosition;
        oriCenter = transform.Find("Center").localPosition;
        oriRadius = sphereCollider.radius;
        oriSphereCenter = sphereCollider.center;
        monsterScr = GetComponent<Monster>();
    }

    void OnEnable()
    {
        isAllActivity = true;
        IsChangeRune = false;
        IsUesSkill = false;
        isRearchPos = false;
        speed = Vector3.zero;
        // Every enable starts as big, so the middle and small branches below do not run here;
        // parents set the state after SetActive.
        bossState = state.big;
        if (bossState == state.big)
        {
            // Landing height comes from the land spawner; x and z stay where the boss was spawned.
            downY = TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position.y;
            // Reference point for the arrival check in Behavior.
            origalPos = transform.position;
            Monster monster = GetComponent<Monster>();
            // Held still during the descent; Behavior restores the speed on landing.
            monster.MonsterSpeed = 0;
            TargetVec3 = new Vector3(transform.position.x, downY, transform.position.z);
            runeCount = monster.RuneList.Count;
            monsterScr.MonsterGold = 0;
        }
        else if (bossState == state.middle)
        {
            monsterScr.MonsterGold = 0;
        }
        else if (bossState == state.small)
        {
            monsterScr.MonsterGold = 1;
        }
    }

    void Start()
    {
        if (bossState == state.big)
        {
            monsterScr.MonsterSpeed = 0;
        }
        else if (bossState == state.middle)
        {
            monsterScr.MonsterGold = 0;
        }
        else if (bossState == state.small)
        {
            monsterScr.MonsterGold = 1;
        }
    }
    // Update is called once per frame
    void Update ()
    { 
        if(isAllActivity)
        Behavior();
    }

    void Behavior()
    {
        if (bossState == state.big && !IsUesSkill)
        {
            if (!isRearchPos)
            {
                speed.y = gravity * (time += Time.fixedDeltaTime);

                Vector3 v = Vector3.zero;
                // Both moves are applied each frame; MoveTowards then advances by at most
                // deltaTime * moveSpeed.
                transform.position = Vector3.SmoothDamp(transform.position, TargetVec3, ref v, Time.deltaTime * moveSpeed);
                transform.position = Vector3.MoveTowards(transform.position, TargetVec3, Time.deltaTime * moveSpeed);
                // The form arrives when the gap to the target is at most 1% of its distance to
                // origalPos; starting 10 units above the target, the check passes under about 0.1.
                if (Vector3.Distance(transform.position, TargetVec3) <= Vector3.Distance(transform.position, origalPos) * 0.01f)
                {
                    monsterScr.PlayAudioSource("shilaimu_enter", false,1f);
                    // On landing: sound, camera shake, and RestoreSpeed resumes normal movement.
                    Camera.main.GetComponent<ScreenShake>().isShake = true;
                    isRearchPos = true;
                    GetComponent<Monster>().RestoreSpeed();
                }
            }

            Monster monster = GetComponent<Monster>();
            if (monster.IsRuneFinish && !IsChangeRune)
            {

                // The big form shows what is left after the children's shares: with 16 symbols, 16
                // - 4*2*1 - 2*2 = 4. The value stays in the field, and OnDisable reads it again to
                // split the list.
                bigBossRune = monster.symbols.Length - smallBossCount*middleBossCount*smallBossRune - middleBossCount*middleBossRune;
                monster.RuneDisplay(bigBossRune);
                IsChangeRune = true;
            }
        }

        else if (bossState == state.middle && !IsUesSkill)
        {
            if (!isRearchPos)
            {
                transform.position = Vector3.MoveTowards(transform.position, TargetVec3, Time.deltaTime * moveSpeed*2);
                if (Vector3.Distance(transform.position, TargetVec3) <= Vector3.Distance(transform.position, origalPos) * 0.01f)
                {
                    isRearchPos = true;
                    GetComponent<Monster>().RestoreSpeed();
                }
            }
            Monster monster = GetComponent<Monster>();
            if (monster.IsRuneFinish && !IsChangeRune)
            {
                // Displays middleBossCount (2), which equals middleBossRune.
                monster.RuneDisplay(middleBossCount);
                IsChangeRune = true;
            }
        }
        else if (bossState == state.small)
        {
            if (!isRearchPos)
            {
                transform.position = Vector3.MoveTowards(transform.position, TargetVec3, Time.deltaTime * moveSpeed * 2);
                // Small forms use a tighter 0.1% arrival threshold.
                if (Vector3.Distance(transform.position, TargetVec3) <= Vector3.Distance(transform.position, origalPos) * 0.001f)
                {
                    isRearchPos = true;
                    GetComponent<Monster>().RestoreSpeed();
                }
            }
            Monster monster = GetComponent<Monster>();
            if (monster.IsRuneFinish && !IsChangeRune)
            {
                monster.RuneDisplay(smallBossRune);
                IsChangeRune = true;
            }
        }

    }

    /// <summary>
    /// Skips the first parUesCount symbols, which belong to the parent, and deals the rest into
    /// count equal consecutive blocks; integer division drops any remainder. Example: 16 symbols,
    /// count 2 and parUesCount 4 give blocks of 6 from indices 4-9 and 10-15, and a 17th symbol at
    /// index 16 would go unused.
    /// </summary>
    private int[][] SplitArray(int[] arrayRune,int count,int parUesCount)
    { 
        int childRun = (arrayRune.Length - parUesCount) / count;

        int[][] childArrayRune = new int[count][];
        int arrayRunIndex = parUesCount;

        for (int i = 0; i < count; ++i)
        {
            childArrayRune[i] = new int[childRun];
            for (int j = 0; j < childRun; ++j)
            {
                childArrayRune[i][j] = arrayRune[arrayRunIndex++];
            }
        }
        return childArrayRune;
    }

    /// <summary>
    /// Picks four targets to the right of perantPos by rejection sampling: x offset in [s, 3s], y
    /// offset in [-s, s], and each new point must lie more than s*s from all earlier ones, since
    /// MinDis equals Childscale. Indices 0 to 3 are always written, so count must be at least 4.
    /// For s = 0.5 the x offsets run from 0.5 to 1.5 and the minimum spacing is 0.25.
    /// </summary>
    private Vector3[] RandomTargetVec3Pos(Vector3 perantPos, float Childscale,int count)
    {
        Vector3[] TargetPos = new Vector3[count];
        float maxDis = 3;
        float MinDis = Childscale;


        TargetPos[0] = new Vector3(perantPos.x + UnityEngine.Random.Range(Childscale,maxDis*Childscale),perantPos.y+ UnityEngine.Random.Range(-Childscale,Childscale), perantPos.z);
        int skipIcon = 1;
        // One attempt budget is shared by all points; a rejected point is redrawn at the same
        // index.
        int skip = 30;

        while (skipIcon <= 3 && skip >0)
        {
            TargetPos[skipIcon] = new Vector3(perantPos.x + UnityEngine.Random.Range(Childscale, maxDis * Childscale), perantPos.y + UnityEngine.Random.Range(-Childscale, Childscale), perantPos.z);
               

            if (skipIcon == 1 )
            {
                float dis = Vector3.Distance(TargetPos[skipIcon],TargetPos[skipIcon -1]);
                if (dis >= Childscale * MinDis)
                {
                    skipIcon += 1;
                }
            }
            else if( skipIcon == 2 || skipIcon == 3)
            {

                bool isAllFarAway = true;
                // Checks every pair among points 0 through skipIcon, including pairs that were
                // already accepted.
                for (int i = 0; i < skipIcon ; i++)
                {
                    for (int j = i + 1; j < skipIcon + 1; j++)
                    {
                        float dis2 = Vector3.Distance(TargetPos[i], TargetPos[j]);
                        {
                            if(dis2 <= Childscale * MinDis)
                            {
                                isAllFarAway = false;
                                break;
                            }
                        }
                    }
                    if(!isAllFarAway)
                    {
                        break;
                    }
                }

                if(isAllFarAway)
                {
                    skipIcon += 1;
                }
            }
            skip--;
        }

        // Once all 30 attempts are used, a fixed layout replaces every point: two at y, one at y-s
        // and one at y+s, each with x randomly within one s to the right of perantPos.
        if (skip <= 0)
        {
            TargetPos[0] = new Vector3(perantPos.x + UnityEngine.Random.Range(0f,1f)*Childscale, perantPos.y, perantPos.z);
            TargetPos[1] = new Vector3(perantPos.x + UnityEngine.Random.Range(0f, 1f) * Childscale, perantPos.y - Childscale, perantPos.z);
            TargetPos[2] = new Vector3(perantPos.x + UnityEngine.Random.Range(0f, 1f) * Childscale, perantPos.y + Childscale, perantPos.z);
            TargetPos[3] = new Vector3(perantPos.x + UnityEngine.Random.Range(0f, 1f) * Childscale, perantPos.y , perantPos.z);
        }


        return TargetPos;
    }

    void OnDisable()
    {
        // Sizes are restored first because this pooled object may come back as any form.
        Monster monster = GetComponent<Monster>();
        monster.runePosition.localPosition = oriUp;
        monster.CenterPosition.transform.localPosition = oriCenter;
        this.transform.Find("2boss_shilaimu").localScale = oriScale;
        sphereCollider.radius = oriRadius;
        sphereCollider.center = oriSphereCenter;

        // Splitting happens only when monster.IsKilled is set; any other disable just restores
        // sizes.
        if (bossState == state.big && monster.IsKilled)
        {
            IsUesSkill = true;
            int[] symbols = monster.symbols;
            // Uses bigBossRune as set by Behavior; if that step never ran, it is still 4 from
            // Awake.
            int[][] childArrayRune = SplitArray(symbols, middleBossCount, bigBossRune);
            Vector3 selfVec3 = this.transform.position;
            // Read after the restore above, so this is the original radius.
            float childObjRadius = sphereCollider.radius;
            Vector3 v = TouchDotaConfig.GetCurrentLevel().MonsterCreater_sea.transform.position;
            // This local holds the sea spawner's z, not a height, and becomes the lower child's z.
            float downY = v.z;
            for (int i = 0; i < middleBossCount; i++)
            {
                GameObject newobj = ObjectPool.GetInstance().GetObject("2boss_shilaimu", selfVec3, Quaternion.identity, ObjectPool.PrefabType.Monster);
                // Activated before setup because OnEnable resets the state to big and recomputes
                // TargetVec3; each assignment below overrides those values.
                newobj.SetActive(true);
                Vector3 scale = newobj.transform.FindChild("2boss_shilaimu").localScale;
                Vector3 center = newobj.transform.FindChild("2boss_shilaimu").localPosition;
                // Halves the child's current model scale, which OnDisable restored when that
                // pooled object was last disabled.
                newobj.transform.FindChild("2boss_shilaimu").localScale = new Vector3(scale.x / 2, scale.y / 2, scale.z / 2);
                newobj.transform.FindChild("Up").localPosition = new Vector3(center.x, center.y + childObjRadius*1.3f, center.z);
                newobj.transform.FindChild("Center").localPosition = new Vector3(center.x, center.y + childObjRadius/2.0f, center.z);
                Monster monsterScr = newobj.GetComponent<Monster>();
                monsterScr.IsBoss = true;
                monsterScr.isBossAttach = true;
                newobj.GetComponent<Boss_shilaimu>().bossState = state.middle;
                monsterScr.Method = 1;
                childObjRadius = sphereCollider.radius;
                newobj.GetComponent<SphereCollider>().radius = childObjRadius / 2.0f;
                newobj.GetComponent<SphereCollider>().center = oriCenter / 2.0f;
                // The second child goes down and right and takes the sea spawner's z; the first
                // goes up and right at this boss's z.
                if (i==1)
                {
                    newobj.GetComponent<Boss_shilaimu>().TargetVec3 = new Vector3(transform.position.x + childObjRadius, transform.position.y  - childObjRadius, downY);
                }
                else
                {
                    newobj.GetComponent<Boss_shilaimu>().TargetVec3 = new Vector3(transform.position.x + childObjRadius, transform.position.y + childObjRadius * 2.0f, transform.position.z);
                }
                  
                monsterScr.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
                monsterScr.MonsterInitRune(childArrayRune[i].Length, childArrayRune[i]);
                // Children move at 1.2 times the parent's saved speed, replacing the zero that
                // OnEnable set.
                monsterScr.MonsterSpeed = monster.SaveMonsterSpeed * middleSpeed;
                monsterScr.SaveMonsterSpeed = monster.SaveMonsterSpeed * middleSpeed;
                monsterScr.mId = TouchDotaConfig.GetCurrentLevel().monId++;
                TouchDotaConfig.GetCurrentLevel().MonsterList.Add(monsterScr);
            }
        }

        else if (bossState == state.middle && GetComponent<Monster>().IsKilled)
        {
            int[] symbols = monster.symbols;
            // With 6 symbols: skip 2, then four blocks of (6-2)/4 = 1.
            int[][] childArrayRune = SplitArray(symbols, smallBossCount, middleBossRune);

            // The small forms' offsets and collider are based on the original radius, quartered.
            float childObjRadius = oriRadius;
            // smallBossCount must be at least 4, because the sampler writes four entries.
            Vector3[] TargetVec3s = RandomTargetVec3Pos(this.transform.position, childObjRadius, smallBossCount);
            Vector3 selfVec3 = this.transform.position;
            for (int i = 0; i < smallBossCount; i++)
            {
                GameObject newobj = ObjectPool.GetInstance().GetObject("2boss_shilaimu", selfVec3, Quaternion.identity, ObjectPool.PrefabType.Monster);
                newobj.SetActive(true);
                Vector3 scale = newobj.transform.FindChild("2boss_shilaimu").localScale;
                Vector3 center = newobj.transform.FindChild("2boss_shilaimu").localPosition;
                newobj.transform.FindChild("2boss_shilaimu").localScale = new Vector3(scale.x / 4, scale.y / 4, scale.z / 4);
                newobj.transform.FindChild("Up").localPosition = new Vector3(center.x, center.y + childObjRadius, center.z);
                newobj.transform.FindChild("Center").localPosition = new Vector3(center.x, center.y + childObjRadius / 2.0f, center.z);
                newobj.GetComponent<SphereCollider>().radius = childObjRadius / 4.0f;
                newobj.GetComponent<SphereCollider>().center = oriCenter / 4.0f;
                Monster monsterScr = newobj.GetComponent<Monster>();
                // Small forms are not flagged as bosses, unlike the middle forms.
                monsterScr.IsBoss = false;
                monsterScr.isBossAttach = true;
                newobj.GetComponent<Boss_shilaimu>().bossState = state.small;
                monsterScr.Method = 1;
          
                newobj.GetComponent<Boss_shilaimu>().TargetVec3 = TargetVec3s[i];
                
                monsterScr.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel().isHaveWeapon;
                monsterScr.MonsterInitRune(childArrayRune[i].Length, childArrayRune[i]);
                monsterScr.MonsterSpeed = monster.SaveMonsterSpeed * smallSpeed;
                monsterScr.SaveMonsterSpeed = monster.SaveMonsterSpeed * smallSpeed;
                monsterScr.mId = TouchDotaConfig.GetCurrentLevel().monId++;
                TouchDotaConfig.GetCurrentLevel().MonsterList.Add(monsterScr);

            }
            IsUesSkill = true;
        }

       

    }
}
