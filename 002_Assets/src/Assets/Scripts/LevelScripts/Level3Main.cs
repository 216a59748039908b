/*
 * Sets up level 3 and plays a short scripted scene before normal waves run. GameStory acts only at
 * stage 0, where it pauses spawning, disables gestures and spawns an invincible skeleton. From
 * then on stage is moved by the speech callbacks and by a lightning coroutine. After four
 * alternating lines, the player's own caster or a summoned one strikes the skeleton three times a
 * second apart, and the third strike removes it and ends the story.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Level3Main : LevelMain
{
	static Level3Main instance = null;
	public static Level3Main GetInstance ()
	{
		return instance;
	}

	/// <summary>
	/// Story step shared by GameStory, the speech callbacks and both coroutines.
	/// </summary>
	int stage ;
	Transform environment;
	Transform aidPositon;
	Transform restPosition;
	GameObject callHero;
	bool isStoryOver;


	protected override void Awake ()
	{
		instance = this;
		levelType = LevelType.night;
		levelMode = LevelModeEnum.normal;
		currentLevel = 3;
		levelName = "Level3";
		
		TouchDotaConfig.SetCurrentLevel (GetInstance ());
		
		if (XmlHelper.GetInstance ().IsDebug) {
			XmlHelper.GetInstance ().ReadeConfigFile ();
			
			GameResourse.GetInstance ().LoadLevelMonsterOutConfigFile (3);
			GameResourse.GetInstance ().LoadLevelModeOutConfigFile (3);
			GameResourse.GetInstance ().LoadLevelBossOutConfigFile (3);
			
			GameResourse.GetInstance ().LoadWordTexture ();
			GameResourse.GetInstance ().LoadUIEffectPrefabs ();
			GameResourse.GetInstance ().LoadPetsPrefabs ();
			
			GameResourse.GetInstance ().LoadAudioResourses ();
			GameResourse.GetInstance ().ReadRuneTextureObj ();
			GameResourse.GetInstance ().LoadMonsterPrefabs ();
			GameResourse.GetInstance ().LoadEffectPrefabs ();
			
			GameResourse.loadedLevel = 3;
		}
		
		base.Awake ();



		stage = 0;
		environment = GameObject.FindGameObjectWithTag ("Environment").transform;
		aidPositon = environment.transform.FindChild ("AidPos");
		restPosition = environment.transform.FindChild ("RestPos");
		isStoryOver = false;
		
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
		
		if (stage == 0) {
			isPauseCreate = true;
			DCGesture.instance.SetGestureEnable (false);
			stage++;
			// The skeleton appears at the left usable bound and starts talking after one second
			// through MonsterSpeak.
			Vector3 pos = new Vector3 (screenRangeUseMin.x, MonsterCreater_land.transform.position.y, MonsterCreater_land.transform.position.z);
			GameObject obj = ObjectPool.GetInstance ().GetObject ("2xiaokulou", pos, Quaternion.identity, ObjectPool.PrefabType.Monster);
			obj.SetActive (true);
			int[] ss = new int[]{1,2,3};
			Monster m = obj.GetComponent<Monster> ();
			m.InitMonsterFun (ss, ss.Length, 1, 0f);
			m.RuneLock (0, 0, false);
			m.isInvincible = true;
			StartCoroutine (MonsterSpeak (m));
		} 
	}

	IEnumerator MonsterSpeak (Monster m)
	{
		yield return new WaitForSeconds (1);
		m.StartFreeSpeaking (30, 0.1f, MonsterSpeekOver);
	}

	/// <summary>
	/// If no helper exists nothing runs. Otherwise the helper walks to AidPos and strikes count
	/// times, one a second; the monster speaks after the first. On the last strike the monster is
	/// removed and spawning, gestures and the pet resume. Then stage goes up, and the helper
	/// returns to RestPos and is destroyed.
	/// </summary>
	IEnumerator CallHeroSkill (Hero callHer, int count)
	{
		if (callHero) {
			while (callHero.transform.position.x < aidPositon.position.x) {
				callHero.transform.position = Vector3.MoveTowards (callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
				yield return new WaitForEndOfFrame ();
			}
			callHer.IsHaveWeapon = true;
			int counter = count;
			while (counter > 0) {
				callHer.PassiveSkill (MonsterList [0].CenterPosition.transform);
				counter--;
				// True only after the first strike: count 3 minus counter 2 is 1.
				if (count - counter == 1) {
					MonsterList [0].StartSureSpeaking (10, 20, 0.3f);
				}
				if (counter <= 0) {
					ForceDestroy (MonsterList [0]);
					isPauseCreate = false;
					isStoryOver = true;	
					if (select_Pet) {
						select_Pet.IsStopAll = false;
					}
					DCGesture.instance.SetGestureEnable (true);
				}
				yield return new WaitForSeconds (1);
			}

			stage++;
            
			while (callHero.transform.position.x > restPosition.position.x) {
				callHero.transform.position = Vector3.MoveTowards (callHero.transform.position, restPosition.position, Time.deltaTime * 5);
				yield return new WaitForEndOfFrame ();
			}
			if(callHero){
				Destroy (callHero);
			}
		}
	}
   
	Hero CallHero ()
	{
		string resouse = "Hero/Caster";
		callHero = (GameObject)GameObject.Instantiate (Resources.Load (resouse), Vector3.zero, Quaternion.identity);
		callHero.transform.parent = heroPosParent.transform;
		callHero.transform.position = restPosition.position;
		callHero.SetActive (true);
		return callHero.GetComponent<Hero_Caster> ();
	}
    
    
	void MonsterSpeekOver (Monster m)
	{
		stage++;
		// Line order: monster (stage 1 to 2), hero, monster (3 to 4), hero again with 15.
		if (stage == 2) {
			selectHeroScr.StartFreeSpeaking (20, 0.1f, HeroSpeakOver);

		} else if (stage == 4) {
			selectHeroScr.StartFreeSpeaking (15, 0.1f, HeroSpeakOver);
		}
	}
   
	void HeroSpeakOver (Hero h)
	{
		stage++;
		// At 5 the skeleton says a short line with no callback, so only the strike path moves
		// stage on.
		if (stage == 3) {
			MonsterList [0].StartFreeSpeaking (20, 0.1f, MonsterSpeekOver);
		} else if (stage == 5) { 
			MonsterList [0].StartFreeSpeaking (5, 0.1f);
			// Both branches set stage to 6; the strike coroutine later moves it to 7.
			if (selectHeroScr.heroName == "caster") {
				stage++;
				StartCoroutine (CasterThunder (3));
			} else {
				Hero hero = CallHero ();
				StartCoroutine (CallHeroSkill (hero, 3));
				stage++;
			}
		}
	}
	//监牢雷公
	IEnumerator CasterThunder (int count)
	{
		// The weapon flag is forced on for the strikes and restored from the hero config after the
		// third one.
		selectHeroScr.IsHaveWeapon = true;
		int counter = count;
		while (counter > 0) {
			selectHeroScr.PassiveSkill (MonsterList [0].CenterPosition.transform);

			counter--;

			if (count - counter == 1) {
				MonsterList [0].StartSureSpeaking (10, 20, 0.3f);
			}
			// With count 3 this runs on the third strike, about two seconds in; the loop then
			// waits one more second and exits.
			if (counter <= 0) {
				ForceDestroy (MonsterList [0]);
				isPauseCreate = false;
				isStoryOver = true;	
				DCGesture.instance.SetGestureEnable (true);
				selectHeroScr.IsHaveWeapon = XmlHelper.GetInstance ().dic_HeroInfo [selectHeroScr.heroName].weapon ;
			}
			yield return new WaitForSeconds (1);
		}
		stage++;

	}
	
	
	protected override void BoChange (int bo)
	{
		// The boss banner and music start once, at wave 46.
		if (!isBannerEnter && currentBo == 46) {
			isBannerEnter = true;
			if (ui_BossEnter) {
				ui_BossEnter.gameObject.SetActive (true);
			}
			PlayAudioSource (audioMain, "boss_battle", true, 0.5f);
		}
	}
}
