/*
 * Runs the unlimited-mode level 0. Awake loads configuration and scene references and picks day or
 * night; Start then works out the wave loop bounds and the rune speed from the loaded data. Each
 * frame, Update moves flying skill runes, steps the gold counter and hides the boss-entry banner
 * when its animation ends. Runes are drawn by weight from runeCanCreateList, and a kind leaves
 * that list while its rune is in flight and returns when the rune flies off screen or is tapped.
 * CreateEnemy spawns monsters wave by wave from the unlimited-mode table and loops back over the
 * later waves. FailPanelAnimation writes gold, best score and medals back through XmlHelper when
 * the run ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Linq;

public class Level0Main:LevelMain
{
	/// <summary>
	/// Set in Awake; GetInstance returns null until this level's Awake has run.
	/// </summary>
	static  Level0Main instance;
	/// <summary>
	/// Result of CountDayOrNight; only night changes the scene in SetEnvrionment.
	/// </summary>
	private enum EDayNight
	{
		day = 0,
		night = 1
	}
	Transform environment;
	Transform lightObj;





	/// <summary>
	/// Point a resting helper hero walks to in AiderUseSkill before casting; restPosition is where
	/// JudgeHero places helpers and where they walk back to.
	/// </summary>
	Transform aidPositon;
	Transform restPosition;


	//fly rune
	float runeMoveSpeed;
	/// <summary>
	/// Seconds a rune takes to cross the screen width; Start turns this into runeMoveSpeed, e.g. a
	/// width of 36 world units over 18 s gives 2 units per second.
	/// </summary>
	float runeMoveTime; 
	/// <summary>
	/// Runes now on screen; an entry is removed when it passes screenRnageMinSea.x or when its rune
	/// is tapped and consumed.
	/// </summary>
	List<FlyRune> flyRuneList;
	/// <summary>
	/// Rune kinds that may spawn next; CreateFlySkillRune removes the picked kind and it is added
	/// back from runeInfoArr when its rune leaves.
	/// </summary>
	List<runeInfoStr> runeCanCreateList;

	/// <summary>
	/// Description of one rune kind; being a struct, list entries are copies of runeInfoArr slots,
	/// not references to them.
	/// </summary>
	private struct runeInfoStr
	{
		public string name;
		public Texture2D tex;
		public bool isCanUse;
		/// <summary>
		/// Relative chance of being picked in CreateFlySkillRune's weighted draw.
		/// </summary>
		public int weight;
	}
	/// <summary>
	/// Two slots per hero entry, filled by InitRuneInfo.
	/// </summary>
	runeInfoStr[] runeInfoArr;

	//medal
	float arMedalScore; 
	float caMedalScore;
	float roMedalScore;
	float saMedalScore;
	/// <summary>
	/// oneSecNum waves form one section; secNum is how many whole sections fit in endBo and
	/// circleNum how many trailing sections BoCircleCount replays.
	/// </summary>
	int oneSecNum;
	int secNum;
	int circleNum;

	//gold
	public Vector3 goldWorldPos;
	private Image goldIcon;
	private Text goldText;
	private Monster bossMonserScr;
	/// <summary>
	/// Gold value currently displayed; the count animations raise it one step at a time toward
	/// getGold.
	/// </summary>
	private float curGold;
	/// <summary>
	/// When true, AnimationGold raises curGold by one every goldTime seconds until it reaches
	/// getGold, then clears itself.
	/// </summary>
	private bool isGoldAnimation;
	float goldTime;
	float goldTimer;
	
	//BossEnter
	bool isBossEnterUI;

	//gameCenter
    public Button Bt_paihang;
	public static Level0Main GetInstance()
	{
		return instance;
	}
	/// <summary>
	/// The level fields are set before TouchDotaConfig.SetCurrentLevel, so the registered level
	/// already reports level 0 in unlimited mode.
	/// </summary>
	protected override void Awake ()
	{
        instance = this;
        currentLevel = 0;
        levelMode = LevelModeEnum.unlimited;
		levelName = "level0";
		TouchDotaConfig.SetCurrentLevel(GetInstance());

		// In debug mode this level loads its own config and resources and records level 0 as
		// loaded.
		if(XmlHelper.GetInstance().IsDebug)
		{
			XmlHelper.GetInstance().ReadeConfigFile();
			GameResourse.GetInstance().LoadLevelModeOutConfigFile(currentLevel);
			GameResourse.GetInstance().LoadLevelMonsterOutConfigFile(currentLevel);
			GameResourse.GetInstance().LoadLevelBossOutConfigFile(currentLevel);
			GameResourse.GetInstance().LoadUIEffectPrefabs();
			GameResourse.GetInstance().LoadAudioResourses();
			GameResourse.GetInstance().LoadPetsPrefabs();
			GameResourse.GetInstance().ReadRuneTextureObj();
			GameResourse.GetInstance().LoadMonsterPrefabs();
			GameResourse.GetInstance().LoadEffectPrefabs();
			GameResourse.loadedLevel = currentLevel;
		}

        base.Awake();

		//rune
		runeInfoArr = new runeInfoStr[XmlHelper.GetInstance().dic_HeroInfo.Count * 2];
		runeCanCreateList = new List<runeInfoStr>();
		flyRuneList = new List<FlyRune>();

		//gold
		goldIcon = ui_GamePlaying.transform.FindChild("Gold").GetComponent<Image>();
		goldText = goldIcon.GetComponentInChildren<Text>();

		//score
		scoreText = ui_GamePlaying.transform.Find("Score/Text").GetComponent<Text>();
		getGold = 0;

		//environment
		environment = GameObject.FindGameObjectWithTag("Environment").transform;
		aidPositon = environment.transform.FindChild("AidPos");
		restPosition = environment.transform.FindChild("RestPos");

		runeMoveTime = 18;

		//gold
		curGold = 0;
		goldTime = 0.1f;
		goldTimer = goldTime;

		//bossEnter
		isBossEnterUI = false;

		//environment
		lightObj = GameObject.FindGameObjectWithTag("Lights").transform;
		// CountDayOrNight also advances the shared unlimitedCount, so every Awake moves the
		// day/night cycle one step.
		SetEnvrionment (CountDayOrNight());


		Bt_paihang = ui_FailPanel.transform.Find("bt/bt_chengjiu").GetComponent<Button>();
		Bt_paihang.gameObject.SetActive(false);
	}

	protected override void Start ()
	{
        base.Start();
		InitRuneInfo ();

		// Replaced at the end of Start by a value computed from localPosition; only that later
		// value is kept.
		goldWorldPos = GUIPosToScreenPos(goldIcon.rectTransform.anchoredPosition);


		runeMoveSpeed = (screenRangeMax.x-screenRangeMin.x) / runeMoveTime;
		CreateEmenyDeltaTime = 0;
		// Reads the entry whose key equals the table size and takes its bo as the last wave
		// number; with keys 1..N that is the final row.
		endBo = GameResourse.GetInstance().dicUnMode[GameResourse.GetInstance().dicUnMode.Count].bo;
		CreateEmenyTimer = 0;
		SaveCreateEmenyDeltaTime = 0;
		oneSecNum = 21;
		// Integer division, e.g. endBo 70 gives secNum 3 and circleNum 3, while endBo 50 gives
		// secNum 2 and circleNum 1.
		secNum = endBo / oneSecNum;
		if(secNum >= 3)
		{
			circleNum = 3;
		}else
		{
			circleNum = 1;
		}
		goldWorldPos = GUIPosToScreenPos(goldIcon.transform.localPosition);
		arMedalScore = 100;
		caMedalScore = 100;
		roMedalScore = 100;
		saMedalScore = 100;

    }

	/// <summary>
	/// The base update runs first; then runes move, the gold counter steps and the boss banner is
	/// checked, once each frame.
	/// </summary>
	protected override void Update ()
    {
        base.Update();
		FlyRuneMove ();
		AnimationGold ();
		AnimationCheck();
    }

	//runeFlyMoving
	private void FlyRuneMove()
	{
		// Only moves while runes exist and the round is not over. Each rune steps left by
		// runeMoveSpeed*deltaTime and bobs on a sine of its new x, y = 1 + 0.08*sin(4x), so its
		// height stays between 0.92 and 1.08 and one bob spans about 1.57 units of x.
		if(flyRuneList.Count > 0 && !IsOver)
		{
			for(int i=0;i<flyRuneList.Count;i++)
			{
				float xSpeed = flyRuneList[i].transform.position.x - runeMoveSpeed * Time.deltaTime;
				float y = 0.08f*Mathf.Sin(4*xSpeed)+1f;
				float z = flyRuneList[i].transform.position.z;
				flyRuneList[i].transform.position = new Vector3(xSpeed,y,z);					
				// Past the left sea edge, the rune's kind is looked up by name and put back in the
				// spawn pool, then the object is released and dropped from the list.
				if(flyRuneList[i].transform.position.x <= screenRnageMinSea.x)
				{
					foreach(var item in runeInfoArr)
					{
						if(item.name == flyRuneList[i].runeName)
						{

							runeCanCreateList.Add(item);
							break;
						}
					}
					flyRuneList[i].Destroy();
					flyRuneList.RemoveAt(i);
				}
			}
		}
	}

	/// <summary>
	/// Slot i is named 20000+i+1 (slot 0 gives 20001) and takes its texture from dicRuneTex under
	/// that name. Odd names count the hero's skill as owned whenever the hero exists; even names
	/// use the hero's own skill flag.
	/// </summary>
	private void InitRuneInfo()
	{
		for(int i=0; i < runeInfoArr.Length; i++)
		{
			string tempName = (20000 + i + 1).ToString();
			runeInfoArr[i].name = tempName;
			runeInfoArr[i].tex = GameResourse.GetInstance().dicRuneTex[tempName];

			bool hero_exit = false;
			bool hero_skill_true = false;
			if(runeInfoArr[i].name == "20001")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["archer"].exit;
				hero_skill_true = true;
			}else if(runeInfoArr[i].name == "20002")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["archer"].exit;
				hero_skill_true =XmlHelper.GetInstance().dic_HeroInfo["archer"].skill;
			}else if(runeInfoArr[i].name == "20003")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["caster"].exit;
				hero_skill_true = true;
			}else if(runeInfoArr[i].name == "20004")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["caster"].exit;
				hero_skill_true =XmlHelper.GetInstance().dic_HeroInfo["caster"].skill;
			}else if(runeInfoArr[i].name == "20005")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["robot"].exit;
				hero_skill_true = true;
			}else if(runeInfoArr[i].name == "20006")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["robot"].exit;
				hero_skill_true =XmlHelper.GetInstance().dic_HeroInfo["robot"].skill;
			}else if(runeInfoArr[i].name == "20007")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["saber"].exit;
				hero_skill_true = true;
			}else if(runeInfoArr[i].name == "20008")
			{
				hero_exit = XmlHelper.GetInstance().dic_HeroInfo["saber"].exit;
				hero_skill_true =XmlHelper.GetInstance().dic_HeroInfo["saber"].skill;
			}

			// Weight grows with ownership: neither 200, skill only 300, hero only 500, both 1000.
			// Odd runes therefore get 300 or 1000, and any slot past 20008 keeps both flags false
			// and gets 200. Only the last case is usable.
			if(!hero_exit && !hero_skill_true)
			{
				runeInfoArr[i].isCanUse = false;
				runeInfoArr[i].weight = 200;
			}else if(!hero_exit && hero_skill_true)
			{
				runeInfoArr[i].isCanUse = false;
				runeInfoArr[i].weight = 300;
			}else if(hero_exit && !hero_skill_true)
			{
				runeInfoArr[i].isCanUse = false;
				runeInfoArr[i].weight = 500;
			}else if(hero_exit && hero_skill_true)
			{
				runeInfoArr[i].isCanUse = true;
				runeInfoArr[i].weight = 1000;
			}
		}

		// Every kind, usable or not, starts in the spawn pool.
		for(int i=0;i<runeInfoArr.Length;i++)
		{
			runeCanCreateList.Add(runeInfoArr[i]);
		}
	}

	//goldAndScore
	protected override void DisplayScore()
	{
		// Starts GoldAniamtion by name on each call; that coroutine counts curGold up to getGold.
		if(scoreText)
		{
			scoreText.text = getScore.ToString();
		}

		if(goldText)
		{
			StartCoroutine("GoldAniamtion");
		}
	}
		
	/// <summary>
	/// Raises curGold by one per step with a 0.01 s wait, writing each value; e.g. going from 0 to
	/// 25 gold takes 25 steps, at least a quarter second. DisplayScore and ComboOver each start a
	/// copy, and running copies share curGold.
	/// </summary>
	IEnumerator GoldAniamtion()
	{
		while(curGold < getGold)
		{
			goldText.text = (curGold +=1).ToString();
			yield return new WaitForSeconds(0.01f);
		}
	}
	/// <summary>
	/// Called with the monsters just destroyed: it may spawn one rune, then sprays gold for each
	/// monster.
	/// </summary>
	protected override void ScoreAndGoldChnage(List<Monster>monArr)
	{
		if(CanCreateRune())
		{
			CreateFlySkillRune();
		}
		for(int i=0;i< monArr.Count;i++)
		{
			BoomGold(monArr[i],monArr[i].MonsterGold);
		}
	}

	/// <summary>
	/// Adds the combo's gold to getGold and counts the display up to it.
	/// </summary>
	public override void ComboOver(int num)
	{
		getGold += num;
		StartCoroutine(GoldAniamtion());
	}

	private void CreateFlySkillRune()
	{
		// Nothing spawns while every kind is already in flight and the pool is empty.
		if(runeCanCreateList.Count > 0)
		{
			//calculat length
			int length = 0;
			for(int i=0;i<runeCanCreateList.Count;i++)
			{
				length += runeCanCreateList[i].weight;
			}
			// Picks the first slot whose running total reaches ranNum. Example: weights 1000, 300,
			// 500 give totals 1000, 1300, 1800; Random.Range(1, 1800) returns 1..1799, so 1..1000
			// picks slot 0, 1001..1300 slot 1 and 1301..1799 slot 2.
			int ranNum = UnityEngine.Random.Range(1,length);
			int[] weightArr = new int[runeCanCreateList.Count];
			for(int i=0;i<weightArr.Length;i++)
			{
				// Each total is summed again over slots 0..i.
				for(int j=0;j<i + 1;j++)
				{
					weightArr[i] += runeCanCreateList[j].weight;
				}
			}
			int r = 0;
			for(r=0;r<weightArr.Length;r++)
			{
				if(ranNum <= weightArr[r])
				{
					break;
				}
			}
			//元素来源于list 保证die的时候可以再次掉落
			Vector3 pos = new Vector3(screenRnageMaxSea.x,screenRnageMaxSea.y,MonsterCreater_sea.transform.position.z);
			GameObject runeObj = ObjectPool.GetInstance().GetObject("flyRune3D",pos,Quaternion.identity,ObjectPool.PrefabType.Effect);
			FlyRune fr = runeObj.GetComponent<FlyRune>();
			fr.runeName = runeCanCreateList[r].name;
			fr.tex = runeCanCreateList[r].tex;
			fr.weight = runeCanCreateList[r].weight;
			fr.isCanUse = runeCanCreateList[r].isCanUse;
			runeObj.SetActive(true);
			MeshRenderer meshRender = runeObj.GetComponent<MeshRenderer>();
			meshRender.material.mainTexture = runeCanCreateList[r].tex;
			// Unusable runes fly tinted grey, and UseHeroSkill ignores them when they are tapped.
			if(!runeCanCreateList[r].isCanUse)
			{
				meshRender.material.color = UnityEngine.Color.grey;
			}

			//feed back runeCanCreateList value
			runeCanCreateList.RemoveAt(r);
			flyRuneList.Add(fr);
		}
	}
	private bool CanCreateRune()
	{
		// A roll happens only on scores that are multiples of 7 other than 7 itself (0, 14, 21,
		// ...); Random.Range(1,101) yields 1..100, so values up to 60 give a 60% chance.
		if(getScore%7==0 && getScore != 7)
		{
			int tempRan = UnityEngine.Random.Range(1,101);
			if(tempRan <= 60)
			{
				return true;
			}
		}
		return false;
	}


	/// <summary>
	/// Chance in percent, e.g. per 10 succeeds for rolls 1..10; per 100 or more always succeeds and
	/// 0 or less never does.
	/// </summary>
	private bool CanCreateRune(int per)
	{
		int tempRan = UnityEngine.Random.Range(1,101);
		if(tempRan <= per)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Called with the name of the tapped rune. Only the first flying rune with that name that is
	/// usable is consumed: its kind goes back to the pool and the object is released, even if the
	/// skill below turns out not to be ready. Returns true only when a hero skill was cast or a
	/// helper was sent.
	/// </summary>
	protected override bool UseHeroSkill (string runeName)
	{
		if(flyRuneList.Count <= 0)
		{
			return false;
		}
		//点击发生时判断碰撞
		//碰撞到得有技能的英雄技能释放后无法再次获取一个技能， 除非死亡
		bool isHitEnter = false;
		for(int i=0;i<flyRuneList.Count;i++)
		{
			if(flyRuneList[i].runeName == runeName && flyRuneList[i].isCanUse)
			{
				//hit
				isHitEnter = true;
				//反馈
				for(int k=0;k<runeInfoArr.Length;k++)
				{
					if(flyRuneList[i].runeName == runeInfoArr[k].name)
					{
						runeCanCreateList.Add(runeInfoArr[k]);
					}
				}

				flyRuneList[i].Destroy();
				flyRuneList.RemoveAt(i);
				break;
			}
		}
		if(!isHitEnter)
		{
			return false;
		}
		// Stays false if isCanUseSkill is off, the hero object is missing or the hero's skill
		// flags say not ready.
		bool isBackGround = false;
		if(isCanUseSkill)
		{
			// Odd names cast the damage skill, and even names the control skill, which also needs
			// isControllSkillOpen. The selected hero casts at once; a resting helper is sent
			// through AiderUseSkill with type 0 or 1 and a hold time per hero: archer 2/1 s,
			// caster 3/5 s, robot 2/2 s, saber 10/10 s.
			if(runeName == "20001" && hero_Archer)
			{
				Hero_Archer HA_scr = hero_Archer.GetComponent<Hero_Archer>();
				if(HA_scr.isCanDamageSkill)
				{
					//释放技能
					if(hero_select == "archer")
					{
						HA_scr.DamageSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HA_scr,0,2f));
					}
					isBackGround = true;
				}
			}else if(runeName == "20002" && hero_Archer)
			{
				Hero_Archer HA = hero_Archer.GetComponent<Hero_Archer>();
				if(HA.isCanControllSkill && HA.isControllSkillOpen)
				{
					if(hero_select == "archer")
					{
						HA.ControlSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HA,1,1f));
					}
					isBackGround = true;
				}
			}
			if(runeName == "20003" && hero_Caster)
			{
				Hero_Caster HC = hero_Caster.GetComponent<Hero_Caster>();
				if(HC.isCanDamageSkill)
				{
					//释放技能
					if(hero_select == "caster")
					{
						HC.DamageSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HC,0,3f));
					}
					isBackGround = true;
				}
			}else if(runeName == "20004" && hero_Caster)
			{

				Hero_Caster HC = hero_Caster.GetComponent<Hero_Caster>();
				if(HC.isCanControllSkill && HC.isControllSkillOpen)
				{
					//释放技能
					if(hero_select == "caster")
					{
						HC.ControlSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HC,1,5f));
					}
					isBackGround = true;
				}
			}
			if(runeName == "20005" && hero_Robot)
			{
				Hero_Robot HR = hero_Robot.GetComponent<Hero_Robot>();
				if(HR.isCanDamageSkill)
				{
					//释放技能
					if(hero_select == "robot")
					{
						HR.DamageSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HR,0,2f));
					}
					isBackGround = true;
				}
			}else if(runeName == "20006" && hero_Robot)
			{
				Hero_Robot HR = hero_Robot.GetComponent<Hero_Robot>();
				if(HR.isControllSkillOpen && HR.isCanControllSkill)
				{
					//释放技能
					if(hero_select == "robot")
					{
						HR.ControlSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HR,1,2f));
					}
					isBackGround = true;
				}
			}
			if(runeName == "20007" && hero_Saber)
			{
				Hero_Saber HS = hero_Saber.GetComponent<Hero_Saber>();
				if(HS.isCanDamageSkill)
				{
					//释放技能
					if(hero_select == "saber")
					{
						HS.DamageSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HS,0,10f));
					}
					isBackGround = true;
				}
			}else if(runeName == "20008" && hero_Saber)
			{
				Hero_Saber HS = hero_Saber.GetComponent<Hero_Saber>();
				if(HS.isCanControllSkill && HS.isControllSkillOpen)
				{
					//释放技能
					if(hero_select == "saber")
					{
						HS.ControlSkill();
					}else
					{
						StartCoroutine(AiderUseSkill(HS,1,10f));
					}
					isBackGround = true;
				}
			}
		}
		return isBackGround;
	}

	/// <summary>
	/// Activates the helper and walks it at 5 units per second toward aidPositon while its x is
	/// below that point. It then casts, waits skillTime, walks back while x is above restPosition
	/// and deactivates. Only x is compared, so a helper already at or right of aidPositon casts
	/// without walking.
	/// </summary>
	IEnumerator AiderUseSkill(Hero heroScr,int skillType, float skillTime)
	{
		heroScr.gameObject.SetActive(true);
		//移动到aidPos 显示技能 移动回restPos 释放技能 设置为不活跃
		//最左侧
		while(heroScr.transform.position.x < aidPositon.position.x)
		{
			heroScr.transform.position = Vector3.MoveTowards(heroScr.transform.position, aidPositon.position, Time.deltaTime * 5f);
			yield return new WaitForEndOfFrame();
		}
		//技能展示
		if(skillType == 0)
		{
			heroScr.DamageSkill();
		}else if(skillType == 1)
		{
			heroScr.ControlSkill();
		}
		yield return new WaitForSeconds(skillTime);
		//回去
		while(heroScr.transform.position.x > restPosition.position.x)
		{
			heroScr.transform.position = Vector3.MoveTowards(heroScr.transform.position, restPosition.position, Time.deltaTime * 5f);
			yield return new WaitForEndOfFrame();
		}
		heroScr.gameObject.SetActive(false);
	}


	/// <summary>
	/// Instantiates the chosen hero under heroPosParent at its local origin with its weapon and
	/// skill flags and keeps its script in selectHeroScr. Each other hero whose exit flag is set is
	/// spawned at restPosition, without a weapon but with its own skill flag, and kept inactive
	/// until AiderUseSkill calls it in.
	/// </summary>
	protected override void  JudgeHero()
	{
		hero_select = XmlHelper.GetInstance().useHero;
		isHaveWeapon = XmlHelper.GetInstance().dic_HeroInfo[hero_select].weapon;
		bool haveSkill = (XmlHelper.GetInstance().dic_HeroInfo[hero_select].skill);
		//实例化
		if(hero_select == "archer")
		{
			string path = "Hero/Archer";
			hero_Archer = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Archer.transform.parent = heroPosParent.transform;;
			hero_Archer.transform.localPosition = Vector3.zero;
			hero_Archer.GetComponent<Hero_Archer>().SetWeaponAndSkill(isHaveWeapon,haveSkill);
			selectHeroScr = hero_Archer.GetComponent<Hero_Archer>();
		}else if(hero_select == "caster")
		{
			string path = "Hero/Caster";
			hero_Caster = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Caster.transform.parent = heroPosParent.transform;;
			hero_Caster.transform.localPosition = Vector3.zero;
			hero_Caster.GetComponent<Hero_Caster>().SetWeaponAndSkill(isHaveWeapon,haveSkill);
			selectHeroScr = hero_Caster.GetComponent<Hero_Caster>();
		}else if(hero_select == "robot")
		{
			string path = "Hero/Robot";
			hero_Robot = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Robot.transform.parent = heroPosParent.transform;;
			hero_Robot.transform.localPosition = Vector3.zero;
			hero_Robot.GetComponent<Hero_Robot>().SetWeaponAndSkill(isHaveWeapon,haveSkill);
			selectHeroScr = hero_Robot.GetComponent<Hero_Robot>();
		}else if(hero_select == "saber")
		{
			string path = "Hero/Saber";
			hero_Saber = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Saber.transform.parent = heroPosParent.transform;;
			hero_Saber.transform.localPosition = Vector3.zero;
			hero_Saber.GetComponent<Hero_Saber>().SetWeaponAndSkill(isHaveWeapon,haveSkill);
			selectHeroScr = hero_Saber.GetComponent<Hero_Saber>();
		}
		if(XmlHelper.GetInstance().dic_HeroInfo["archer"].exit && hero_select != "archer")
		{
			string path = "Hero/Archer";
			hero_Archer = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Archer.transform.parent = heroPosParent.transform;
			hero_Archer.transform.position = restPosition.position;
			bool hero_skill = XmlHelper.GetInstance().dic_HeroInfo["archer"].skill;
			hero_Archer.GetComponent<Hero_Archer>().SetWeaponAndSkill(false,hero_skill);
			hero_Archer.SetActive(false);
		}
		if(XmlHelper.GetInstance().dic_HeroInfo["caster"].exit && hero_select != "caster")
		{
			string path = "Hero/Caster";
			hero_Caster = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Caster.transform.parent = heroPosParent.transform;;
			hero_Caster.transform.position = restPosition.position;
			bool hero_skill = XmlHelper.GetInstance().dic_HeroInfo["caster"].skill;
			hero_Caster.GetComponent<Hero_Caster>().SetWeaponAndSkill(false,hero_skill);
			hero_Caster.SetActive(false);
		}
		if(XmlHelper.GetInstance().dic_HeroInfo["robot"].exit && hero_select != "robot")
		{
			string path = "Hero/Robot";
			hero_Robot = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Robot.transform.parent = heroPosParent.transform;;
			hero_Robot.transform.position = restPosition.position;
			bool hero_skill = XmlHelper.GetInstance().dic_HeroInfo["robot"].skill;
			hero_Robot.GetComponent<Hero_Robot>().SetWeaponAndSkill(false,hero_skill);
			hero_Robot.SetActive(false);
		}
		if(XmlHelper.GetInstance().dic_HeroInfo["saber"].exit && hero_select != "saber")
		{
			string path = "Hero/Saber";
			hero_Saber = Instantiate(Resources.Load(path),Vector3.zero,Quaternion.identity) as GameObject;
			hero_Saber.transform.parent = heroPosParent.transform;;
			hero_Saber.transform.position = restPosition.position;
			bool hero_skill = XmlHelper.GetInstance().dic_HeroInfo["saber"].skill;
			hero_Saber.GetComponent<Hero_Saber>().SetWeaponAndSkill(false,hero_skill);
			hero_Saber.SetActive(false);
		}
	}
		
	/// <summary>
	/// Waits monLaughTime seconds, then saves stored gold plus the gold earned this run to the gold
	/// node before showing the panel; preGold and afterGold hold the totals before and after.
	/// </summary>
	protected override IEnumerator FailPanelAnimation()
	{
		yield return new WaitForSeconds(monLaughTime);
		SetShareButton();
		preGold = XmlHelper.GetInstance().Golds;
		Text goldText = ui_FailPanel.transform.Find("goldDisplay/goldText").GetComponent<Text>();
		goldText.text = preGold.ToString(); 

		Animator animFail = ui_FailPanel.GetComponent<Animator>();
		float gold = XmlHelper.GetInstance().Golds + getGold;
		afterGold = gold;
		XmlHelper.GetInstance().ChangeNodeParam ("gold",gold.ToString());

		ui_GamePlaying.SetActive(false);
		ui_FailPanel.SetActive(true);


		//slider control
		float progress;
		float delta;
		// A false result means there is no medal progress to show, and the slider is hidden.
		bool temp = CountScore(out progress, out delta);
		Transform bestMedal = null;

		bool isReportSocre = false;
		// A new best is saved as the bestsc attribute, shows the best-score medal and is reported
		// at the end.
		if(getScore > XmlHelper.GetInstance().dic_levelInfo["level0"].bestScore)
		{
			isReportSocre = true;
			XmlHelper.GetInstance().ChangeNodeAttribute("level0","bestsc",getScore.ToString());
			bestMedal = ui_FailPanel.transform.Find("bg_jiesuan/currentScore/medal");
		}
		ui_FailPanel.transform.Find("bt/shareButton_1/goldText").GetComponent<Text>().text = shareGold.ToString();
		Slider FailSlider = ui_FailPanel.transform.FindChild("bg_jiesuan/Slider").GetComponent<Slider>();
		Text disText = FailSlider.transform.Find("Text").GetComponent<Text>();

		StartCoroutine(GoldTextAnimation(goldText));
		yield return new WaitForSeconds(0.3f);
		if(temp)
		{
			// Fills by 2 per frame until it reaches progress. At 100 the clear effect, win sound
			// and Medal trigger play; otherwise delta shows the points still needed.
			while(FailSlider.value < progress)
			{
				FailSlider.value += 2;
				yield return new WaitForEndOfFrame();
			}
			disText.enabled = true;
			if(progress >= 100)
			{
				PlayEffect("gameClear",new Vector3(0,0,0),7);
				PlayAudioSource(audioMain,"gamewin",false, 1);
				disText.enabled = true;

				animFail.SetTrigger("Medal");
			}else
			{
				disText.enabled = true;
				disText.text = delta.ToString();
			}	
		}else
		{
			FailSlider.gameObject.SetActive(false);
		}
		animFail.SetTrigger("Down");
		if(bestMedal)
		{
			bestMedal.gameObject.SetActive(true);
			StartCoroutine(JumplAnimation(bestMedal));
		}

		ui_FailPanel.transform.Find("bg_jiesuan/currentScore/gold").GetComponent<Text>().text = getScore.ToString();
		ui_FailPanel.transform.Find("bg_jiesuan/bestScore/gold").GetComponent<Text>().text = XmlHelper.GetInstance().dic_levelInfo["level0"].bestScore.ToString();
		ui_FailPanel.transform.Find("bg_jiesuan/current/gold").GetComponent<Text>().text = getGold.ToString();

		if(isReportSocre)
		{
			ReportScore(getScore,GameCenterManager.GetInstance().score_1);
		}
	}

	private void SetShareButton()
	{
		bt_Share1 = ui_FailPanel.transform.Find ("bt/shareButton_1").GetComponent<Button>();
		bt_Share2 = ui_FailPanel.transform.Find ("bt/shareButton_2").GetComponent<Button>();
		// The platform string from MSDKtest picks which icon shows on each share button; with no
		// instance or any other platform both buttons are hidden.
		if(MSDKtest.Instance && MSDKtest.Instance.GetCurPlatform() == "wx")
		{
			if (bt_Share2) {
				bt_Share2.onClick.AddListener (Bt_Share2);
				bt_Share2.transform.Find ("bt_shareqzone").gameObject.SetActive (false);
				bt_Share2.transform.Find ("bt_sharepyq").gameObject.SetActive (true);
			}
			if (bt_Share1) {
				bt_Share1.onClick.AddListener (Bt_Share1);
				bt_Share1.transform.Find ("bt_shareqq").gameObject.SetActive (false);
				bt_Share1.transform.Find ("bt_sharewx").gameObject.SetActive (true);
			}
		}
		else if(MSDKtest.Instance && MSDKtest.Instance.GetCurPlatform() == "qq")
		{
			if (bt_Share2) {
				bt_Share2.onClick.AddListener (Bt_Share2);
				bt_Share2.transform.Find ("bt_shareqzone").gameObject.SetActive (true);
				bt_Share2.transform.Find ("bt_sharepyq").gameObject.SetActive (false);
			}
			if (bt_Share1) {
				bt_Share1.onClick.AddListener (Bt_Share1);
				bt_Share1.transform.Find ("bt_shareqq").gameObject.SetActive (true);
				bt_Share1.transform.Find ("bt_sharewx").gameObject.SetActive (false);
			}
		}else
		{
			if (bt_Share1) {
				bt_Share1.gameObject.SetActive (false);
			}
			if (bt_Share2) {
				bt_Share2.gameObject.SetActive (false);
			}
		}
	}
		
	/// <summary>
	/// Looks only at the selected hero and returns false if that hero's level0 medal is already
	/// owned or the hero is unknown. Otherwise pro is the percent of the medal score; e.g. score 40
	/// against 100 gives pro 40 and delta 60. At or above the threshold pro is 100 and the medal is
	/// saved and shown, and progress is reported in both cases.
	/// </summary>
	private bool CountScore(out float pro,out float delta)
	{
		delta = 0;
		pro = 1;
		if(hero_select == "archer")
		{
			if(XmlHelper.GetInstance().dic_levelInfo["level0"].archerMedal)
			{
				return false;
			}
			if(getScore >= arMedalScore)
			{
				pro = 100;

				XmlHelper.GetInstance().ChangeNodeAttribute("level0","archerme","true");
				ui_FailPanel.transform.Find("bg_jiesuan/medels/medel/armedel").gameObject.SetActive(true);
				ReportProgress("Achieve_4",100);
				return true;
			}else
			{
				delta = arMedalScore - getScore;
				float tem = getScore/arMedalScore;
				pro =  100 * tem;
				ReportProgress("Achieve_4",pro);
				return true;
			}
		}else if(hero_select == "caster")
		{
			if(XmlHelper.GetInstance().dic_levelInfo["level0"].casterMedal)
			{
				return false;
			}
			if(getScore >= caMedalScore)
			{
				pro = 100;
				XmlHelper.GetInstance().ChangeNodeAttribute("level0","casterme","true");
				ui_FailPanel.transform.Find("bg_jiesuan/medels/medel/camedel").gameObject.SetActive(true);
				ReportProgress("Achieve_5",100);
				return true;
			}else
			{
				delta = caMedalScore - getScore;
				float tem = getScore/caMedalScore;
				pro = 100 * tem;
				ReportProgress("Achieve_5",pro);
				return true;
			}
		}else if(hero_select == "robot")
		{
			if(XmlHelper.GetInstance().dic_levelInfo["level0"].robotMedal)
			{
				return false;
			}
			if(getScore >= roMedalScore)
			{
				pro = 100;
				XmlHelper.GetInstance().ChangeNodeAttribute("level0","robotme","true");
				ui_FailPanel.transform.Find("bg_jiesuan/medels/medel/romedel").gameObject.SetActive(true);
				ReportProgress("Achieve_6",100);
				return true;
			}else
			{
				delta = roMedalScore - getScore;
				float tem = getScore/roMedalScore;
				pro = 100 * tem;
				ReportProgress("Achieve_6",pro);
				return true;
			}
		}else if(hero_select == "saber")
		{
			if(XmlHelper.GetInstance().dic_levelInfo["level0"].saberMedal)
			{
				return false;
			}
			if(getScore >= saMedalScore)
			{
				pro = 100;
				XmlHelper.GetInstance().ChangeNodeAttribute("level0","saberme","true");
				ui_FailPanel.transform.Find("bg_jiesuan/medels/medel/samedel").gameObject.SetActive(true);
				ReportProgress("Achieve_7",100);
				return true;
			}else
			{
				delta = saMedalScore - getScore;
				float tem = getScore/saMedalScore;
				pro = 100 * tem;
				ReportProgress("Achieve_7",pro);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Moves the medal by 3 every 0.01 s. Because the check is &lt;=, the counter runs 0, 3 ... 18,
	/// so six steps (18 units) go by before it resets and the direction flips. It loops until the
	/// coroutine is stopped or its object is disabled.
	/// </summary>
	IEnumerator JumplAnimation(Transform medal)
	{
		float moveDis = 15;
		float delta = 3;
		float counte = delta;
		float counter = 0;
		while(true)
		{
			if(counter <= moveDis)
			{
				counter += delta;
				medal.localPosition = new Vector3(medal.localPosition.x,medal.localPosition.y+counte,medal.localPosition.z);
			}else
			{
				counter = 0;
				counte *=-1;
			}
			yield return new WaitForSeconds(0.01f);
		}
	}

	/// <summary>
	/// When the timer reaches the delay, reads wave currentBo, picks one of its monster ids and
	/// spawns by id range: 1000s sky, 2000s land and 3000s sea from dicMonster. Bosses in the 4000s
	/// come from dicBoss and are placed by the first character of the prefab name. Ids of 5000 and
	/// up come from dicMonster, placed the same way, with method 1. The wave then advances and
	/// wraps through BoCircleCount.
	/// </summary>
	protected override void CreateEnemy()
	{
		CreateEmenyTimer +=Time.deltaTime;
		GameObject tempMonster = null;
		if(CreateEmenyTimer >= CreateEmenyDeltaTime)//新建一个怪物
		{
			// The delay read here is the wait before the next spawn; Start sets it to 0, so the
			// first monster appears at once.
			CreateEmenyDeltaTime = GameResourse.GetInstance().dicUnMode[currentBo].Delay;
			SaveCreateEmenyDeltaTime = CreateEmenyDeltaTime;
			int monsterID = MonsterIDRandom(GameResourse.GetInstance().dicUnMode[currentBo].MonsterID);
			if(monsterID >= 1000 && monsterID <= 1999)
			{
				string monName = GameResourse.GetInstance().dicMonster[monsterID].MonsterName;
				tempMonster = GameResourse.GetInstance().dicMonsterPrefabs[monName];
				float x = GameResourse.GetInstance().dicMonster[monsterID].X;
				float y_min = GameResourse.GetInstance().dicMonster[monsterID].Y_min;
				float y_max = GameResourse.GetInstance().dicMonster[monsterID].Y_max;
				int m = GameResourse.GetInstance().dicMonster[monsterID].Method;
				MonsterList.Add(CreateEnemy_inPosition(tempMonster, monsterID, false, MonsterCreater_sky, x, y_min, y_max, m).GetComponent<Monster>());	
			}else if(monsterID <= 2999 && monsterID >= 2000)
			{
				string monName = GameResourse.GetInstance().dicMonster[monsterID].MonsterName;
				tempMonster = GameResourse.GetInstance().dicMonsterPrefabs[monName];
				float x = GameResourse.GetInstance().dicMonster[monsterID].X;
				float y_min = GameResourse.GetInstance().dicMonster[monsterID].Y_min;
				float y_max = GameResourse.GetInstance().dicMonster[monsterID].Y_max;
				int m = GameResourse.GetInstance().dicMonster[monsterID].Method;
				MonsterList.Add(CreateEnemy_inPosition(tempMonster, monsterID, false, MonsterCreater_land, x, y_min, y_max, m).GetComponent<Monster>());	
			}else if(monsterID >= 3000 && monsterID <= 3999)
			{
				string monName = GameResourse.GetInstance().dicMonster[monsterID].MonsterName;
				tempMonster = GameResourse.GetInstance().dicMonsterPrefabs[monName];
				float x = GameResourse.GetInstance().dicMonster[monsterID].X;
				float y_min = GameResourse.GetInstance().dicMonster[monsterID].Y_min;
				float y_max = GameResourse.GetInstance().dicMonster[monsterID].Y_max;
				int m = GameResourse.GetInstance().dicMonster[monsterID].Method;
				MonsterList.Add(CreateEnemy_inPosition(tempMonster, monsterID, false, MonsterCreater_sea, x, y_min, y_max, m).GetComponent<Monster>());	
			}else if(monsterID >= 4000 && monsterID <= 4999)
			{
				string monName = GameResourse.GetInstance().dicBoss[monsterID].MonsterName;
				tempMonster = GameResourse.GetInstance().dicMonsterPrefabs[monName];
				float x = GameResourse.GetInstance().dicBoss[monsterID].X;
				float y_min = GameResourse.GetInstance().dicBoss[monsterID].Y_min;
				float y_max = GameResourse.GetInstance().dicBoss[monsterID].Y_max;
				int m = GameResourse.GetInstance().dicBoss[monsterID].Method;
				Monster bossScr = null;
				if(monName[0].ToString() == "1")
				{
					bossScr = CreateEnemy_inPosition(tempMonster,monsterID,true,MonsterCreater_sky,x,y_min,y_max,m).GetComponent<Monster>();
					MonsterList.Add(bossScr);
				}else if(monName[0].ToString() == "2")
				{
					bossScr = CreateEnemy_inPosition(tempMonster,monsterID,true,MonsterCreater_land,x,y_min,y_max,m).GetComponent<Monster>();
					MonsterList.Add(bossScr);
				}else if(monName[0].ToString() == "3")
				{
					bossScr = CreateEnemy_inPosition(tempMonster,monsterID,true,MonsterCreater_sea,x,y_min,y_max,m).GetComponent<Monster>();
					MonsterList.Add(bossScr);
				}
				BossEnter(bossScr);
			}else if(monsterID >= 5000)
			{
				string monName = GameResourse.GetInstance().dicMonster[monsterID].MonsterName;
				tempMonster = GameResourse.GetInstance().dicMonsterPrefabs[monName];
				float x = GameResourse.GetInstance().dicMonster[monsterID].X;
				float y_min = GameResourse.GetInstance().dicMonster[monsterID].Y_min;
				float y_max = GameResourse.GetInstance().dicMonster[monsterID].Y_max;
				int m = 1;
				if(monName[0].ToString() == "1")
				{
					MonsterList.Add(CreateEnemy_inPosition(tempMonster, monsterID, false, MonsterCreater_sky, x, y_min, y_max, m).GetComponent<Monster>());	
				}else if(monName[0].ToString() == "2")
				{
					MonsterList.Add(CreateEnemy_inPosition(tempMonster, monsterID, false, MonsterCreater_land, x, y_min, y_max, m).GetComponent<Monster>());	
				}else if(monName[0].ToString() == "3")
				{
					MonsterList.Add(CreateEnemy_inPosition(tempMonster, monsterID, false, MonsterCreater_sea, x, y_min, y_max, m).GetComponent<Monster>());	
				}
			}		
			CreateEmenyTimer = 0;
			currentBo++;
			BoCircleCount();
		}
	}
	/// <summary>
	/// x is fixed per monster, y is uniform in [y_min, y_max] and z is the spawner's z plus AllZ.
	/// Both branches pull from the pool and set rune symbols, movement method, the speed for the
	/// current wave and a fresh mId; bosses read symbols from dicBoss and are flagged IsBoss.
	/// </summary>
	protected override GameObject CreateEnemy_inPosition(GameObject enemyObj, int MonsterID, bool IsBoss, GameObject PositionOBJ, float x, float y_min, float y_max,int mothed)
	{
		float xx = x;
		float yy = UnityEngine.Random.Range(y_min, y_max);
		Vector3 tempPosition = new Vector3(xx, yy, PositionOBJ.transform.position.z + AllZ);
		if (!IsBoss)
		{
			GameObject monsterObj = null;
			monsterObj = ObjectPool.GetInstance().GetObject(enemyObj.name, tempPosition, enemyObj.transform.rotation,ObjectPool.PrefabType.Monster);
			monsterObj.SetActive(true);
			int num = GameResourse.GetInstance().dicMonster[MonsterID].NumberOfSymbols;
			int[] array = GameResourse.GetInstance().dicMonster[MonsterID].Symbols;
			Monster monsterScr = monsterObj.GetComponent<Monster>();
			monsterScr.Method = mothed;
			monsterScr.isCanCreateSpechialRune = isHaveWeapon;
			monsterScr.MonsterInitRune(num, array);
			monsterScr.SaveMonsterSpeed = MonserSpeedCount(currentBo);
			monsterScr.MonsterSpeed = monsterScr.SaveMonsterSpeed;
			monsterScr.mId = monId++;
			return monsterObj;
		}
		else if (IsBoss)
		{
			GameObject monsterObj = null;
			monsterObj = ObjectPool.GetInstance().GetObject(enemyObj.name, tempPosition, enemyObj.transform.rotation,ObjectPool.PrefabType.Monster);
			monsterObj.SetActive(true);
			int num = GameResourse.GetInstance().dicBoss[MonsterID].NumberOfSymbols;
			int[] array = GameResourse.GetInstance().dicBoss[MonsterID].Symbols;
			Monster monsterScr = monsterObj.GetComponent<Monster>();
			monsterScr.Method = mothed;
			monsterScr.isCanCreateSpechialRune = isHaveWeapon;
			monsterScr.MonsterInitRune(num, array);
			monsterScr.SaveMonsterSpeed = MonserSpeedCount(currentBo);
			monsterScr.MonsterSpeed = monsterScr.SaveMonsterSpeed;
			monsterScr.mId = monId++;
			monsterScr.IsBoss = true;
			return monsterObj;
		}
		return null;
	}

	/// <summary>
	/// Pauses spawning, stores the boss and its life count, switches to looping boss music and
	/// gives a 10% chance of a rune.
	/// </summary>
	protected override void BossEnter(Monster mon)
	{
		bossMonserScr = mon;
		isPauseCreate = true;
		level0BossLife = mon.bossLife;

		PlayAudioSource(audioMain,"boss_battle",true,0.5f);


		if(CanCreateRune(10))
		{
			CreateFlySkillRune();
		}
	}
		
	private void SetUIbossImg()
	{
	}

	protected override void MonsterDestroy(Monster m)
	{

		// While spawning is paused, each destroyed boss or boss-attached monster lowers
		// level0BossLife. Spawning resumes and level music returns only once the count is at or
		// below 0 and the boss itself is dead.
		if(isPauseCreate)
		{
			if(m.isBossAttach || m.IsBoss)
			{
				level0BossLife--;
				if(level0BossLife <= 0 && bossMonserScr.IsDie)
				{
					bossMonserScr = null;
					isPauseCreate = false;
					string tempName = "level_day";
					if(levelType == LevelType.night)
					{
						tempName = "level_night";
					}
					PlayAudioSource(audioMain,tempName,true,0.5f);
				}
			}
		}

		// Matched by exact object name.
		if(m.name == "1baoxiangguai")
		{
			TreasureBoxAchieve();
		}
	}

	private int MonsterIDRandom(int[] id)
	{
		// Any index is equally likely since the upper bound is exclusive; an empty array ends in
		// an out-of-range index.
		int index = UnityEngine.Random.Range(0, id.Length);
		return id[index];
	}

	/// <summary>
	/// With probability AccSpeedPer (Random.value in 0..1) the wave's AccSpeed is added. E.g. Speed
	/// 2, AccSpeed 1, AccSpeedPer 0.3 and ALLMosnterSpeed 1.5 give 4.5 about 30% of the time and 3
	/// otherwise.
	/// </summary>
	private float MonserSpeedCount(int bo)
	{
		float sp = GameResourse.GetInstance().dicUnMode[bo].Speed;
		float ac = GameResourse.GetInstance().dicUnMode[bo].AccSpeed;
		float acPer = GameResourse.GetInstance().dicUnMode[bo].AccSpeedPer;
		float temp = UnityEngine.Random.value;
		if(temp <= acPer)
		{
			return (sp + ac) * ALLMosnterSpeed;
		}else
		{
			return sp * ALLMosnterSpeed;
		}
	}

	private void BoCircleCount()
	{
		// Jumps back to the first wave of the trailing circleNum sections. E.g. with 21 waves per
		// section, endBo 70 gives (3-3)*21+1 = 1, and endBo 100 gives (4-3)*21+1 = 22.
		if(currentBo >= endBo)
		{
			currentBo = (secNum - circleNum) * oneSecNum + 1;
		}
	}

	/// <summary>
	/// Spawns gold only in level 0 and only for monsters marked killed: one coin per gold unit,
	/// starting at the monster and aimed at a random x within ToScale.x of it, with goldWorldPos as
	/// the final target. The drop sound plays on every call.
	/// </summary>
	private void BoomGold(Monster mon,int goldCount)
	{
		//gold
		if(TouchDotaConfig.GetCurrentLevel().currentLevel == 0 && mon.IsKilled)
		{
			Vector3[] goldToTargetPBPos = new Vector3[goldCount];
			float minPosx = mon.transform.position.x - mon.ToScale.x;
			float maxPosx = mon.transform.position.x + mon.ToScale.x;
			for(int i=0;i<goldCount;i++)
			{
				goldToTargetPBPos[i] = new Vector3(UnityEngine.Random.Range(minPosx,maxPosx),mon.transform.position.y,mon.transform.position.z);
			}
			for(int i=0;i<goldCount;i++)
			{
				GameObject gold = ObjectPool.GetInstance().GetObject("jinbi",mon.transform.position,Quaternion.identity,ObjectPool.PrefabType.Effect);
				gold.SetActive(true);
				Boss_daobaozhe_jinbi bd = gold.GetComponent<Boss_daobaozhe_jinbi>();
				bd.pointB = goldToTargetPBPos[i];
				bd.goldzPos = goldWorldPos;
			}
		}
		PlayAudioSource(audioCanvas,"goldDown",false, 1);
	}

	/// <summary>
	/// Treats the input as an offset from the centre of a canvas 1920 by 1080, so x/960 and y/540
	/// map to -1..1 before scaling to pixels; e.g. (480, 270) on a 1280x720 screen gives pixel
	/// (960, 540). The land spawner's z is passed as the depth.
	/// </summary>
	public Vector3 GUIPosToScreenPos(Vector3 GuiRectPos)
	{

		Vector2 ViewP = Vector2.zero;
		ViewP.x = (GuiRectPos.x / 960f) * Screen.width * 0.5f + Screen.width * 0.5f;
		ViewP.y = (GuiRectPos.y / 540f) * Screen.height * 0.5f + Screen.height * 0.5f;
		Vector3 wp = Camera.main.ScreenToWorldPoint(new Vector3(ViewP.x, ViewP.y, MonsterCreater_land.transform.position.z));
		return wp;
	}

	/// <summary>
	/// Steps once per goldTime seconds, counting down with deltaTime in between.
	/// </summary>
	private void AnimationGold()
	{
		if(isGoldAnimation)
		{
			if(goldTimer <= 0)
			{
				goldTimer = goldTime;
				if(curGold+1 <= getGold)
				{
					curGold +=1;
					goldText.text = curGold.ToString();
				}else
				{
					isGoldAnimation = false;
				}
			}else
			{
				goldTimer -= Time.deltaTime;
			}
		}
	}

    /// <summary>
    /// Hides the boss-entry UI once its BossEnter state on layer 0 is 95% through.
    /// </summary>
    private void AnimationCheck()
    {
        if (isBossEnterUI)
        {
            AnimatorStateInfo _BossenterAni = anim_BossEnter.GetCurrentAnimatorStateInfo(0);
            if (_BossenterAni.IsName("BossEnter") && _BossenterAni.normalizedTime >= 0.95f)
            {
                isBossEnterUI = false;
                ui_BossEnter.gameObject.SetActive(false);
            }
        }
    }

	private EDayNight CountDayOrNight()
	{
		// Night falls when unlimitedCount is a multiple of 4 (0, 4, 8, ...). The counter is static
		// on TouchDotaConfig, so it keeps counting across loads of this level.
		if(TouchDotaConfig.unlimitedCount % 4 == 0)
		{
			TouchDotaConfig.unlimitedCount++;
			return EDayNight.night;
		}else
		{
			TouchDotaConfig.unlimitedCount++;
			return EDayNight.day;
		}
	}

	/// <summary>
	/// Day leaves the scene as built. Night switches the level type and audio, sets the ambient
	/// colours to black at half intensity and swaps in the night castle model and lights.
	/// </summary>
	private void SetEnvrionment(EDayNight e)
	{
		if(e == EDayNight.day)
		{
		}else if(e == EDayNight.night)
		{
			SetLevelType(LevelType.night);
			SetAudioSource();
			RenderSettings.ambientIntensity = 0.5f;
			RenderSettings.ambientSkyColor = new Color(0, 0, 0);
			RenderSettings.ambientEquatorColor = new Color(0, 0, 0);
			RenderSettings.ambientGroundColor = new Color(0, 0, 0);

			environment.Find("model_castle_night").gameObject.SetActive(true);
			environment.Find("model_castle_day").gameObject.SetActive(false);

			lightObj.Find("Lights_night").gameObject.SetActive(true);
			lightObj.Find("Lights_day").gameObject.SetActive(false);
		}
	}



	//gamecenter
	private void ReportProgress(string id,double progress)
	{
	}

	private void TreasureBoxAchieve()
	{
	}

	private void ReportScore(long score,string id)
	{
       	
	}

    /// <summary>
    /// Authenticates, submits the saved level0 best score to the score_1 board and opens the
    /// achievement UI with an empty callback.
    /// </summary>
    private void Bt_PaiMing()
    {
        GameCenterManager.GetInstance().Authenticate();
        GameCenterManager.GetInstance().ReportScore(XmlHelper.GetInstance().dic_levelInfo["level0"].bestScore, GameCenterManager.GetInstance().score_1);
        GameCenterManager.GetInstance().ShowAchievementUI((bool b) => { ; });
    }
    private void SetWeaponSkill(Hero h)
	{
		h.IsHaveWeapon = false;
	}


}
