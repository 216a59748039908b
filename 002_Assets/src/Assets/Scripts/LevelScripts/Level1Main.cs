/*
 * Sets up and scripts level 1 on top of LevelMain's shared game loop. Awake registers the
 * singleton and level settings, Start prepares the hint finger and skill images, and the rest adds
 * scripted moments. CollectLastBoss slows time to 0.3 once three monsters are on screen and bobs a
 * hint finger, which UseHeroSkill stops when a rune whose name parses above 20000 is used. When
 * one monster is left, hero and monster trade lines through the shared stageSpeak counter, and
 * LastBossLeave then removes the first monster once it is past the right edge. Bt_Again lowers the
 * global speed factor before reloading.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Level1Main : LevelMain
{
	/// <summary>
	/// Set in Awake, so GetInstance returns null before this level's Awake has run.
	/// </summary>
	static Level1Main instance = null;
	public static Level1Main GetInstance ()
	{
		return instance;
	}

	/// <summary>
	/// Flags that only GameSituation reads and sets.
	/// </summary>
	bool isFrontStep,isNextStep;
	bool isGestruePlay;

	public GameObject  drawGesture;
	public GameObject textParent;
	RectTransform ui_finger;

	/// <summary>
	/// Sign of the next finger step in HintGesture; Start sets it to 1, so the first step moves the
	/// finger down 30.
	/// </summary>
	int minusNumumber;

	int bossMonsterID;

	bool isStartCollBoss=false;
	bool isCollectOver=false;
	bool isBossLeave;

	Boss_bianxingjingang lastBossSrc;
	Transform skillIcon;

	/// <summary>
	/// Counts finished dialogue lines shared by HeroSpeakOver and MonsterSpeekOver: hero callbacks
	/// reach 1 and 3, monster callbacks reach 2 and 4.
	/// </summary>
	int stageSpeak;

	bool isAllhummerEnterScreen=false;


	protected override void Awake ()
	{
		// Assigned before SetCurrentLevel so GetInstance passes this object rather than null.
		instance = this;
		currentLevel = 1;
		levelType = LevelType.night;
		levelMode = LevelModeEnum.normal;
		levelName = "Level1";

		TouchDotaConfig.SetCurrentLevel (GetInstance ());

		// In debug mode the config and every resource group for level 1 are loaded here, and
		// loadedLevel is marked 1.
		if (XmlHelper.GetInstance ().IsDebug) {
			XmlHelper.GetInstance ().ReadeConfigFile ();
			GameResourse.GetInstance ().LoadLevelModeOutConfigFile (1);
			GameResourse.GetInstance ().LoadLevelMonsterOutConfigFile (1);
			GameResourse.GetInstance ().LoadLevelBossOutConfigFile (1);

			GameResourse.GetInstance ().LoadWordTexture ();
			GameResourse.GetInstance ().LoadUIEffectPrefabs ();
			GameResourse.GetInstance ().LoadPetsPrefabs ();

			GameResourse.GetInstance ().LoadAudioResourses ();
			GameResourse.GetInstance ().ReadRuneTextureObj ();
			GameResourse.GetInstance ().LoadMonsterPrefabs ();
			GameResourse.GetInstance ().LoadEffectPrefabs ();

			GameResourse.loadedLevel = 1;
		}

		base.Awake ();

		isGestruePlay = false;

		Time.timeScale = 1f;
		isCollectOver = false;
		isStartCollBoss = false;
		isBossLeave = false;
		lastBossSrc = null;
		bossMonsterID = 4009;
		stageSpeak = 0;
		isAllhummerEnterScreen = false;

		// Looked up after base.Awake; CollectLastBoss later shows this icon.
		skillIcon = ui_GamePlaying.transform.Find ("SkillIcon");

		// The speed factor is applied once per Awake, and Bt_Again lowers that factor before a
		// reload.
		ALLMosnterSpeed *= TouchDotaConfig.allSpeed;

	}

	// Use this for initialization
	protected override void Start ()
	{
		base.Start ();
		// On an already cleared level the finger is not looked up, which UseHeroSkill also checks
		// before touching ui_finger.
		if (!isClear) {
			minusNumumber = 1;
			ui_finger = textParent.transform.root.FindChild ("ui_finger").GetComponent<RectTransform> ();
			DidsplaySkillIcon (true, true);
			isFrontStep = false;
			isNextStep = false;
		}
	}

	protected override void Update ()
	{
		base.Update ();

	}

	void DidsplaySkillIcon (bool bdamage, bool bcontrol)
	{

		skill_Damage_image.gameObject.SetActive (bdamage);

		skill_Controlle_image.gameObject.SetActive (bcontrol);

	}

	void GameSituation ()
	{
		// Every value but 46 returns here, so only the branch for wave 46 below takes effect.
		if (currentBo != 46) {
			return;
		}
		if (currentBo == 2) {
			skillIcon.gameObject.SetActive (false);

			if (MonsterList.Count == 1 && !isPauseCreate) {
				isPauseCreate = true;
				if (!isGestruePlay) {
					if (select_Pet) {
						select_Pet.IsStopAll = true;
						
					}
					
					drawGesture.SetActive (true);
					drawGesture.GetComponent<GestrueController> ().Play (0);
					isGestruePlay = true;
				}
				
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
				drawGesture.GetComponent<GestrueController> ().Play (-1);
				drawGesture.SetActive (false);
				isGestruePlay = false;


			}
		} else if (currentBo == 3) {
			if (MonsterList.Count == 1 && !isPauseCreate) { 
				isPauseCreate = true;
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
			}
		} else if (currentBo == 4) {
			if (MonsterList.Count == 1 && !isPauseCreate) {
				isPauseCreate = true;
				if (!isGestruePlay) {
					drawGesture.SetActive (true);
					drawGesture.GetComponent<GestrueController> ().Play (1);
					isGestruePlay = true;
				}
				
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
				drawGesture.GetComponent<GestrueController> ().Play (-1);
				drawGesture.SetActive (false);
			}
		} else if (currentBo == 13) {
			if (MonsterList.Count == 1 && !isPauseCreate) {
				isPauseCreate = true;
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
			}	
		} else if (currentBo == 14) {
			if (MonsterList.Count == 1 && !isPauseCreate) {
				isPauseCreate = true;
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
			}	
		} else if (currentBo == 15) {
			if (!isFrontStep) {
				isFrontStep = true;
			}
		} else if (currentBo == 16) {
			if (!isNextStep) {
				
				isNextStep = true;
				isFrontStep = false;
				
			}
		} else if (currentBo == 25) {
			if (MonsterList.Count == 1 && !isPauseCreate) {
				isPauseCreate = true;
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
			}	
		} else if (currentBo == 26) {
			if (!isFrontStep) {
				isFrontStep = true;
				isNextStep = false;
			}
		} else if (currentBo == 34) {
			if (MonsterList.Count == 1 && !isPauseCreate) {
				isPauseCreate = true;
			} else if (MonsterList.Count <= 0) {
				isPauseCreate = false;
			}	
		} else if (currentBo == 45) {
			if (!isNextStep) {
				isNextStep = true;
				isFrontStep = false;
			}
		} else if (currentBo == 46) {
			// On wave 46 of an uncleared level, the two step flags swap from next to front.
			if (!isClear && isNextStep) {
				isNextStep = false;
				isFrontStep = true;
			}
		}
		
	}


	protected override bool UseHeroSkill (string runeName)
	{

		// The base result is returned unchanged; the level only adds hint cleanup.
		bool result = base.UseHeroSkill (runeName);
		if (!isClear) {
			int intTarget=0;
			// Only numeric rune names above 20000 end the hint: "20001" stops it, while "15" or a
			// non-numeric name fails the test and the hint keeps running.
			if (int.TryParse (runeName, out intTarget) && intTarget > 20000) {	
				// The coroutine was started by name, so it can be stopped by the same string;
				// timeScale goes back from 0.3 to 1.
				StopCoroutine ("HintGesture");
				Time.timeScale = 1f;
				ui_finger.gameObject.SetActive (false);
			}
		}
		return result;
	}


	// 提示效果
	IEnumerator HintGesture ()
	{
		
		ui_finger.gameObject.SetActive (true);
		// Loops until UseHeroSkill stops it: the sign flips each 0.2 s, so the finger alternates
		// 30 units down and up around its start.
		while (true) {
			minusNumumber *= -1;
			ui_finger.localPosition = new Vector3 (ui_finger.transform.localPosition.x,
			                                       ui_finger.localPosition.y + minusNumumber * 30,
			                                       ui_finger.localPosition.z);
			yield return new WaitForSeconds (0.2f);
		}
	}
	
	protected override void GameOverThing ()
	{
		base.GameOverThing ();
		// Hides the whole canvas root that holds textParent and the hint finger.
		textParent.transform.root.gameObject.SetActive (false);
	}



	protected override void BossEnter (Monster mon)
	{
		base.BossEnter (mon);

	}

	IEnumerator BossSpeak (Monster m)
	{
		yield return new WaitForSeconds (2);
		m.StartSureSpeaking (1, 20, 0.3f);
	}

	
	/// <summary>
	/// Picks runeCount distinct entries at random without replacement from a copy of symbols. With
	/// {1,2,3} and 2, two different values come back in random order. If runeCount is equal to or
	/// above the array length, the same array instance is returned unshuffled.
	/// </summary>
	int[] GetSymbols (int runeCount ,int[] symbols)
	{
		if (runeCount < symbols.Length) {
			int[] rs = new int[runeCount];
			List<int> temp = new List<int> ();
			for (int i = 0; i < symbols.Length; i++) {
				temp.Add (symbols [i]);
			}
            
			for (int i = 0; i < runeCount; i++) {
				int k = Random.Range (0, temp.Count);
				rs [i] = temp [k];
				temp.RemoveAt (k);
			}
			return rs;
		}
  
        	return symbols;

	}

	bool CollectLastBoss ()
	{
		
		// Starts the sequence only once: isCollectOver keeps later calls from restarting it.
		if (lastBossSrc != null && MonsterList.Count >= 2 && !isCollectOver) {
			isCollectOver = true;
			isStartCollBoss = true;
		}

		if (isStartCollBoss) {

			if (!isAllhummerEnterScreen) {
				int inScreen = 0;
				for (int i = 0; i < MonsterList.Count; i++) {
					// A monster counts as on screen once its y is at or below screenRangeMax.y.
					if (MonsterList [i].transform.position.y <= screenRangeMax.y) {
						inScreen++;
					}
					

					
					// At the third on-screen monster, time slows to 0.3, the skill icon and skill
					// use are enabled, and the finger hint starts; the flag stops this check from
					// running again.
					if (inScreen >= 3) {
						Time.timeScale = 0.3f;
						isAllhummerEnterScreen = true;

						skillIcon.gameObject.SetActive (true);

						isCanUseSkill = true;

						StartCoroutine ("HintGesture");
						break;
					}
					
				}
			}
			// With one monster or none left, the hero speaks and HeroSpeakOver starts the dialogue
			// chain; true is returned only on this call.
			if (MonsterList.Count <= 1) {
				isStartCollBoss = false;



				selectHeroScr.StartFreeSpeaking (20, 0.1f, HeroSpeakOver);
				return true;
			}

		}

		return false;
	}

	void MonsterSpeekOver (Monster m)
	{
		stageSpeak++;
		// Second line done: the hero replies. Fourth line done: the first monster gets speed -1
		// and LastBossLeave watches it.
		if (stageSpeak == 2) {

			selectHeroScr.StartFreeSpeaking (10, 0.1f, HeroSpeakOver);
		} else if (stageSpeak == 4) {
			
			isBossLeave = true;
			MonsterList [0].MonsterSpeed = -1;
		}
	}

	void HeroSpeakOver (Hero h)
	{
		stageSpeak++;
		// First line done: the first monster answers freely. Third line done: it speaks a fixed
		// line and reports back to MonsterSpeekOver.
		if (stageSpeak == 1) {
			
			MonsterList [0].StartFreeSpeaking (20, 0.1f, MonsterSpeekOver);
		} else if (stageSpeak == 3) {

			MonsterList [0].StartSureSpeaking (1, 20, 0.5f, MonsterSpeekOver);
		} 

	}

	void LastBossLeave ()
	{
		if (isBossLeave && MonsterList.Count > 0) {
			// The monster is destroyed once it is more than one unit past the right screen bound.
			if (MonsterList [0].transform.position.x > screenRangeMax.x + 1) {
				ForceDestroy (MonsterList [0]);
				isBossLeave = false;

			}

		}
		
	}


	public override void Bt_Again ()
	{

		PlayAudioSource (audioCanvas, "bt_click");

		// Each retry takes 0.1 off the global speed while it is above 0.8, so monsters run slower
		// after the reload.
		if (TouchDotaConfig.allSpeed > 0.8f) {
			TouchDotaConfig.allSpeed -= 0.1f;
		}
		if (IsOver) {
			SceneManager.LoadScene (levelName);
		}
	}

	protected override void BoChange (int bo)
	{	
		// Checks currentBo, not the bo argument; isBannerEnter makes the boss banner and music
		// start once, at wave 35.
		if (!isBannerEnter && currentBo == 35) {
			isBannerEnter = true;
			if (ui_BossEnter) {
				ui_BossEnter.gameObject.SetActive (true);
			}
			PlayAudioSource (audioMain, "boss_battle", true, 0.5f);
		}
	}
}
