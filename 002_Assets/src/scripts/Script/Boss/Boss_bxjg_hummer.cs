/*
 * Moves a boss-spawned hammer straight down to its assigned targetPos, then switches it to the
 * rolling animation and hands movement back to its Monster through RestoreSpeed. On disable it
 * reports to the owning boss through HummerDestroy.
 */
using UnityEngine;

public class Boss_bxjg_hummer : MonoBehaviour {
    // 向下前进
    private bool isCanDwon;
    // 向下速度
    private float downSpeed;
    // 是否开始旋转
    private bool isCanRot;
    /// <summary>
    /// The rotation speed.
    /// </summary>
    private float rotSpeed;
    /// <summary>
    /// The target position.
    /// </summary>
    /// 
    // 目标位置
    public Vector3 targetPos;
    // 记录位置
    private Transform sphereObj;
    private Monster monsterScr;
    // Boss挂载的脚本
    public Boss_bianxingjingang bossScr;
	// Use this for initialization
	void Awake () {
        // 直线下降速度
        downSpeed = 0.8f;
        // 旋转速度
        rotSpeed = 30;
        sphereObj = transform.Find("1hummer");
        monsterScr = GetComponent<Monster>();
	}

    void OnEnable()
    {
        // Keeps the Monster still while this script handles the fall.
        monsterScr.MonsterSpeed = 0;
        isCanDwon = true;
        //is can rotation
        isCanRot = true;
    }
	
	void Start () {
	}

    void Update()
    {
        Down();
    }

    // 只能被踢掉
    void OnDisable()
    {
        if (bossScr)
        {
            bossScr.HummerDestroy();
        }
        
    }
    void Down()
    {
        if (isCanDwon)
        {
            // Moves at most downSpeed (0.8) units per second toward targetPos; the boss spawns the
            // hammer directly above that point, so this is a vertical drop.
            transform.position = Vector3.MoveTowards(transform.position,
                targetPos, downSpeed * Time.deltaTime);

            if (transform.position.y <= targetPos.y)
            {
                isCanDwon = false;
                // 开启旋转
                isCanRot = true;
                monsterScr.anim.SetBool("Roll", true);
                monsterScr.RestoreSpeed();
            }

        }
    }
    /// <summary>
    /// Turns the child model by rotSpeed degrees about its forward axis on each call, without
    /// frame-time scaling.
    /// </summary>
    void Rotation()
    {
        if (isCanRot)
        {
            sphereObj.transform.Rotate(Vector3.forward, rotSpeed);
        }
    }
}
