/*
 * Slows the whole game by setting Time.timeScale to effectPercent while active. After skillTime of
 * scaled time it deactivates and returns itself to ObjectPool. OnDisable restores speed for any
 * non-dead monster in monsterList and resets timeScale to 1. Unlike the time stop, it does not
 * touch the hero's animator.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 法师毁灭技能
/// </summary>
public class MonsterSlow : MonoBehaviour 
{
	/// <summary>
	/// 已经影响到的怪物
	/// </summary>

	List<int> EffectList = new List<int>();
	public List<Monster> monsterList;

	private float Timer;


	private float skillTime;
	private float effectPercent = 0.2f;       //表现为怪物移动速度慢的程度的百分比，为0   意味着无法移动，为1意味着怪物移动速度原效果

	private AudioSource audioSource;

	public Hero_Caster hero_caster;
	void Awake()
	{
		monsterList = new List<Monster> ();
		EffectList = new List<int> ();
		audioSource = GetComponent<AudioSource> ();
		SetAudioSource ();
		effectPercent = 0.2f;
		skillTime = 0.6f;
	}
	void OnEnable () 
	{
		Timer = 0;
		Time.timeScale = effectPercent;
	}
	//时间延缓已经拥有了 但怪物持有数量不受影响

	void Start () 
	{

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
	}

	void OnTriggerStay(Collider other)
	{
		}

	void DestroyTimeStopCube()
	{
		// Counted in scaled time: 0.6 at timeScale 0.2 is about 3 real seconds.
		Timer += Time.deltaTime;
		if (Timer >= skillTime)
		{
			Timer = 0;
			// Deactivating first runs OnDisable, which sets timeScale back to 1 before the object
			// is pooled.
			this.gameObject.SetActive(false);
			ObjectPool.GetInstance().SetObject(this.gameObject.name, this.gameObject);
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
}
