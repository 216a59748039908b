/*
 * Slows the whole game for the caster's time stop while keeping the hero animating at normal pace.
 * OnEnable sets Time.timeScale to effectPercent and raises the hero's animator speed by the
 * inverse. Update counts scaled time until skillTime, then deactivates and pools the object and
 * clears the hero's isTimeStoped flag. OnDisable restores speed for any non-dead monster in
 * monsterList and puts timeScale and animator speed back to 1.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 法师毁灭技能
/// </summary>
public class Caster_TimeStop : MonoBehaviour 
{
	/// <summary>
	/// 已经影响到的怪物
	/// </summary>

	List<int> EffectList = new List<int>();
	public List<Monster> monsterList;

	private float Timer;


	private float skillTime;
	private float effectPercent = 0.2f;       //表现为怪物移动速度慢的程度的百分比，为0   意味着无法移动，为1意味着怪物移动速度原效果
    public Hero_Caster hero_caster;

	private AudioSource audioSource;

	void Awake()
	{
		monsterList = new List<Monster> ();
		EffectList = new List<int> ();
		audioSource = GetComponent<AudioSource> ();
		SetAudioSource ();
		effectPercent = 0.2f;
		skillTime = 1f;
	}
	void OnEnable () 
	{
	    Timer = 0;
        // With 0.2, the animator speed becomes 1 / 0.2 = 5, which offsets the slowdown for the
        // hero.
        Time.timeScale = effectPercent;
		if (hero_caster)
			hero_caster.anim.speed = 1/Time.timeScale;
	}
	//时间延缓已经拥有了 但怪物持有数量不受影响

	void Start () 
	{
		if(hero_caster)
			hero_caster.anim.speed = 1/Time.timeScale;
	}
	void Update () 
	{
        DestroyTimeStopCube();
	}

	void OnDisable()
	{
		for (int i = 0; i < monsterList.Count; i++)
        {
            if (!monsterList[i].IsDie)
            {
				monsterList [i].RestoreSpeed ();
            }
        }
        monsterList.Clear();
		EffectList.Clear ();
        Time.timeScale = 1.0f;
		if(hero_caster)
			hero_caster.anim.speed = 1/Time.timeScale;
	}

	void OnTriggerStay(Collider other)
	{
    }

    void DestroyTimeStopCube()
    {
        // deltaTime is scaled, so a skillTime of 1 at timeScale 0.2 lasts about 5 real seconds.
        Timer += Time.deltaTime;
        if (Timer >= skillTime)
        {
            Timer = 0;
            this.gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(this.gameObject.name, this.gameObject);
			hero_caster.isTimeStoped = false;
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
				if (GameResourse.GetInstance().dicAudio.ContainsKey("caster_time"))
				{
					audioSource.clip = GameResourse.GetInstance().dicAudio["caster_time"];
					audioSource.playOnAwake = true;
					audioSource.loop = true;
					audioSource.Play();

				}
			}
		}
	}
    public void SetSkillTime(float skillTime)
    {
        this.skillTime = skillTime;
    }
	public float GetEffectPercent()
	{
		return effectPercent;
	}
}
