/*
 * Drives a pooled light strike that sweeps up to the top of the screen and down through targetPos.
 * It damages every live, on-screen monster whose rune point or body lies inside a thin band around
 * that path. On its first Update CalculationPos builds the waypoints and the two band lines. Move
 * then walks the waypoints, MyCollection tests the level's monsters each frame, and ComboCheck
 * turns two or more hits into a combo. Past the last waypoint or the screen's right edge, Destroy
 * runs after destroyTime, ending effectObj and pooling this object.
 */
using UnityEngine;
using System.Collections.Generic;

public class PS_light : MonoBehaviour {

    public Vector3 targetPos;
    public Transform targetMonster;
    public Hero_Saber hero_Saber;
    public GameObject effectObj;
    /// <summary>
    /// Index in posList of the waypoint currently being moved toward.
    /// </summary>
    private int indexMove;
    private bool isCounted;
    private List<Vector3> posList;
    private TrailRenderer[] trailRender;
    private Quaternion origRota;
    private float speed;
    private bool isCanCollection;
    private bool isCanMove;
    /// <summary>
    /// mId values of monsters already hit this flight, so each is damaged once.
    /// </summary>
    private List<int> effectIDList;
    private float k1;
    private float k2;
    private float b1;
    private float b2;
    private float b3;
    private float b4;
    private float xCenter;
    /// <summary>
    /// Half height of the hit band; each path line is offset by this amount above and below.
    /// </summary>
    private float beltWidth;
    private float destroyTime;
    private AudioSource audioSorce;
    private List<Monster> comboList;
    private List<string> runeNameList;
    void Awake()
    {
        trailRender = GetComponentsInChildren<TrailRenderer>();
        audioSorce = GetComponent<AudioSource>();
        speed = 20;
        posList = new List<Vector3>();
        effectIDList = new List<int>();
        origRota = transform.rotation;
        beltWidth = 0.3f;
        destroyTime = 0.2f;
        comboList = new List<Monster>();
        runeNameList = new List<string>();
        PlayAudio();
    }

    /// <summary>
    /// isCanMove and isCanCollection stay false until CalculationPos fills posList, so nothing
    /// moves or hits before then.
    /// </summary>
    void OnEnable()
    {
        indexMove = 0;
        isCanCollection = false;
        isCounted = false;
        isCanMove = false;

    }

	void Start () 
    {

	}

    void Update()
    {
        if (!isCounted)
        {
            isCounted = true;
            if (!CalculationPos())
            {
                return;
            }
        }
        Move();
        MyCollection();
        ComboCheck();

    }

    void OnDisable()
    {
        posList.Clear();
        effectIDList.Clear();
        comboList.Clear();
        runeNameList.Clear();
        // Dropping effectObj means a fresh one must be assigned for every flight before Destroy
        // can run.
        effectObj = null;
        foreach (TrailRenderer tr in trailRender)
        {
            tr.Clear();
        }
        // Undoing the rotation matters because CalculationPos rotates relative to the current
        // orientation.
        transform.rotation = origRota;
    }

    private bool CalculationPos()
    {
        // Builds four waypoints: the start, an apex at the x midpoint on the screen's top edge,
        // targetPos, and where the falling line meets the bottom edge. Example: start (0,0),
        // target (4,0), top 3, bottom -3. The apex is (2,3). k1 is 1.5 with b 0, so the band runs
        // 0.3 to -0.3. k2 is -1.5 with b 6, so the band runs 6.3 to 5.7. The last point is at x =
        // (-3 - 6) / -1.5 = 6.
        Vector3 pos = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        posList.Add(pos);
        xCenter = (transform.position.x + targetPos.x) * 0.5f;
        pos = new Vector3(xCenter, TouchDotaConfig.GetCurrentLevel().screenRangeMax.y, transform.position.z);
        posList.Add(pos);
        pos = targetPos;
        posList.Add(pos);
        float k = (posList[1].y - posList[0].y) / (posList[1].x - posList[0].x);
        float b = posList[1].y - posList[1].x * k;
        k1 = k;
        b1 = b + beltWidth;
        b2 = b - beltWidth;

        k = (posList[2].y - posList[1].y) / (posList[2].x - posList[1].x);
        b = posList[1].y - posList[1].x * k;
        k2 = k;
        b3 = b + beltWidth;
        b4 = b - beltWidth;
        float posX = 0;
        // With a flat descent k is 0, and the last point falls back to x = 0.
        if (k != 0)
        {
            posX = (TouchDotaConfig.GetCurrentLevel().screenRangeMin.y - b) / k;
        }
        
        pos = new Vector3(posX, TouchDotaConfig.GetCurrentLevel().screenRangeMin.y, pos.z);
        posList.Add(pos);
        // The light is turned to the slope of the rising segment only; in the example, Atan(1.5)
        // is about 56.3 degrees.
        float rotaionAngle =  Mathf.Atan((posList[1].y - posList[0].y) / (posList[1].x - posList[0].x)) / Mathf.PI * 180;
        transform.Rotate(Vector3.forward, rotaionAngle, Space.World);

        isCanCollection = true;
        isCanMove = true;
        return true;
    }

    private void Move()
    {
        if (isCanMove)
        {
            transform.position = Vector3.MoveTowards(transform.position, posList[indexMove], Time.deltaTime * speed);
            // Waypoints are passed by x alone and the index stops at the last one, so the route
            // assumes x grows along it.
            if (transform.position.x >= posList[indexMove].x && indexMove < posList.Count - 1)
            {
                indexMove++;
            }
            // Clearing isCanMove keeps Destroy from being scheduled more than once.
            if (transform.position.x >= posList[posList.Count - 1].x ||
                transform.position.x >= TouchDotaConfig.GetCurrentLevel().screenRangeMax.x)
            {
                isCanMove = false;
                Invoke("Destroy", destroyTime);
            }
        }
    }

    private void MyCollection()
    {
        if (isCanCollection)
        {
            for (int i = 0; i < TouchDotaConfig.GetCurrentLevel().MonsterList.Count; i++)
            {
                // A monster counts if it is alive, has entered the screen, lies inside the band
                // and is not yet in effectIDList. Its damage runes are queued for ComboCheck.
                if (!TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsDie &&
                    TouchDotaConfig.GetCurrentLevel().MonsterList[i].isEnterScreen &&
                    Functionfx(TouchDotaConfig.GetCurrentLevel().MonsterList[i].runePosition.position,
                    TouchDotaConfig.GetCurrentLevel().MonsterList[i].transform.position) &&
                    !effectIDList.Contains(TouchDotaConfig.GetCurrentLevel().MonsterList[i].mId))
                {
                    Monster mon = TouchDotaConfig.GetCurrentLevel().MonsterList[i];
                    comboList.Add(mon);
                    runeNameList.AddRange(mon.SkillDamage(1));
                    effectIDList.Add(TouchDotaConfig.GetCurrentLevel().MonsterList[i].mId);
                    if (TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsHaveSpecialRuneDestroyed && hero_Saber)
                    {
                        TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsHaveSpecialRuneDestroyed = false;
                        hero_Saber.PassiveSkill(TouchDotaConfig.GetCurrentLevel().MonsterList[i].CenterPosition.transform);
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// 判断符点是否在图形区域内部
    /// </summary>
    /// <param name="upPos"></param>
    /// <param name="buttomPos"></param>
    /// <returns></returns>
    private bool Functionfx(Vector3 upPos, Vector3 buttomPos)
    {
        // Points at or ahead of the light's x are rejected, so a monster is hit only once the
        // light has passed it. The rune point is tried first, then the body position. fx1 gives
        // the band's top and fx2 its bottom, each switching line at xCenter. In the example, at x
        // = 1 the band spans 1.2 to 1.8.
        if (upPos.x >= transform.position.x)
        {
            return false;
        }
        float up = fx1(upPos.x);
        float bp = fx2(upPos.x);
        if (upPos.y <= up && upPos.y >= bp)
        {
            return true;
        }

        float ubp = fx1(buttomPos.x);
        float dbp = fx2(buttomPos.x);
        if (buttomPos.y <= ubp && buttomPos.y >= dbp)
        {
            return true;
        }
        return false;
    }
    private float fx1(float posX)
    {
        if (posX < xCenter)
        {
            return k1 * posX + b1;
        }
        else
        {
            return k2 * posX + b3;
        }
    }
    private float fx2(float posX)
    {
        if (posX < xCenter)
        {
            return k1 * posX + b2;
        }
        else
        {
            return k2 * posX + b4;
        }
    }

    /// <summary>
    /// 销毁自己
    /// </summary>
    private void Destroy()
    {
        // effectObj is ended before SetActive(false) because OnDisable clears it.
        effectObj.GetComponent<Effect_Controller>().Destroy();
        this.gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(gameObject.name, this.gameObject);
    }

    void PlayAudio()
    {
        if (audioSorce)
        {
            if (XmlHelper.GetInstance().SoundIsOn)
            {
                AudioClip clip;
                // A missing clip leaves the source silent instead of failing. The looping clip is
                // started only from Awake.
                if (GameResourse.GetInstance().dicAudio.TryGetValue("saber_ps", out clip))
                {
                    audioSorce.clip = clip;
                    audioSorce.Play();
                    audioSorce.playOnAwake = true;
                    audioSorce.loop = true;
                }
                
            }
            else
            {
                audioSorce.enabled = false;
            }
           
        }
    }
    private void ComboCheck()
    {
        if (comboList.Count > 1)
        {
            TouchDotaConfig.GetCurrentLevel().CreateCombo(comboList, -1, runeNameList);
            comboList.Clear();
            runeNameList.Clear();
        }
    }
	
}
