/*
 * Flies the robot's thrown projectile toward targetPos and explodes on the first living enemy it
 * touches. The flight direction is fixed on the first Update after activation, so targetPos must
 * be set by then, and movement stops once x reaches the target. The first contact widens the
 * capsule to targetRadius, swaps the projectile model for the blast effect and schedules the
 * return to ObjectPool after timeBoom. Every living enemy that enters takes damage and is
 * collected for combos. OnEnable resets the collider, model and flags so a pooled object starts
 * fresh.
 */
using System.Collections.Generic;
using UnityEngine;

public class Robot_ji : MonoBehaviour 
{
    public Hero_Robot hero_Robot;
	private bool IsBoom;
	private float oriRadius ;
	private float targetRadius ;
	private GameObject psObj;
	private GameObject jiObj;

	private CapsuleCollider capsuleCollider;
	private Vector3 vectorSpeed ;
	private float moveSpeed ;
	private int Firstdamaege = 3;
	public Vector3 targetPos;

	private bool isCanMove = false;
	private bool isCounted = false;
	private float timeBoom = 1.43f;             //与特效time一样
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
		psObj = transform.FindChild ("robot_passiveattack_Boom").gameObject;
		jiObj = transform.FindChild ("ji").gameObject;
		capsuleCollider = GetComponent<CapsuleCollider> ();
		audioSource = GetComponent<AudioSource> ();
		SetAudioSource ();
		oriRadius= capsuleCollider.radius;
		targetRadius = 0.5f;
		moveSpeed = 2.0f;
		comboList = new List<Monster>();
	}
	void OnEnable()
	{
		isCanMove = true;
		isCounted = false;
		IsBoom = false;
		capsuleCollider.radius = oriRadius;
		jiObj.SetActive (true);
		PlayAudioSource ("robot_ji_release");
	}
	void Start () 
	{

	}
	void Update () 
	{
		// The direction is normalized so moveSpeed alone sets the pace: 2 units per second
		// whatever the distance.
		if (!isCounted) {
			isCounted = true;
			float speedX = targetPos.x - this.transform.position.x;
			float speedY = targetPos.y - this.transform.position.y;
			float speedZ = targetPos.z - this.transform.position.z;
			vectorSpeed = new Vector3 (speedX, speedY, speedZ).normalized;
		}
		Move ();
		ComboCheck ();
	}

	void OnDisable()
	{
		psObj.SetActive (false);
		comboList.Clear();
		runeNameList.Clear();
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			if (!other.GetComponent<Monster> ().IsDie) {
				if (!IsBoom) {
					IsBoom = true;
					// A wider radius lets the blast catch enemies near the impact that were not
					// touching the projectile.
					capsuleCollider.radius = targetRadius;
					jiObj.SetActive (false);	
					psObj.SetActive (true);
					PlayAudioSource ("robot_ji_boom");
					Invoke ("Destroy", timeBoom);
				}

				Monster monster=other.GetComponent<Monster> ();
                comboList.Add(monster);
                // Bosses take 3 (Firstdamaege) and all others take 30; the returned rune names
                // feed the combo.
                if (monster.IsBoss)
                {
                    runeNameList.AddRange(monster.SkillDamage(Firstdamaege));
                }
                else
                {
                    runeNameList.AddRange(other.GetComponent<Monster>().SkillDamage(30));
                }


				if (monster.IsHaveSpecialRuneDestroyed) 
				{
					monster.IsHaveSpecialRuneDestroyed = false;
					hero_Robot.PassiveSkill (monster.CenterPosition.transform);
				}
			}
		}
	}

	//箭的移动
	void Move()
	{
		if (isCanMove) 
		{
                this.transform.Translate (vectorSpeed * moveSpeed * Time.deltaTime,Space.World);
			// Only x is compared: flight ends when the projectile reaches or passes targetPos.x.
			if (this.transform.position.x >= targetPos.x)
			{
				isCanMove = false;
			}
		}
	}

	void Destroy()
	{
		this.gameObject.SetActive (false);
		ObjectPool.GetInstance ().SetObject (this.gameObject.name, this.gameObject);
	}

	private void SetAudioSource()
	{
		// With sound off the source is disabled, which also makes PlayAudioSource do nothing.
		if (audioSource && !XmlHelper.GetInstance().SoundIsOn) {
			audioSource.enabled = false;
		}
	}

	private void PlayAudioSource(string aName, bool loop = false, float volume = 1)
	{
		if (audioSource && audioSource.enabled && GameResourse.GetInstance().dicAudio.ContainsKey(aName))
		{
			audioSource.clip = GameResourse.GetInstance().dicAudio[aName];
			audioSource.loop = loop;
			audioSource.volume = volume;
			audioSource.Play();
		}
	}
    /// <summary>
    /// 连连决
    /// </summary>
    private void ComboCheck()
    {
        // Two or more monsters gathered since the last check make a combo; clearing lets the next
        // batch start empty.
        if (comboList.Count > 1)
        {
            TouchDotaConfig.GetCurrentLevel().CreateCombo(comboList, -1, runeNameList);
            comboList.Clear();
            runeNameList.Clear();
        }
    }
}
