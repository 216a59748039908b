/*
 * Runs the archer's knock-back skill for a fixed time. On each activation it takes up to three
 * eligible monsters from the level list, turns them around and reverses their speed. Monsters that
 * leave its trigger are stopped and added to the same list. Each frame, any listed monster that
 * has reached the right edge of the level's screen range takes 100 damage and is dropped from the
 * list, which can fire the archer's passive. After ControlSkillKeepTime an Invoke returns the
 * object to ObjectPool, and OnDisable empties the list for the next use.
 */
using UnityEngine;
using System.Collections.Generic;
public class Archer_MonsterBack : MonoBehaviour 
{
	/// <summary>
	/// The effect monster list.
	/// </summary>
	private List<Monster> effectMonsterList = new List<Monster> ();
	/// <summary>
	/// The control skill keep time.
	/// </summary>
	public float ControlSkillKeepTime;

    public Hero_Archer Hero_Archer;
    private AudioSource audioSource;

    bool isCounted = false;
    private int turnCount = 3;
	void Awake()
	{
		audioSource = GetComponent<AudioSource> ();
		SetAudioSource();
		ControlSkillKeepTime = 1.0f;
	}

	void OnEnable()
	{
		isCounted = false;
        TurnMonsterDirect();
	}
	void Start () 
    {

	}

	void Update () {
		// isCounted is cleared in OnEnable, so the return to the pool after ControlSkillKeepTime
		// (1 s, set in Awake) is scheduled once per activation.
		if (!isCounted) {
			isCounted = true;
			Invoke ("DestroyIceDragon",ControlSkillKeepTime);
		}
		if (effectMonsterList.Count > 0) {
			for (int i = 0; i < effectMonsterList.Count; i++) 
			{
				if (effectMonsterList [i].transform.position.x >= TouchDotaConfig.GetCurrentLevel().screenRangeMax.x) {
					effectMonsterList[i].SkillDamage(100);
                    if (effectMonsterList[i].IsHaveSpecialRuneDestroyed)
                    {
                        // The flag is cleared before the passive fires, so one destroyed rune
                        // triggers it only once.
                        effectMonsterList[i].IsHaveSpecialRuneDestroyed = false;
                        Hero_Archer.PassiveSkill(effectMonsterList[i].CenterPosition.transform);
                    }
					effectMonsterList.RemoveAt (i);
				}
			}
		}
	}

	void DestroyIceDragon()
	{
		this.gameObject.SetActive (false);
		ObjectPool.GetInstance().SetObject(this.gameObject.name,this.gameObject);
	}

	void OnDisable()
	{
		effectMonsterList.Clear ();
	}

	void OnTriggerExit(Collider other)
	{
		if(other.GetComponent<Monster>() == null)
			return;
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			if (!other.GetComponent<Monster> ().IsDie && !other.GetComponent<Monster>().isInvincible) 
			{
				Monster monster = other.GetComponent<Monster> ();
				monster.MonsterSpeed = 0f;
				effectMonsterList.Add (monster);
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
				if (GameResourse.GetInstance().dicAudio.ContainsKey("archer_wind"))
				{
					audioSource.clip = GameResourse.GetInstance().dicAudio["archer_wind"];
					audioSource.playOnAwake = true;
                    audioSource.loop = true;
					audioSource.Play();
				}
			}
		}
	}

	/// <summary>
	/// Picks monsters in level list order, not by distance: the first turnCount (3) that have
	/// entered the screen and are not invincible, dead or a boss. It stops scanning at the first
	/// eligible one past that count.
	/// </summary>
	void GetNearestMonster()
    {
        int i = 0;

		for (int j = 0; j < TouchDotaConfig.GetCurrentLevel ().MonsterList.Count; j++)
        {
			if (TouchDotaConfig.GetCurrentLevel ().MonsterList[j].isEnterScreen
                && !TouchDotaConfig.GetCurrentLevel().MonsterList[j].isInvincible
                && !TouchDotaConfig.GetCurrentLevel().MonsterList[j].IsDie 
                && !TouchDotaConfig.GetCurrentLevel().MonsterList[j].IsBoss)
            {
				if (i < turnCount)
                {
					effectMonsterList.Add(TouchDotaConfig.GetCurrentLevel().MonsterList[j]);
                    i++;
                }
                else
                {
                    return;
                }
            }
        }
    }

    private void TurnMonsterDirect()
    {
       GetNearestMonster();
        for (int i = 0; i < effectMonsterList.Count; i++)
        {
			effectMonsterList[i].TurnMonsterDirect();
			effectMonsterList[i].ChangeSpeed(-effectMonsterList[i].MonsterSpeed);
        }
    }
}
