/*
 * Sweeps the caster's light beam through an arc and damages the enemies it touches. Awake stores
 * the starting rotation and the turn rate. OnEnable tilts the beam back by half the arc, Move
 * turns it forward each frame and returns it to ObjectPool at the end, and OnDisable restores the
 * stored rotation for the next use. An enemy is hit at once on entering, and enemies that stay in
 * the beam take further hits paced by a shared 0.3 s timer. Monsters hit for the first time are
 * gathered with their rune names and handed to the level as a combo once two are collected.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 法师技能
/// </summary>
public class Caster_LightBeam : MonoBehaviour 
{
	public Hero_Caster Hero_Caster;
	public float moveTime;
	private float Timer;
	private bool IsStart = false;
	private float angle;
	private Quaternion origQua;
	/// <summary>
	/// The angle delta.
	/// </summary>
	private float angleDelta;
	public int damage;
	private float damageTime = 0.3f;             //伤害间隔时间
	private bool IsCanDamage = true;
	float forward = -1.0f;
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
		origQua = transform.rotation;
		moveTime = 3;
		angle = 90.0f;
		// 90 degrees over 3 s gives 30 degrees per second.
		angleDelta = angle / moveTime;
        comboList = new List<Monster>();
	}

	void OnEnable()
	{
		// Rotates by -45 degrees from the current pose, which OnDisable has reset to origQua, so
		// every use starts from the same angle.
		transform.Rotate (Vector3.forward, forward * angle / 2);
		Timer = damageTime;
	}
	void Start () 
	{

	}
	void Update () 
	{
		Move ();

		if (IsStart) {
			Timer -= Time.deltaTime;
			if (Timer <= 0) {
				IsCanDamage = true;
				Timer = damageTime;
			}
		}
		ComboCheck ();
	}
    void AudioFadeOut()
    {
    }

	void OnDisable()
    {
        transform .rotation = origQua;
        comboList.Clear();
        runeNameList.Clear();
    }
    void Move()
    {
		transform.Rotate (-forward*Vector3.forward, angleDelta * Time.deltaTime);
        // rotation.z is the quaternion component, which is the sine of half the angle for a pure z
        // turn. So 0.35 is about 41 degrees from an unrotated pose.
        if (transform.rotation.z >= 0.35f)
        {
            this.gameObject.SetActive(false);
            ObjectPool.GetInstance().SetObject(this.gameObject.name, this.gameObject);
        }
    }


	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			if (!other.GetComponent<Monster> ().IsDie && other.GetComponent<Monster>().isEnterScreen) 
			{
				Monster monster = other.GetComponent<Monster> ();

                if (!comboList.Contains(monster))
                {
                    comboList.Add(monster);
                    runeNameList.AddRange(monster.SkillDamage(damage));
                }
                else
                {
				   monster.SkillDamage (damage);
                }
				IsStart = true;

				if (monster.IsHaveSpecialRuneDestroyed) 
				{
					this.Hero_Caster.PassiveSkill (other.gameObject.transform);
					monster.IsHaveSpecialRuneDestroyed = false;
				}
			}
		}
	}
	void OnTriggerStay(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			// IsCanDamage is one flag for the whole beam: the first staying enemy to take a tick
			// clears it, and the others wait until Update sets it again after damageTime.
			if (!other.GetComponent<Monster> ().IsDie && IsCanDamage && other.GetComponent<Monster>().isEnterScreen) 
            {
                Monster monster = other.GetComponent<Monster>();
                if (!comboList.Contains(monster))
                {
                    comboList.Add(monster);
                    runeNameList.AddRange(monster.SkillDamage(damage));
                }
                else
                {
                    monster.SkillDamage(damage);
                }
				IsCanDamage = false;

				if (monster.IsHaveSpecialRuneDestroyed) 
				{
					this.Hero_Caster.PassiveSkill (other.gameObject.transform);
					monster.IsHaveSpecialRuneDestroyed = false;
				}
			}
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
				if (GameResourse.GetInstance().dicAudio.ContainsKey("caster_light"))
				{
					audioSource.clip = GameResourse.GetInstance().dicAudio["caster_light"];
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
