/*
 * Pooled skill that fires Saber_holybuttle projectiles from its Center child, counting down from
 * buttleNumber per shot, then returns to the pool; a keepTime timer ends it sooner if needed. The
 * first Update after each enable starts LaunchButtle, which scans the level's monster list once
 * per frame. With a single monster it fires at it every deltaTime seconds. With more, it fires
 * once at each eligible monster whose mId is not in buttleIDList and records that id until the
 * projectile's OnDisable calls DeleteMid. When the count is used up, Destroy cancels the timer and
 * pools the object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Saber_holydoor : MonoBehaviour
{
    //飞镖的数量
    private int buttleNumber;

    private int buttleNumberCounter;

    //飞镖发射的频率
    private float deltaTime;

    private float keepTime;

    private Transform centerPos;

    public Hero_Saber hero_Saber;

    private AudioSource audioSource;

    public List<int> buttleIDList;

    private bool isStartAttack;

    /// <summary>
    /// New instance, always use this func
    /// </summary>
    void Awake()
    {
        // 20 shots 0.2 seconds apart take about 4 seconds against one monster, inside the
        // 10-second keepTime.
        buttleNumber = 20;
        deltaTime = 0.2f;
        keepTime = 10f;
        centerPos = transform.FindChild("Center");
        audioSource = GetComponent<AudioSource>();
        SetAudioSource();
        // mIds of monsters that currently have a projectile flying at them.
        buttleIDList = new List<int>();
    }

    /// <summary>
    /// recycle, always use this func
    /// </summary>
    void OnEnable()
    {
        buttleNumberCounter = buttleNumber;
        isStartAttack = true;
        // A new timer on each enable; Destroy cancels it so a finished volley is not pooled twice.
        Invoke("Destroy",keepTime);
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
        if(isStartAttack)
        {
            StartCoroutine("LaunchButtle");
            isStartAttack = false;
            
        }
        
    }

    private IEnumerator LaunchButtle()
    {
        // The count is only checked between scans, so one scan of several eligible monsters can
        // fire past it and leave it below zero.
        while(buttleNumberCounter>0)
        {
            for (int i = 0; i < TouchDotaConfig.GetCurrentLevel().MonsterList.Count; i++)
            {
                // Inside this loop, a count of at most one means exactly one monster.
                if (TouchDotaConfig.GetCurrentLevel().MonsterList.Count <= 1 && TouchDotaConfig.GetCurrentLevel().MonsterList[i].isEnterScreen && !TouchDotaConfig.GetCurrentLevel().MonsterList[i].isInvincible && !TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsDie)
                {
                    //判断怪物数目是否为1
                    buttleNumberCounter--;
                    GameObject ps = ObjectPool.GetInstance().GetObject("saber_holybuttle", centerPos.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
                    ps.SetActive(true);
                    Saber_holybuttle holybuttle = ps.GetComponent<Saber_holybuttle>();
                    holybuttle.targetPos = TouchDotaConfig.GetCurrentLevel().MonsterList[i];
                    holybuttle.hero_saber = hero_Saber;
                    holybuttle.holydoorSrc = this;
                    holybuttle.monsterSpeed = TouchDotaConfig.GetCurrentLevel().MonsterList[i].MonsterSpeed;
                    // Only the single-target branch waits between shots; in the other branch a
                    // whole scan fires in one frame.
                    yield return new WaitForSeconds(deltaTime);
                }
                else if(TouchDotaConfig.GetCurrentLevel().MonsterList[i].isEnterScreen && !TouchDotaConfig.GetCurrentLevel().MonsterList[i].isInvincible && !TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsDie)
                {
                    int mid = TouchDotaConfig.GetCurrentLevel().MonsterList[i].mId;
                    // A monster that already has a projectile in flight is skipped.
                    if(!buttleIDList.Contains(mid))
                    {
                        buttleNumberCounter--;
                        buttleIDList.Add(mid);
                        GameObject ps = ObjectPool.GetInstance().GetObject("saber_holybuttle", centerPos.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
                        ps.SetActive(true);
                        Saber_holybuttle holybuttle = ps.GetComponent<Saber_holybuttle>();
                        holybuttle.targetPos = TouchDotaConfig.GetCurrentLevel().MonsterList[i];
                        holybuttle.hero_saber = hero_Saber;
                        holybuttle.mId = mid;
                        holybuttle.holydoorSrc = this;
                        holybuttle.monsterSpeed = TouchDotaConfig.GetCurrentLevel().MonsterList[i].MonsterSpeed;
                    }
                    
                }
                
            }
            // One scan per frame until the count runs out.
            yield return new WaitForEndOfFrame();
        }
        Destroy();
    }

    private void Destroy()
    {
        CancelInvoke("Destroy");
        gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(name, gameObject);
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
                if (GameResourse.GetInstance().dicAudio.TryGetValue("saber_holydoor", out clip))
                {
                    audioSource.clip = clip;
                    audioSource.playOnAwake = true;
                    audioSource.loop = true;
                    audioSource.Play();
                }
            }
        }
    }

    public void DeleteMid(int mid)
    {
        // -1 is the mId that single-target shots keep, so freeing one of them removes nothing.
        if(mid != -1)
        {
            for (int i = 0; i < buttleIDList.Count; i++)
            {
                if (buttleIDList[i] == mid)
                {
                    buttleIDList.RemoveAt(i);
                    // Removes only the first matching entry.
                    break;
                }
            }
        }
        
    }
}
