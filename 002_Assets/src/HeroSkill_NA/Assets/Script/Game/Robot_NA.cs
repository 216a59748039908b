/*
 * Homes a pooled projectile onto targetObj at 8 units per second while spinning its child, and
 * applies a hit within 0.3 units. FixedUpdate moves and spins it, and Update checks the distance
 * and scores the hit. Both return it to ObjectPool when the target is missing or inactive. On hit
 * it spawns a pooled effect at the target, plays the Monster's hit animation and sets
 * isStartExactCount. It also marks the Monster for destruction if its rune list is empty.
 */
using UnityEngine;

public class Robot_NA : MonoBehaviour {

    public GameObject targetObj;

    public float targetSpeed;
    public Transform pointA;
    public Transform pointB;

    private bool isOver = false;
    private GameObject banshouObj;
    private float rotationAangle;
    private bool isCanRotation;

    private Monster monsterScr;
	void Awake () 
    {
        banshouObj = transform.FindChild("banshou").gameObject;
        // Degrees the child turns per fixed step, about the world back axis.
        rotationAangle = 30;
        isCanRotation = true;
	}

    void OnEnable()
    {
        isOver = false;
    }

	void Start () 
    {
		
	}

    void FixedUpdate()
    {
        if (targetObj && targetObj.activeInHierarchy && targetObj.activeSelf)
        {
            transform.position = Vector3.MoveTowards(transform.position, targetObj.transform.position, 8 * Time.fixedDeltaTime);
        }
        else
        {
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            this.gameObject.SetActive(false);
            return;
        }
        ChildRotation();
    }
	
	void Update () 
    {
        if (targetObj == null || targetObj.activeInHierarchy == false)
        {
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            this.gameObject.SetActive(false);
            return;
        }
        if (Vector3.Distance(transform.position, targetObj.transform.position) <= 0.3f)
        { 
            isOver = true;
        }
        // isOver is reset only on enable, so once reached, the hit is applied this frame and the
        // object is pooled.
        if (isOver)
        {
            GameObject effectObj = ObjectPool.GetInstance().GetObject("robot_banshou_hit", targetObj.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            effectObj.SetActive(true);
            monsterScr = targetObj.GetComponentInParent<Monster>();
            monsterScr.AttackedAnimation();
            monsterScr.isStartExactCount = true;
            if (targetObj.activeInHierarchy && monsterScr.RuneList.Count <= 0)
            {
                monsterScr.IsNeedDestroy = true;
            }
            this.gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
        }
	}

    private void ChildRotation()
    {
        if (isCanRotation && banshouObj)
        {
            banshouObj.transform.Rotate(Vector3.back, rotationAangle, Space.World);
        }
    }
}
