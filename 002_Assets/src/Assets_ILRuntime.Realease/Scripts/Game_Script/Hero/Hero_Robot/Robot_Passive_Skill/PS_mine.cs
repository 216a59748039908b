/*
 * Throws the robot's passive mine in a ballistic arc onto targetMonster and blows it up. The first
 * FixedUpdate solves a launch velocity that lands on the target after time seconds. Later steps
 * apply that velocity plus growing gravity while the child model spins. The mine explodes when it
 * crosses the target's x or touches an enemy: the box collider grows, the blast effect shows, and
 * after boomTime it returns to ObjectPool. Enemies that enter are queued, and Update damages each
 * queued one that is alive and on screen, feeding the combo lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class PS_mine : MonoBehaviour 
{
	public GameObject RobotObj;
	private float boomTime = 0.4f;           //爆炸时间
	private float boomTimer = 0;
	private bool IsBoom = false;
	public Transform targetMonster;         //飞机落点
	private GameObject boomEffect;          //爆炸特效
	private BoxCollider boxcollider;        //爆炸范围
	private Vector3 colliderOriginSize;     //未爆炸的玩家碰撞盒
	private Vector3 colliderChangeSize;     //爆炸的碰撞盒大小
	
	float time = 1.0f;//开始射击  飞机和落点到达位置所需时间
	private Transform pointA;//飞机位置
	private Vector3 pointB;//飞机落点
	private float G=-9.8f;//重力加速度
	Vector3 speed;//水平速度
	Vector3 Gravity;//重力向量
	float dTime=0;//掉落时间
	//M=(0,0.5*g*t^2);//垂直方向位移
	//v=(x/t,-g*t,z/t);//垂直方向速度
	bool isCanCount = true;
	private List<Monster> effectMonsterList = new List<Monster>();
	private AudioSource audioSource;        //声音播放器
	private ParticleSystem psSystem;


	private GameObject jiObj;
	private float rotaitionAngle = 30.0f;
	private bool isCanRotation = false;
    #region 连招数据初始化
    /// <summary>
    /// 主动技能伤害怪物列表
    /// </summary>
    private List<Monster> comboList = new List<Monster>();
    private List<string> runeNameList = new List<string>();
    #endregion

    void Awake () 
	{
		boomEffect = transform.FindChild ("robot_passiveattack_Boom").gameObject;
        psSystem = boomEffect.GetComponentInChildren<ParticleSystem>();
        psSystem.playbackSpeed = 2f;
		jiObj = transform.FindChild ("ji").gameObject;
		boxcollider = GetComponent<BoxCollider> ();
		audioSource = GetComponent<AudioSource> ();
		colliderOriginSize = boxcollider.size;
		// The blast box is 1.5 by 1.5 by 8 and replaces the size stored from the prefab, which
		// OnEnable puts back.
		colliderChangeSize = new Vector3 (1.5f, 1.5f, 8.0f);
		SetAudioSource ();
	}

	void OnEnable()
	{
		boxcollider.size = colliderOriginSize;
		boomTimer = boomTime;
		jiObj.SetActive (true);
		isCanRotation = true;
		IsBoom = false;
		isCanCount = true;
		Gravity = Vector3.zero;
		dTime = 0;
		PlayAudioSource ("robot_ps_release", true);
	}

	void Start () 
	{

	}

	void FixedUpdate()
	{
		if (isCanCount) 
		{
			pointB =targetMonster.position ;//飞机落点
			pointA=this.transform;//飞机位置
			// Velocity for a landing after time seconds under G: the horizontal parts are distance
			// / time, and y adds -0.5 * G * time to cancel the fall. For example, time 1 and equal
			// heights give y = 4.9.
			float x=(pointB.x-pointA.position.x)/time;
			float y=(pointB.y-pointA.position.y)/time-0.5f*G*time;
			float z=(pointB.z-pointA.position.z)/time;
			speed=new Vector3(x,y,z);
			isCanCount = false;
		}

		if (!IsBoom) 
		{
			// dTime grows before use, so the first step already applies G * fixedDeltaTime.
			// Gravity is moved in local space, while speed is moved in world space.
			Gravity.y = G * (dTime += Time.fixedDeltaTime);
			transform.Translate (speed * Time.fixedDeltaTime, Space.World);
			transform.Translate (Gravity * Time.fixedDeltaTime);
		}
		ChildObjRotation ();
	}

	void Update () 
	{
		if (!IsBoom) 
		{
			if (transform.position.x >= pointB .x) 
			{
				IsBoom = true;
				boxcollider.size = colliderChangeSize;
				jiObj.SetActive (false);
				boomEffect.SetActive (true);
			}
		}
		if (IsBoom) 
		{
			// boomTimer still equals boomTime only in the first exploding frame, before the
			// subtraction below, so the blast sound starts once.
			if (boomTimer == boomTime) 
			{
				PlayAudioSource ("robot_ps_boom", true);
			}

			boomTimer -= Time.deltaTime;
			if (boomTimer <= 0) 
			{
				this.gameObject.SetActive (false);
				ObjectPool.GetInstance ().SetObject (this.gameObject.name, this.gameObject);
			}
		}
		BoomMonster();
		ComboCheck ();
	}

	void OnDisable()
	{
		effectMonsterList.Clear ();
		comboList.Clear ();
		runeNameList.Clear ();
		if (boomEffect) 
		{
			boomEffect.SetActive (false);
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			if (!IsBoom) 
			{
				IsBoom = true;
				boxcollider.size = colliderChangeSize;
			}
			// Enemies are queued even while the mine is already exploding; BoomMonster does the
			// damage.
			effectMonsterList.Add (other.GetComponent<Monster> ());
			boomEffect.SetActive (true);
			jiObj.SetActive (false);
		}
	}

	void BoomMonster()
	{
		for (int i = 0; i < effectMonsterList.Count; i++) 
		{
			// Monsters that fail this check stay queued and are retried every frame until
			// OnDisable clears the list.
			if (effectMonsterList [i] != null && effectMonsterList [i].GetComponent<Monster> ().isEnterScreen && !effectMonsterList [i].GetComponent<Monster> ().IsDie) {
                comboList.Add(effectMonsterList[i].GetComponent<Monster>());
                runeNameList.AddRange(effectMonsterList [i].GetComponent<Monster> ().SkillDamage (1));

				if (effectMonsterList [i].GetComponent<Monster> ().IsHaveSpecialRuneDestroyed) 
				{
					if (RobotObj) 
					{
						effectMonsterList [i].GetComponent<Monster> ().IsHaveSpecialRuneDestroyed = false;
						RobotObj.GetComponent<Hero_Robot> ().PassiveSkill (effectMonsterList [i].GetComponent<Monster> ().CenterPosition.transform);
					}
				}
				effectMonsterList.RemoveAt (i);
				// Step back after removal so the element that shifted into slot i is not skipped.
				i--;
			}
		}
	}

	void ChildObjRotation()
	{
		if (isCanRotation && jiObj) 
		{
			// Turns by a fixed 30 degrees per physics step, not per second.
			jiObj.transform.Rotate (Vector3.back, rotaitionAngle, Space.World);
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

	private void SetAudioSource()
	{
		if (audioSource && !XmlHelper.GetInstance().SoundIsOn) {
			audioSource.enabled = false;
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
