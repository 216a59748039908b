/*
 * Pooled skill object that stops non-boss enemies entering its trigger and pushes them to the
 * right in world space until they reach the level's right screen limit. There each one takes one
 * point of skill damage, and the frame's hits are reported as a combo. On every enable, the first
 * Update schedules DestroyIceDragon after ControlSkillKeepTime seconds, which hides the object and
 * returns it to the pool. Hiding runs OnDisable, which restores the speed of the living monsters
 * in both lists and empties them, so the next reuse starts clean.
 */
using UnityEngine;
using System.Collections.Generic;

public class WildWind : MonoBehaviour {
    /// <summary>
    /// Monsters held by the wind that are still being pushed; each frame a held monster either
    /// moves or, at the edge, is taken out of this list.
    /// </summary>
    private List<Monster> effectMonsterList;
    /// <summary>
    /// Monsters already damaged at the edge but still alive; kept only so OnDisable can give them
    /// back their speed.
    /// </summary>
    private List<Monster> restoreMonsterList;
    /// <summary>
    /// World units per second along +x, scaled by Time.deltaTime; at 1.5 and 60 fps a monster moves
    /// 0.025 units per frame.
    /// </summary>
    private float moveSpeed;
    public float ControlSkillKeepTime;
    public Hero_Archer Hero_Archer;
    private AudioSource audioSource;

    /// <summary>
    /// False until the first Update after each enable, so the lifetime timer is scheduled once per
    /// use.
    /// </summary>
    private bool isCounted;

    /// <summary>
    /// New instance, always use this func
    /// </summary>
    void Awake () {
	    effectMonsterList = new List<Monster>();
        restoreMonsterList = new List<Monster>();
        audioSource = GetComponent<AudioSource>();
        SetAudioSource();
        ControlSkillKeepTime = 1f;
        moveSpeed = 1.5f;
    }

    /// <summary>
    /// recycle, always use this func
    /// </summary>
    void OnEnable()
    {
        isCounted = false;
    }

    /// <summary>
    /// only call one time
    /// </summary>
    void Start () {
	
	}

    /// <summary>
    /// call every frame
    /// </summary>
    void Update () {
        if(!isCounted)
        {
            isCounted = true;
            // Invoke by method name; ControlSkillKeepTime is read here, so a caller must change it
            // before the first Update after enabling.
            Invoke("DestroyIceDragon", ControlSkillKeepTime);
        }
        
        if(effectMonsterList.Count>0)
        {
            List<string> damageCount = new List<string>();
            List<Monster> damageMonster = new List<Monster>();
            for(int i = 0;i < effectMonsterList.Count;i++)
            {
                // Reaching or passing screenRangeMax.x ends the push for this monster.
                if(effectMonsterList[i].transform.position.x >= TouchDotaConfig.GetCurrentLevel().screenRangeMax.x)
                {
                    // SkillDamage returns strings that are gathered for the combo report below.
                    damageCount.AddRange(effectMonsterList[i].SkillDamage(1));
                    damageMonster.Add(effectMonsterList[i]);
                    if (effectMonsterList[i].IsHaveSpecialRuneDestroyed)
                    {
                        effectMonsterList[i].IsHaveSpecialRuneDestroyed = false;
                    }
                    // A dead monster needs no speed restore, so only living ones are kept.
                    if(!effectMonsterList[i].IsDie)
                    {
                        restoreMonsterList.Add(effectMonsterList[i]);
                    }
                    effectMonsterList.RemoveAt(i);
                    continue;
                }
                else
                {
                    effectMonsterList[i].transform.Translate(new Vector3(1f,0f,0f) * Time.deltaTime * moveSpeed,Space.World);
                }
            }
            // Runs on each frame while any monster is held, with empty lists if none reached the
            // edge that frame.
            TouchDotaConfig.GetCurrentLevel().CreateCombo(damageMonster, -1, damageCount);
        }
    }

    private void DestroyIceDragon()
    {
        gameObject.SetActive(false);
        // The object's name is the pool key, so it must match the name it was taken out under.
        ObjectPool.GetInstance().SetObject(name, gameObject);
    }

    /// <summary>
    /// 触发到风力范围,加入已受影响列表，修改怪物移动速度为0
    /// </summary>
    /// <param name="other"></param>
    void OnTriggerEnter(Collider other)
    {
        // Only tagged "Enemy" monsters that are alive, not invincible and not a boss are caught.
        if(other.GetComponent<Collider>().tag == "Enemy" && !other.GetComponent<Monster>().IsDie && !other.GetComponent<Monster>().isInvincible && !other.GetComponent<Monster>().IsBoss)
        {
            Monster monster = other.GetComponent<Monster>();
            // Speed 0 stops the monster's own movement, so only the Translate in Update moves it.
            monster.MonsterSpeed = 0f;
            effectMonsterList.Add(monster);
        }
    }

    /// <summary>
    /// turn off, always use this func
    /// </summary>
    void OnDisable()
    {
        // Both lists are walked because a monster that has not reached the edge is still in
        // effectMonsterList and also needs its speed back.
        for (int i = 0; i < restoreMonsterList.Count;i++ )
        {
            if (!restoreMonsterList[i].IsDie)
            {
                restoreMonsterList[i].RestoreSpeed();
            }
        }
        for (int i = 0; i < effectMonsterList.Count; i++)
        {
            if (!effectMonsterList[i].IsDie)
            {
                effectMonsterList[i].RestoreSpeed();
            }
        }
        effectMonsterList.Clear();
        restoreMonsterList.Clear();
    }
    /// <summary>
    /// 设置音源
    /// </summary>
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
                if (GameResourse.GetInstance().dicAudio.TryGetValue("archer_wind", out clip))
                {
                    audioSource.clip = clip;
                    audioSource.playOnAwake = true;
                    audioSource.loop = true;
                    audioSource.Play();
                }
            }
        }
    }
}
