/*
 * Pooled projectile that rises from where it spawns to the level's top screen limit, flips its
 * model 180 degrees and jumps to the top centre of the screen, then falls to the land spawner's
 * height. On landing it shakes the camera, plays the boom sound and runs BoomEffect. That swaps
 * the model for the explosion child, deals skillDamage to every living monster already on screen,
 * triggers the hero's passive for monsters with the special-rune flag and reports the hits as one
 * combo. Destroy follows destroyTime seconds later and pools the object. OnEnable resets the
 * flight flags and OnDisable undoes the flip, so each reuse replays the whole sequence.
 */
using UnityEngine;
using System.Collections.Generic;

public class Robot_yuanzidan : MonoBehaviour {

    private float moveUpSpeed;

    private float moveDownSpeed;

    public Hero_Robot hero_robot;

    private Vector3 targetPos;

    private float rotationAngle;

    private float rotationSpeed;

    private bool isCanrotation;

    private bool isCanMove;

    private GameObject effect;

    private GameObject yuanzidanObj;

    private float destroyTime;

    private int skillDamage;

    private Quaternion orignalQua;

    private Vector3 screenUpPos;

    private bool isCanUp;

    private Vector3 screenMiddlePos;

    private ParticleSystem[] ps;

    private AudioSource audioSource;

    /// <summary>
    /// New instance, always use this func
    /// </summary>
    void Awake () {
	    // Both named children must exist directly under this object.
	    effect = transform.FindChild("yuanzidan_baozha_2").gameObject;
        yuanzidanObj = transform.FindChild("yuanzidan").gameObject;
        // Saved so OnDisable can undo the 180-degree turn made in UpMove.
        orignalQua = yuanzidanObj.transform.rotation;

        screenUpPos = TouchDotaConfig.GetCurrentLevel().screenRangeMax;
        // Screen x at half width and y at full height, converted with the land spawner's z as the
        // depth argument; the fall starts from this point.
        screenMiddlePos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2,Screen.height,TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position.z));

        audioSource = GetComponent<AudioSource>();
        SetAudioSource();

        skillDamage = 5;
        destroyTime = 2f;
        moveUpSpeed = 4f;
        moveDownSpeed = 1.8f;
        rotationAngle = 30f;
        rotationSpeed = 15f;
        // Only the y of this target is compared in Move, so the landing height is the land
        // spawner's y; it is computed once per instance in Awake, not on reuse.
        targetPos = TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position;
        targetPos = new Vector3(transform.position.x,targetPos.y,targetPos.z);
        SetAudioSource();
    }

    /// <summary>
    /// recycle, always use this func
    /// </summary>
    void OnEnable()
    {
        // Each reuse restarts in the rising phase with the model visible and the explosion not yet
        // triggered.
        isCanUp = true;
        yuanzidanObj.SetActive(true);
        isCanrotation = false;
        isCanMove = true;
        PlayAudioSource("robot_atomic_release");
    }

    /// <summary>
    /// only call one time
    /// </summary>
    void Start () {
	
	}

    /// <summary>
    /// call every frame
    /// </summary>
    void Update()
    {
        if (isCanUp)
        {
            UpMove();
        }
        else
        {
            Move();
        }
        Rotation();
    }

    /// <summary>
    /// turn off, always use this func
    /// </summary>
    void OnDisable()
    {
        yuanzidanObj.transform.rotation = orignalQua;
    }

    private void UpMove()
    {
        transform.position = new Vector3(transform.position.x, transform.position.y + Time.deltaTime * moveUpSpeed, transform.position.z);
        // At moveUpSpeed 4 and 60 fps the object climbs about 0.067 units per frame until it meets
        // the top limit.
        if (transform.position.y >= screenUpPos.y)
        {
            isCanUp = false;
            yuanzidanObj.transform.Rotate(Vector3.left, 180f);
            transform.position = screenMiddlePos;
        }
    }

    private void Move()
    {
        if (isCanMove)
        {
            // Falls at moveDownSpeed, 1.8 units per second, until at or below the target height.
            if (transform.position.y > targetPos.y)
            {
                transform.position = new Vector3(transform.position.x, transform.position.y - Time.deltaTime * moveDownSpeed, transform.position.z);
            }
            else
            {
                ScreenShake shake = Camera.main.GetComponent<ScreenShake>();
                if (shake)
                {
                    shake.ChangeShakeValue(0.03f,70f,0.8f);
                    shake.isShake = true;
                }
                PlayAudioSource("robot_atomic_boom");
                BoomEffect();
                // Clearing isCanMove makes later Move calls do nothing, so the explosion happens
                // once per flight.
                isCanMove = false;
            }
        }
    }

    private void Rotation()
    {
        if(isCanrotation)
        {
            // Turn rate is rotationAngle times rotationSpeed, 30 × 15 = 450 degrees per second.
            yuanzidanObj.transform.Rotate(Vector3.up, rotationAngle * Time.deltaTime * rotationSpeed);
        }
    }

    private void BoomEffect()
    {
        yuanzidanObj.SetActive(false);
        isCanrotation = false;
        effect.SetActive(true);
        // Every child particle system, including the explosion just shown, plays at double speed.
        ps = GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem value in ps)
        {
            value.playbackSpeed = 2f;
        }
        List<string> multiple = new List<string>();
        List<Monster> targetList = new List<Monster>();
        for (int i = 0; i < TouchDotaConfig.GetCurrentLevel().MonsterList.Count; i++)
        {
            // Only monsters that are alive and have entered the screen are hit.
            if (!TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsDie && TouchDotaConfig.GetCurrentLevel().MonsterList[i].isEnterScreen)
            {
                multiple.AddRange(TouchDotaConfig.GetCurrentLevel().MonsterList[i].SkillDamage(skillDamage));
                targetList.Add(TouchDotaConfig.GetCurrentLevel().MonsterList[i]);
                if (TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsHaveSpecialRuneDestroyed)
                {
                    TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsHaveSpecialRuneDestroyed = false;
                    hero_robot.PassiveSkill(TouchDotaConfig.GetCurrentLevel().MonsterList[i].CenterPosition.transform);
                }
            }
        }
        TouchDotaConfig.GetCurrentLevel().CreateCombo(targetList, -1, multiple);
        // Calls the private Destroy below by name after destroyTime seconds.
        Invoke("Destroy", destroyTime);
    }

    private void Destroy()
    {
        effect.SetActive(false);
        gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(name, gameObject);
    }

    private void PlayAudioSource(string aName, bool loop = false, float volume = 1f)
    {
        // Plays nothing if sound was switched off in SetAudioSource or the clip name is missing
        // from dicAudio.
        if (audioSource && audioSource.enabled)
        {
            AudioClip clip;
            if (GameResourse.GetInstance().dicAudio.TryGetValue(aName, out clip))
            {
                audioSource.clip = clip;
                audioSource.loop = loop;
                audioSource.volume = volume;
                audioSource.Play();
            }
        }
    }

    private void SetAudioSource()
    {
        if (audioSource && !XmlHelper.GetInstance().SoundIsOn)
        {
            audioSource.enabled = false;
        }
    }
}
