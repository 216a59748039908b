/*
 * Plays a short lightning strike. On activation it centers its dark backdrop on the screen and
 * schedules its own return to ObjectPool after destroyTime. Each living enemy that enters the
 * trigger is hit once per activation for 1 damage, tracked by mId in effectList. The monster and
 * its rune names go into the combo lists, and a destroyed special rune fires the caster's passive.
 * Update hands two or more hit monsters to the level as a combo.
 */
using System.Collections.Generic;
using UnityEngine;

public class PS_thunder : MonoBehaviour 
{
    public GameObject hero_Caster;
	/// <summary>
	/// The black screen.
	/// </summary>
	private Transform blackScreen;
	private float destroyTime = 0.45f;
	/// <summary>
	/// The screen center position.
	/// </summary>
	Vector3 screenCenterPos;
	List<int> effectList = new List<int> ();

	private AudioSource audioSource;
	#region 连招数据初始化
	/// <summary>
	/// 主动技能伤害怪物列表
	/// </summary>
	private List<Monster> comboList = new List<Monster>();
    private List<string> runeNameList = new List<string>();
	#endregion

	void Awake () 
	{
		audioSource = GetComponent<AudioSource> ();
		SetAudioSource ();
		// The screen center is converted with this object's z as the camera distance. It is
		// computed once, so later camera moves are not reflected.
		screenCenterPos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.5f,Screen.height*0.5f,this.transform.position.z));
		blackScreen = transform.Find ("caster_shandian_bg");
		comboList = new List<Monster>();
	}

	void OnEnable()
	{
		// Invoke uses scaled time, so a lowered timeScale lengthens the strike.
		Invoke ("Destroy", destroyTime);
		blackScreen.position = screenCenterPos;
	}

	void Start()
	{

	}
	void Update () 
	{
		ComboCheck ();
	}
		

	void Destroy()
	{
        // The lists are cleared before deactivation so a pooled strike can hit the same monsters
        // again next time.
        effectList.Clear();
		comboList.Clear();
		runeNameList.Clear();
		this.gameObject.SetActive (false);
		ObjectPool.GetInstance ().SetObject (this.gameObject.name, this.gameObject);
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			Monster monster = other.GetComponent<Monster> ();
            if (!monster.IsDie && !effectList.Contains(monster.mId))
            {
				effectList.Add (monster.mId);
				comboList.Add (monster);
                runeNameList.AddRange(monster.SkillDamage(1));
                if (monster.IsHaveSpecialRuneDestroyed)
                {
                    if (hero_Caster)
                    {
						// hero_Caster is a GameObject; the Hero_Caster component is looked up each
						// time the passive triggers.
						hero_Caster.GetComponent<Hero_Caster> ().PassiveSkill (other.gameObject.transform);
						monster.IsHaveSpecialRuneDestroyed = false;
                    }
				}
			}
		}
	}
	private void PlayAudioSource()
	{
		if (audioSource && XmlHelper.GetInstance().SoundIsOn && audioSource.clip)
		{
			audioSource.Play();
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
				if (GameResourse.GetInstance().dicAudio.ContainsKey("caster_thunder"))
				{
					audioSource.clip = GameResourse.GetInstance().dicAudio["caster_thunder"];
					audioSource.playOnAwake = true;
					audioSource.Play();
				}
			}
		}
	}
    /// <summary>
    /// 连连决
    /// </summary>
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
