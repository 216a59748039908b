/*
 * Drives a pooled arrow that flies in a straight line. On its first Update it turns toward
 * targetMonster in the XY plane. It then flies at a fixed speed until it is radius units from the
 * archer, switches off its collider and returns to ObjectPool a second later. Trigger hits on live
 * enemies collect each struck Monster and the rune names its SkillDamage returns. Once two or more
 * are collected, they go to the level as one combo. OnEnable resets per-flight state, and the
 * arrow only moves while Hero_Archer is set.
 */
using UnityEngine;
using System.Collections.Generic;

public class PS_arrow : MonoBehaviour
{
    public Vector3 targetMonster;
    public GameObject Hero_Archer;
    private float moveSpeed = 10f;
    private float radius;
    /// <summary>
    /// Divides the direction in CountePosition, but the result is normalized, so this value never
    /// changes the direction.
    /// </summary>
    private float time = 1f;
    private TrailRenderer tr;
    private BoxCollider boxcoll;
    private float effectTime;
    private Vector3 speedVector;
    private float angle;
    private bool isCounter;
    private bool isCanMove;
    private ParticleSystem[] particleArray;

    private Quaternion initRotation;

    private AudioSource audioSource;
    private List<Monster> comboList;
    private List<string> runeNameList;
    /// <summary>
    /// Component lookups and the sound setting happen only here, so a pooled arrow keeps the audio
    /// choice made when it was first created.
    /// </summary>
    void Awake()
    {
        effectTime = 1f;
        boxcoll = GetComponent<BoxCollider>();
        initRotation = transform.rotation;
        tr = GetComponentInChildren<TrailRenderer>();
        particleArray = GetComponentsInChildren<ParticleSystem>();
        audioSource = GetComponent<AudioSource>();
        SetAudioSource();
        comboList = new List<Monster>();
        runeNameList = new List<string>();
    }

    void OnEnable()
    {
        radius = 6f;
        isCounter = false;
        isCanMove = true;
        boxcoll.enabled = true;
        transform.rotation = initRotation;
        angle = 0;
        comboList.Clear();
        runeNameList.Clear();
    }

    void Start()
    {
    }

    void Update()
    {
        // The direction is computed once per flight, and OnEnable clears isCounter so the next
        // launch aims again. CountePosition returns true in every path, so the arrow also moves on
        // that first frame.
        if (!isCounter)
        {
            isCounter = true;
            if (!CountePosition())
            {
                return;
            }
        }
        Move();
        ComboCheck();
    }

    void OnDisable()
    {
        tr.Clear();
        foreach (ParticleSystem pa in particleArray)
        {
            pa.Stop();
        }
    }

    /// <summary>
    /// 计算目标点与当前点单位方向向量以及夹角。
    /// </summary>
    /// <returns></returns>
    private bool CountePosition()
    {
        // Putting the target on the arrow's own z keeps the flight in the XY plane. Atan only
        // yields -90..90, so the sign of y picks the quadrant. For x = -1, y = 1, Atan gives -45,
        // and adding 180 gives 135. For x = -1, y = -1, 45 minus 180 gives -135. When x is 0 no
        // rotation is applied, and the arrow keeps the rotation restored in OnEnable.
        targetMonster = new Vector3(targetMonster.x, targetMonster.y, transform.position.z);
        float x = targetMonster.x - transform.position.x;
        float y = targetMonster.y - transform.position.y;
        float z = 0;
        speedVector  = new Vector3(x / time, y / time, z).normalized;
        if (x != 0)
        {
            angle = Mathf.Atan(y/x)*180/Mathf.PI;
            if (y >= 0 && angle < 0)
            {
                angle += 180;
            }
            else if(y < 0 && angle > 0)
            {
                angle = angle - 180;
            }
            transform.Rotate(Vector3.forward, angle);
        }
        return true;
    }

    /// <summary>
    /// 箭的移动方法
    /// </summary>
    public void Move()
    {
        if (isCanMove && this.Hero_Archer != null)
        {
            // Moving in world space means the rotation set in CountePosition does not redirect the
            // flight.
            transform.Translate(speedVector * Time.deltaTime * moveSpeed, Space.World);
            // Clearing isCanMove schedules Destroy only once, and the disabled collider stops
            // further hits during the delay.
            if (Vector3.Distance(transform.position, Hero_Archer.transform.position) >= radius)
            {
                isCanMove = false;
                boxcoll.enabled = false;
                Invoke("Destroy", effectTime);
            }
        }
    }

    private void Destroy()
    {
        this.gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
    }


    void OnTriggerEnter(Collider other)
    {
        if (other.GetComponent<Collider>().tag == "Enemy" && other.GetComponent<Monster>().IsDie == false)
        {
            Monster mon = other.GetComponent<Monster>();
            
            comboList.Add(mon);
            runeNameList.AddRange(mon.SkillDamage(1));
            // The special-rune flag is cleared after the archer's passive skill fires, so one
            // destroyed rune triggers it once.
            if (mon.IsHaveSpecialRuneDestroyed && Hero_Archer)
            {
                Hero_Archer.GetComponent<Hero_Archer>().PassiveSkill(mon.CenterPosition.transform);
                mon.IsHaveSpecialRuneDestroyed = false;
            }
        }
    }

    void SetAudioSource()
    {
        if (audioSource)
        {
            if (XmlHelper.GetInstance().SoundIsOn)
            {
                audioSource.clip = GameResourse.GetInstance().dicAudio["archer_ps"];
                audioSource.playOnAwake = true;
                audioSource.Play();
            }
            else
            {
                audioSource.enabled = false;
            }
            
        }
    }
    private void ComboCheck()
    {
        // A single hit waits in the list. As soon as a second monster joins, both lists go to
        // CreateCombo and are emptied for the next group.
        if (comboList.Count > 1)
        {
            TouchDotaConfig.GetCurrentLevel().CreateCombo(comboList, -1, runeNameList);
            comboList.Clear();
            runeNameList.Clear();
        }
    }
}
