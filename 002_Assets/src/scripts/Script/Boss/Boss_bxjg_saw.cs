/*
 * Controls a saw minion spawned by the boss. Saws marked small by SetSmallSaw take over their own
 * movement and follow the parabola y = a·x² + b·x + c toward lower x. Any saw that is killed flies
 * back to retrunPos before release. OnDisable calls SawReturn on the boss while the boss is
 * active, and that call is what advances the boss's saw stages.
 */
using UnityEngine;

public class Boss_bxjg_saw : MonoBehaviour {
    // boss script
    public Boss_bianxingjingang  bossScri;
    private Monster monsterScr;
    // 判断是否为小刀
    private bool isSmall;
    // 固定死亡位置
    public   Vector3  retrunPos;
    // 记录移动速度
    private float moveSpeed;
    // 小怪是否可以返回计数
    private bool isCanMove;
    private bool isCollect;
    private bool isCounted;
    private float roSpeed;
    public float a;
    public float b;
    public float c;

	// Use this for initialization
	void Awake ()
    {
        monsterScr = GetComponent<Monster>();
        moveSpeed = 5;

        a = 0;
        b = 0;
        c = 1;
	}
    void OnEnable()
    {
        // 标记只有第一次时才执行算法
        isCounted = false;
        isSmall = false;
        isCanMove = false;
        isCollect = false;
    }
	void Start ()
    {
       
	}
    void Update()
    {
        // On the first small-saw frame, the Monster's speed is copied into roSpeed and then
        // zeroed, so only this script moves the saw.
        if (!isCounted && isSmall)
        {
            isCounted = true;
            roSpeed = monsterScr.MonsterSpeed;
            monsterScr.MonsterSpeed = 0;
            monsterScr.SaveMonsterSpeed = 0;
        }

        if (isSmall && !isCanMove)
        {
            // x falls by roSpeed per second and y is then recomputed from the parabola, keeping
            // the saw on the curve fitted from saw1Obj to the hero.
            transform.position = new Vector3(transform.position.x - Time.deltaTime * roSpeed, 
                transform.position.y, transform.position.z);
            
            transform.position = CountABC(transform.position.x);

        }


        // Starts the return once, when the Monster reports that it died, needs destroying and was
        // killed.
        if (!isCollect && monsterScr.IsDie && monsterScr.IsNeedDestroy && monsterScr.IsKilled )
        {
            isCollect = true;
            isCanMove = true;

            monsterScr.MonsterSpeed = 0;
            monsterScr.SaveMonsterSpeed = 0;
        }
        Move();
    }


    Vector3 CountABC(float x)
    {
        Vector3 vec = new Vector3(x, a * x * x + b * x  + c, transform.position.z);
        return vec;
    }

    // 回收
    void OnDisable()
    {
        if (bossScri && bossScri.gameObject.activeSelf)
        {
            bossScri.SawReturn();
        }
    }
    /// <summary>
    /// 小怪学习
    /// </summary>
    void Move()
    {
        if (isCanMove)
        {
            transform.position = Vector3.MoveTowards(transform.position,
                retrunPos, Time.deltaTime * moveSpeed);
            // Arrival is judged by x alone: the return ends once the saw is at or to the right of
            // retrunPos.x.
            if (transform.position.x >= retrunPos.x)
            {
                isCanMove = false;
                // 学习结束
                monsterScr.IsKilled = false;
                monsterScr.isContinueLive = false;

            }
        }
    }
    public void SetSmallSaw(float a,float b, float c)
    {
        isSmall = true;

        this.a = a;
        this.b = b;
        this.c = c;
    }

}
