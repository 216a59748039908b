/*
 * Pooled projectile launched by Saber_holydoor at one monster; the door sets targetPos,
 * hero_saber, holydoorSrc and usually mId before the first Update. That Update picks a gravity
 * value and solves for the launch velocity that would bring it to the target's centre in time
 * seconds. FixedUpdate moves it along that arc, and each Update checks whether it has reached the
 * target's x to deal one damage and go back to the pool. OnDisable tells the door to free mId, so
 * that monster can be targeted again.
 */
using UnityEngine;

public class Saber_holybuttle : MonoBehaviour {

    public Saber_holydoor holydoorSrc;

    public Monster targetPos;

    public Hero_Saber hero_saber;

    //目标移动速度 
    public float monsterSpeed;

    public int mId;

    private float time;

    //是否开始动
    private bool isCount;

    private float G;

    private Vector3 speed;

    private Vector3 Gravity;

    private float dTime;

    private AudioSource audioSource;

    /// <summary>
    /// New instance, always use this func
    /// </summary>
    void Awake()
    {
        // Planned flight time in seconds used to solve the launch velocity.
        time = 0.4f;
        audioSource = GetComponent<AudioSource>();
        SetAudioSource();
    }

    /// <summary>
    /// recycle, always use this func
    /// </summary>
    void OnEnable()
    {
        // -1 marks a projectile not tied to a tracked monster; DeleteMid ignores it.
        mId = -1;
        isCount = false;
        dTime = 0f;
        Gravity = Vector3.zero;
        speed = Vector3.zero;
        G = -9.8f;
    }

    /// <summary>
    /// only call one time
    /// </summary>
    void Start()
    {

    }

    /// <summary>
    /// call every frame
    /// </summary>
    void Update()
    {
        if(!isCount)
        {
            isCount = true;

            // On -1, G becomes -9.8 times a value from -0.25 to -1, so 2.45 to 9.8, and the arc
            // bends upward instead of down.
            float dir = CreateRandom();
            if (dir < 0)
            {
                G *= Random.Range(-0.25f, -1f);
            }
            Vector3 pos = transform.position;
            Vector3 tag = targetPos.CenterPosition.transform.position;
            // x needs no gravity term: the horizontal distance divided by 0.4 seconds.
            float dx = (tag.x - pos.x) / time;
            // From y = vy·t + ½·G·t²; with G -9.8, t 0.4 and a rise of 1, vy = 2.5 + 1.96 = 4.46.
            float dy = (tag.y - pos.y) / time - 0.5f * G * time;
            float dz = 0f;
            speed = new Vector3(dx,dy,dz);
        }
        CollectPosition();
    }

    void FixedUpdate()
    {
        // Gravity's velocity grows with elapsed fixed time, so the path only approximates the
        // solved arc.
        Gravity.y = G * (dTime += Time.fixedDeltaTime);

        transform.Translate(speed * Time.fixedDeltaTime);
        transform.Translate(Gravity * Time.fixedDeltaTime);
    }

    void OnDisable()
    {
        if(holydoorSrc)
        {
            holydoorSrc.DeleteMid(mId);
        }
    }
    //Randomly returns -1 or 1
    private int CreateRandom()
    {
        int[] leftOrRight = new int[2] { -1, 1 };
        return leftOrRight[Random.Range(0,2)];
    }

    //手里剑追踪
    private void CollectPosition()
    {
        // If the target is hidden or dead, the projectile is pooled at once without dealing
        // damage.
        if(targetPos.gameObject.activeInHierarchy && !targetPos.IsDie)
        {
            Vector3 pos = transform.position;
            Vector3 tag = targetPos.transform.position;
           
            // The hit test uses the monster's own x, not its CenterPosition that the launch aimed
            // at.
            if (pos.x >= tag.x)
            {
                Monster monster = targetPos.GetComponentInParent<Monster>();
                monster.SkillDamage(1);
                if (monster.IsHaveSpecialRuneDestroyed)
                {
                    monster.IsHaveSpecialRuneDestroyed = false;
                    hero_saber.PassiveSkill(targetPos.CenterPosition.transform);
                }
                gameObject.SetActive(false);
                ObjectPool.GetInstance().SetObject(name, gameObject);
            }
        }
        else
        {
            gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(name, gameObject);
        }
    }

    private void SetAudioSource()
    {
        if (audioSource)
        {
            if (!XmlHelper.GetInstance().SoundIsOn)
            {
                audioSource.enabled = false;
            }
            else
            {
                AudioClip clip;
                if (GameResourse.GetInstance().dicAudio.TryGetValue("saber_holydoor_hummer", out clip))
                {
                    audioSource.clip = clip;
                    audioSource.playOnAwake = true;
                    audioSource.Play();
                }
            }
        }
    }
}
