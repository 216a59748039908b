/*
 * Sets up level 2 and plays a scripted boss scene before normal waves run. Update calls GameStory
 * each frame while the level is uncleared and new, the game has started and the story is
 * unfinished, and GameStory pauses spawning and steps through states held in stage. Speech
 * callbacks and the CallHeroSkill coroutine also advance stage, so the count passes through 0 to
 * 9. A boss walks in and talks, runs, is driven back by a control skill, from the player's archer
 * or a summoned one, and leaves. The last hero line re-enables gestures and spawning.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Level2Main : LevelMain
{
	static Level2Main instance = null;
	public static Level2Main GetInstance ()
	{
		return instance;
	}

	/// <summary>
	/// Shared story step: GameStory handles 0, 1, 5 and 7 and waits in the others; callbacks and
	/// CallHeroSkill move it on.
	/// </summary>
	int stage = 0;
	Vector3 bossPos;
	Transform environment;
	Transform aidPositon;
	Transform restPosition;
	GameObject callHero;
	bool isStoryOver;


	protected override void Awake ()
	{
		instance = this;
		levelType = LevelType.day;
		levelMode = LevelModeEnum.normal;
		currentLevel = 2;
		levelName = "Level2";
		
		TouchDotaConfig.SetCurrentLevel (GetInstance ());
		
		if (XmlHelper.GetInstance ().IsDebug) {
			XmlHelper.GetInstance ().ReadeConfigFile ();
			
			GameResourse.GetInstance ().LoadLevelMonsterOutConfigFile (2);
			GameResourse.GetInstance ().LoadLevelModeOutConfigFile (2);
			GameResourse.GetInstance ().LoadLevelBossOutConfigFile (2);
			
			GameResourse.GetInstance ().LoadWordTexture ();
			GameResourse.GetInstance ().LoadUIEffectPrefabs ();
			GameResourse.GetInstance ().LoadPetsPrefabs ();
			
			GameResourse.GetInstance ().LoadAudioResourses ();
			GameResourse.GetInstance ().ReadRuneTextureObj ();
			GameResourse.GetInstance ().LoadMonsterPrefabs ();
			GameResourse.GetInstance ().LoadEffectPrefabs ();
			
			GameResourse.loadedLevel = 2;
		}
		
		base.Awake ();




		stage = 0;
		// Needs an object tagged Environment with AidPos and RestPos children, used as the
		// helper's stand and rest spots.
		environment = GameObject.FindGameObjectWithTag ("Environment").transform;
		aidPositon = environment.transform.FindChild ("AidPos");
		restPosition = environment.transform.FindChild ("RestPos");
		isStoryOver = false;
	}
	
	protected override void Start ()
	{
		base.Start ();
	}
	
	protected override void Update ()
	{

		if (!isClear && !isStoryOver && gameIsStart && isNew) {
			GameStory ();
		}
		base.Update ();
	}

	void GameStory ()
	{
		// Set every story frame, so spawning stays paused until HeroSpeakOver ends the story.
		isPauseCreate = true;
		if (stage == 0) {
			stage++;
			DCGesture.instance.SetGestureEnable (false);
			Vector3 pos = new Vector3 (screenRangeMax.x, MonsterCreater_land.transform.position.y, MonsterCreater_land.transform.position.z);
			// The boss appears at the right screen bound, invincible and with its own script
			// turned off, and is meant to stop 0.5 units inside.
			GameObject obj = ObjectPool.GetInstance ().GetObject ("2boss_yezhuwang", pos, Quaternion.identity, ObjectPool.PrefabType.Monster);
			obj.SetActive (true);
			int[] ss = new int[]{1,2,3};
			Monster m = obj.GetComponent<Monster> ();
			m.InitMonsterFun (ss, ss.Length, 1, 0.5f);
			m.RuneLock (0, 0, false);
			m.isInvincible = true;
			obj.GetComponent<Boss_yezhuwang> ().SetScriptEnable (false);
			bossPos = new Vector3 (screenRangeMax.x - 0.5f, pos.y, pos.z);
		} else if (stage == 1) {
			if (MonsterList.Count > 0) {
				// Once the boss reaches bossPos it stops and speaks; MonsterSpeekOver then moves
				// stage to 3.
				if (MonsterList [0].transform.position.x <= bossPos.x) {
					stage++;
					MonsterList [0].MonsterSpeed = 0;
					MonsterList [0].StartFreeSpeaking (20, 0.1f, MonsterSpeekOver);
				}
			}
		} else if (stage == 5) {
			// Stage 5 follows HeroSpeakOver setting speed 1; one unit past bossPos the boss is
			// given speed -0.5.
			if (MonsterList [0].transform.position.x <= bossPos.x - 1) {
				stage++;
				MonsterList [0].MonsterSpeed = -0.5f;
				MonsterList [0].SaveMonsterSpeed = -0.5f;
				// An archer uses its own control skill and jumps straight to stage 7; any other
				// hero summons an archer whose coroutine adds the step.
				if (selectHeroScr.heroName == "archer") {
					selectHeroScr.isControllSkillOpen = true;
					selectHeroScr.ControlSkill ();
					stage++; 
				} else {
					Hero hero = CallHero ();
					StartCoroutine (CallHeroSkill (hero));
				}
			}
		} else if (stage == 7) {
			// Forced to -2 every frame; when the boss reaches the right bound it is destroyed and
			// the hero's last line moves stage from 8 to 9.
			MonsterList [0].MonsterSpeed = -2;
			if (MonsterList [0].transform.position.x >= screenRangeMax.x) {
				stage++;
				ForceDestroy (MonsterList [0]);
				selectHeroScr.StartSureSpeaking (3, 24, 0.3f, HeroSpeakOver);
				if (callHero) {
					Destroy (callHero);
				} else {
					// Only when no helper was summoned, the player's skill flag is restored from
					// the hero config.
					selectHeroScr.isControllSkillOpen = XmlHelper.GetInstance ().dic_HeroInfo [selectHeroScr.heroName].skill;
				}
			}
		}
	}

	IEnumerator CallHeroSkill (Hero callHer)
	{
		// If no helper exists nothing runs and stage does not advance.
		if (callHero) {
			// Walks the helper toward AidPos at 5 units per second, one step each frame.
			while (callHero.transform.position.x < aidPositon.position.x) {
				callHero.transform.position = Vector3.MoveTowards (callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
				yield return new WaitForEndOfFrame ();
			}
			callHer.isControllSkillOpen = true;
			callHer.ControlSkill ();
			// Holds for the skill's keep time, walks back to RestPos, then moves stage from 6 to
			// 7.
			yield return new WaitForSeconds (callHer.ControlSkillKeepTime);
			while (callHero.transform.position.x > restPosition.position.x) {
				callHero.transform.position = Vector3.MoveTowards (callHero.transform.position, restPosition.position, Time.deltaTime * 5);
				yield return new WaitForEndOfFrame ();
			}
			stage++;
		}
	}

	Hero CallHero ()
	{
		// Loaded from Resources and parented under heroPosParent at RestPos; the archer component
		// is returned.
		string resouse = "Hero/Archer";
		callHero = (GameObject)GameObject.Instantiate (Resources.Load (resouse), Vector3.zero, Quaternion.identity);
		callHero.transform.parent = heroPosParent.transform;
		callHero.transform.position = restPosition.position;
		callHero.SetActive (true);
		return callHero.GetComponent<Hero_Archer> ();
	}

	void MonsterSpeekOver (Monster m)
	{
		stage++;
		if (stage == 3) {
			
			selectHeroScr.StartFreeSpeaking (20, 0.1f, HeroSpeakOver);
		} 
	}

	void HeroSpeakOver (Hero h)
	{
		stage++;
		// At 4 the boss runs at speed 1 while talking and stage goes on to 5. At 9 the story ends
		// and gestures, spawning and the pet resume.
		if (stage == 4) {
			MonsterList [0].anim.SetBool ("Run", true);
			MonsterList [0].MonsterSpeed = 1;
			MonsterList [0].StartSureSpeaking (3, 23, 0.2f);
			stage++;
		} else if (stage == 9) {
			DCGesture.instance.SetGestureEnable (true);
			isPauseCreate = false;
			isStoryOver = true;	
			if (select_Pet) {
				select_Pet.IsStopAll = false;
			}

		}
	}

	protected override void BoChange (int bo)
	{
		// The boss banner and music start once, at wave 46.
		if(!isBannerEnter && currentBo == 46){		
			isBannerEnter = true;
			if(ui_BossEnter){
				ui_BossEnter.gameObject.SetActive(true);
			}
			PlayAudioSource(audioMain,"boss_battle",true,0.5f);

		}
	}


}
