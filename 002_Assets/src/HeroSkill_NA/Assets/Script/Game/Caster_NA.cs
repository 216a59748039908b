/*
 * Moves a pooled projectile toward targetObj along an arc or a straight path, solved as for the
 * archer but with a weaker gravity of -7.8. While hero_caster reports isTimeStoped, every
 * FixedUpdate step is five times larger, so the shot closes in quickly. Update scores the hit when
 * the projectile's x reaches the target's, spawning a hit effect and flagging the Monster.
 * FixedUpdate turns the rotation child to match the slope of its movement, and hero_caster must be
 * assigned before it runs.
 */
using UnityEngine;

public class Caster_NA : MonoBehaviour {


    public GameObject targetObj;

    private float time = 0.5f;
    private float G = -7.8f;
    public Hero_Caster hero_caster;
    public float  targetSpeed;
    public Transform pointA;
    public Transform pointB;
    private Vector3 Gravity;
    private float dTime;
    private Vector3 speed;
    private bool isCanCount;
    private GameObject rotationObj;
    private Vector3 preFramePos;
    private bool isOne;
    private Monster monsterScr;
    private bool isDirect;
    private float distance;
	// Use this for initialization
	void Awake () 
    {
        rotationObj = transform.FindChild("rotation").gameObject;
        distance = 2;
	}

    void OnEnable()
    {
        Gravity = Vector3.zero;
        dTime = 0;
        isCanCount = true;
        isDirect = false;
        preFramePos = transform.position;
        isOne = false;
    }
	

	void Start () 
    {
		
	}
	
	void Update () 
    {
        if (targetObj == null || targetObj.activeInHierarchy == false)
        {
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            gameObject.SetActive(false);
            return;
        }
        if (isCanCount)
        {
            pointA = this.transform;
            pointB = targetObj.transform;
            // For dy = 0 with time 0.5 and G -7.8, vy is 1.95. The x term leads a target moving
            // toward smaller x by targetSpeed * time.
            float x = (pointB.position.x - targetSpeed * time -  pointA.position.x) / time;
            float y = ((pointB.position.y - pointA.position.y) / time) - 0.5f * G * time;
            float z = (pointB.position.z - pointA.position.z) / time;

            speed = new Vector3(x, y, z);

            // Close shots skip the arc. The unit direction is moved at 5 units per second, or 25
            // while time is stopped.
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
        // Only x decides the hit, so the shot is assumed to travel toward larger x.
        if (this.transform.position.x >= targetObj.transform.position.x)
        {
            GameObject effectObj = ObjectPool.GetInstance().GetObject("caster_huoqiu_hit", targetObj.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            effectObj.SetActive(true);
            monsterScr = targetObj.GetComponentInParent<Monster>();
            monsterScr.AttackedAnimation();
            monsterScr.isStartExactCount = true;
            if (targetObj.activeInHierarchy && monsterScr.RuneList.Count <= 0)
            {
                monsterScr.IsNeedDestroy = true;
            }
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            gameObject.SetActive(false);
        }
       
	}

    void FixedUpdate()
    {

        if (!isDirect)
        {
            // dTime advances by the normal step even when time is stopped; only the applied
            // displacement is scaled by 5.
            Gravity.y = G * (dTime += Time.fixedDeltaTime);
            if (hero_caster.isTimeStoped)
            {
                transform.Translate(speed * Time.fixedDeltaTime * 5, Space.World);
                transform.Translate(Gravity * Time.fixedDeltaTime * 5);
            }
            else
            {
                transform.Translate(speed * Time.fixedDeltaTime, Space.World);
                transform.Translate(Gravity * Time.fixedDeltaTime);
            }
        }
        else
        {
            if (hero_caster.isTimeStoped)
            {
                transform.Translate(speed * Time.fixedDeltaTime * 5 * 5, Space.World);
            }
            else
            {
                transform.Translate(speed * Time.fixedDeltaTime * 5, Space.World);
            }
            
        }
        CountAngle();
    }

    void OnDisable()
    {
        // Restores the root rotation so a reused instance starts unrotated.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
    }

    private void CountAngle()
    {
        if (!isOne)
        {
            Vector3 curPos = rotationObj.transform.position;
            float heiGap = curPos.y - preFramePos.y;
            float widGap = Mathf.Abs(curPos.x - preFramePos.x);

            // Tiny steps are skipped to avoid a slope from near-zero gaps. The angle goes on z, so
            // a rise of 1 over a run of 2 gives about 26.6 degrees.
            if (Mathf.Abs(heiGap) < 0.000001f || Mathf.Abs(widGap) < 0.000001f)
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
            rotationObj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, hudu));
            preFramePos = curPos;
        }

    }
   
}
