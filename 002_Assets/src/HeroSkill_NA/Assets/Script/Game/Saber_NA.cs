/*
 * Drops a pooled strike straight down onto targetObj at moveSpeed units per second, and applies a
 * hit when it reaches the target's height. On its first Update it shifts its own x back by the
 * distance the target's Monster will cover during the fall, so the two meet. The hit spawns a
 * pooled effect with a 0.65 second lifetime and plays the Monster's hit animation. It also flags
 * the Monster for destruction if no runes remain.
 */
using UnityEngine;

public class Saber_NA : MonoBehaviour {

    public GameObject hero_saber;
    public GameObject targetObj;

    private float moveSpeed;
    private bool isCounted;

    private Monster monsterScr;

    void Awake () 
    {
        moveSpeed = 8;
	}

    void OnEnable()
    {
        isCounted = false;
    }

	void Start () 
    {
		
	}
	
	void Update () 
    {
        if (targetObj == null || targetObj.activeInHierarchy == false)
        {
            gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            return;
        }
        if (!isCounted)
        {
            isCounted = true;
            float targetSpeed = targetObj.GetComponentInParent<Monster>().MonsterSpeed;
            // Fall time is the vertical gap over moveSpeed. 4 units at speed 8 gives 0.5 s, and a
            // target speed of 2 then moves the strike 1 unit toward smaller x.
            float t = Mathf.Abs(targetObj.transform.position.y - transform.position.y) / moveSpeed;
            float ax = transform.position.x - targetSpeed * t;
            transform.position = new Vector3(ax, transform.position.y, transform.position.z);
        }
        
        Move();
        Attack();
	}

    void Move()
    {
        transform.position = new Vector3(transform.position.x, transform.position.y - moveSpeed * Time.deltaTime, transform.position.z);
    }

    void Attack()
    {
        if (targetObj == null || targetObj.activeInHierarchy == false)
        {
            ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
            gameObject.SetActive(false);
            return;
        }
        // Only height decides the hit, since x was settled once by the lead shift.
        if (transform.position.y <= targetObj.transform.position.y)
        {
            GameObject effectObj = ObjectPool.GetInstance().GetObject("saber_chuizi_hit", targetObj.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            effectObj.GetComponent<Effect_Controller>().destroyTime = 0.65f;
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
}
