/*
 * Flies a pooled arrow at targetObj along a gravity arc, or straight when the target is within
 * distance on x. On the first Update a launch velocity is solved from the current positions, time
 * and targetSpeed. FixedUpdate then integrates it, and Update scores the hit once the arrow's x
 * reaches the target's. CountAngle tilts the model child to follow the path. Losing the target or
 * landing the hit returns the object to ObjectPool.
 */
using UnityEngine;


public class Archer_NA : MonoBehaviour {

    public GameObject targetObj;

    /// <summary>
    /// Flight time in seconds assumed when solving the launch velocity.
    /// </summary>
    private float time = 0.5f;
    private float G = -9.8f;
    private TrailRenderer tr;
    public float targetSpeed;
    public Transform pointA;
    public Transform pointB;
    private Vector3 speed;

    private Vector3 Gravity;
    private float dTime;
    private float moveSpeed;
    private bool isCanCount = false;

    private GameObject rotationObj;

    private bool isOne = false;
    private Vector3 preFramePos;
    private Monster monsterScr;

    private bool isDirect = false;
    private float distance;
	void Awake () 
    {
        rotationObj = transform.FindChild("model_arrow_01").gameObject;
        distance = 2;
	}

    void OnEnable()
    {
        monsterScr = null;
        speed = Vector3.zero;
        Gravity = Vector3.zero;
        dTime = 0;
        isDirect = false;
        isCanCount = true;
        if (tr == null)
        {
            tr = GetComponentInChildren<TrailRenderer>();
        }
        rotationObj.transform.rotation = Quaternion.Euler(new Vector3(0, 90, 90));
        preFramePos = rotationObj.transform.position;
        isOne = false;
    }

	void Start () 
    {
        moveSpeed = 10;
	}
	

	void Update () 
    {
        if (targetObj == null || targetObj.activeInHierarchy == false)
        {
            this.gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            return;
        }
        if (isCanCount)
        {
            pointA = this.transform;
            pointB = targetObj.transform;
            // Solves y = vy*t + G*t*t/2 for vy. With dy = 0, time 0.5 and G -9.8, vy is 2.45
            // upward. The x term aims at where a target moving toward smaller x at targetSpeed
            // will be after time.
            float x = (pointB.position.x - targetSpeed * time - pointA.position.x) / time;
            float y = ((pointB.position.y - pointA.position.y) / time) - 0.5f * G * time;
            float z = (pointB.position.z - pointA.position.z) / time;

            speed = new Vector3(x, y, z);
            // Within 2 units on x the arc is dropped for a unit-length direction, which
            // FixedUpdate moves at 5 units per second.
            if (pointB.position.x - pointA.position.x <= distance)
            {
                float cx = (pointB.position.x - pointA.position.x) / time;
                float cy = (pointB.position.y - pointA.position.y) / time;
                float cz = (pointB.position.z - pointA.position.z) / time;

                speed = new Vector3(cx, cy, cz).normalized;
                isDirect = true;
            }
            isCanCount = false;
        }
        // The hit test compares x only, so the arrow is assumed to travel toward larger x.
        if (this.transform.position.x >= targetObj.transform.position.x)
        {
            GameObject effectObj = ObjectPool.GetInstance().GetObject("arrow_hit", targetObj.transform.position, Quaternion.identity,ObjectPool.PrefabType.Effect);
            effectObj.SetActive(true);
            monsterScr = targetObj.GetComponentInParent<Monster>();
            monsterScr.AttackedAnimation();
            monsterScr.isStartExactCount = true;
            // IsNeedDestroy is set only when the monster is still active and has no runes left.
            if (targetObj.activeInHierarchy && monsterScr.RuneList.Count <= 0)
            {
                monsterScr.IsNeedDestroy = true;
            }
            this.gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
        }
        CountAngle();
	}

    void FixedUpdate()
    {
        if (!isDirect)
        {
            // The gravity vector grows with accumulated time, so each step adds a downward pull
            // proportional to elapsed flight time.
            Gravity.y = G * (dTime += Time.fixedDeltaTime);
            transform.Translate(speed * Time.fixedDeltaTime, Space.World);
            transform.Translate(Gravity*Time.fixedDeltaTime);
        }
        else
        {
            transform.Translate(speed * Time.fixedDeltaTime*5, Space.World);
        }
    }

    void OnDisable()
    {
        tr.Clear();
    }

    void Move()
    {
        transform.Translate(Vector3.right * Time.deltaTime * moveSpeed);
    }

    private void CountAngle()
    {
        if (!isOne)
        {
            Vector3 curPos = rotationObj.transform.position;
            float heiGap = curPos.y - preFramePos.y;
            float widGap = Mathf.Abs(curPos.x - preFramePos.x);

            // Steps too small in either axis are skipped so the slope never comes from near-zero
            // gaps. preFramePos is then left as is, letting movement build up. A step of 1 right
            // and 1 up gives 45, and the model is rotated to (-45, 90, 90).
            if (Mathf.Abs(heiGap) < 0.00001f || Mathf.Abs(widGap) < 0.00001f)
            {
                return;
            }
            float tagan = 0;
            float hudu = 0;
            if (widGap != 0)
            {
                tagan = heiGap / widGap;
                hudu = Mathf.Atan(tagan) * 180 / Mathf.PI;
            }
            rotationObj.transform.rotation = Quaternion.Euler(new Vector3(-hudu, 90, 90));
            preFramePos = curPos;
        }

    }
   
}
