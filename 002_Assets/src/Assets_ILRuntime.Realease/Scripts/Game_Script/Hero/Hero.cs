/*
 * Base for the playable heroes. Awake sets shared defaults, finds the Mouth child and the audio
 * source, and disables that source when sound is off; Update then runs both skill cooldowns every
 * frame. Once a skill's ready flag is false, its cooldown waits out the CD, sets the flag back and
 * turns the skill icon white. Speaking spawns word effects from the mouth on a coroutine and ends
 * with a callback. Subclasses override the four attack methods and use IsCanBeAttacked to pick
 * targets.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 英雄基类 (Archer, Caster, Robot, Saber)
/// </summary>
public class Hero : MonoBehaviour
{
    // "archer" "caster" "robot" "saber" : key of XmlHelper.dic_HeroInfo
    public string heroName;

    // weapon owned : special runes appear, passive skill
    public bool IsHaveWeapon;
    // control skill unlocked
    public bool isControllSkillOpen;
    // added to the special rune percent of every monster
    public float psPercent;

    // skill ready flags (false while the skill waits out its cooldown)
    public bool isCanDamageSkill;
    public bool isCanControllSkill;
    public float damageSkillCD;
    public float controllSkillCD;

    // how long a skill shows
    public float DamageSkillKeepTime;
    public float ControlSkillKeepTime;

    private float damageSkillTimer;
    private float controllSkillTimer;

    private Transform mouthPos;
    private AudioSource audioSource;

    /// <summary>
    /// Subclasses call this first and then set their own name and keep times. The values set here
    /// replace any inspector values.
    /// </summary>
    protected virtual void Awake()
    {
        psPercent = 0.02f;
        damageSkillCD = 30f;
        controllSkillCD = 30f;
        isCanDamageSkill = true;
        isCanControllSkill = true;

        mouthPos = transform.Find("Mouth");
        audioSource = GetComponent<AudioSource>();
        SetAudioSource();
    }

    protected virtual void Update()
    {
        SkillCoolDown();
    }

    public void SetWeaponAndSkill(bool weapon, bool skill)
    {
        IsHaveWeapon = weapon;
        isControllSkillOpen = skill;
    }

    public virtual void NormalAttack(GameObject target)
    {
    }

    public virtual void PassiveSkill(Transform target)
    {
    }

    public virtual void DamageSkill()
    {
    }

    public virtual void ControlSkill()
    {
    }

    #region Skill CD

    /// <summary>
    /// 技能冷却：技能用过后(isCan..=false) 等待CD 然后恢复
    /// </summary>
    private void SkillCoolDown()
    {
        CoolDown(ref isCanDamageSkill, ref damageSkillTimer, damageSkillCD, "SkillIcon/Skill_Damage");
        CoolDown(ref isCanControllSkill, ref controllSkillTimer, controllSkillCD, "SkillIcon/Skill_Controll");
    }

    /// <summary>
    /// One routine serves both skills through ref parameters. While the skill is ready, the timer
    /// is held at 0, so counting starts on the frame the flag turns false. For example, with cd 30
    /// the flag returns on the first frame the summed deltaTime reaches 30 s. The timer isn't reset
    /// at that point, but the next frame's ready branch zeroes it.
    /// </summary>
    private void CoolDown(ref bool isCanSkill, ref float timer, float cd, string iconPath)
    {
        if (isCanSkill)
        {
            timer = 0;
            return;
        }
        timer += Time.deltaTime;
        if (timer >= cd)
        {
            isCanSkill = true;
            RestoreSkillIcon(iconPath);
        }
    }

    private void RestoreSkillIcon(string iconPath)
    {
        LevelMain level = TouchDotaConfig.GetCurrentLevel();
        // Icons are restored only for the selected hero, and only when the playing UI exists. A
        // hero not in use still becomes ready but leaves the UI alone.
        if (level && level.selectHeroScr == this && level.ui_GamePlaying)
        {
            Transform icon = level.ui_GamePlaying.transform.Find(iconPath);
            if (icon && icon.GetComponent<Image>())
            {
                icon.GetComponent<Image>().color = Color.white;
            }
        }
    }

    #endregion

    #region Speaking

    //index < 0: the word keeps the texture it has
    IEnumerator IESpeaking(int wordTime, int index, float speed, Action<Hero> Func)
    {
        // One word is spawned per pass, speed seconds apart. A wordTime of 0 or less spawns none
        // and goes straight to stopping the audio and the callback.
        while (wordTime > 0)
        {
            GameObject word = ObjectPool.GetInstance().GetObject("word", mouthPos.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            word.SetActive(true);
            Word_Change wordSrc = word.GetComponent<Word_Change>();
            wordSrc.mouseForward = mouthPos;
            if (index >= 0)
            {
                wordSrc.SetTexture(index);
            }
            wordTime--;
            yield return new WaitForSeconds(speed);
        }

        // This stops playback only if the current clip's name equals this key, so a clip swapped
        // in by another play call keeps playing.
        StopAudioSource("speak_monster");

        if (Func != null)
        {
            Func(this);
        }
    }

    //按时间讲话
    public void StartFreeSpeaking(int wordNum, float speed, Action<Hero> Func)
    {
        PlayAudioSource("speak_monster", true, 1.0f);
        StartCoroutine(IESpeaking(wordNum, -1, speed, Func));
    }

    //按词数讲话（无差错讲话）
    public void StartSureSpeaking(int wordTime, int index, float speed, Action<Hero> Func = null)
    {
        PlayAudioSource("speak_monster", true, 1.0f);
        StartCoroutine(IESpeaking(wordTime, index, speed, Func));
    }

    #endregion

    #region Base Audio

    private void PlayAudioSource(string audioName, bool isLoop, float volume)
    {
        // A source disabled by SetAudioSource plays nothing. A missing key or a null clip also
        // leaves the current clip untouched.
        if (audioSource && audioSource.enabled)
        {
            AudioClip audioClip = null;
            if (GameResourse.GetInstance().dicAudio.TryGetValue(audioName, out audioClip))
            {
                if (audioClip)
                {
                    audioSource.clip = audioClip;
                    audioSource.loop = isLoop;
                    audioSource.volume = volume;
                    audioSource.Play();
                }
            }
        }
    }

    private void StopAudioSource(string clipName)
    {
        if (audioSource && audioSource.clip && audioSource.clip.name == clipName)
        {
            audioSource.Stop();
        }
    }

    private void SetAudioSource()
    {
        if (audioSource && !XmlHelper.GetInstance().SoundIsOn)
        {
            audioSource.enabled = false;
        }
    }

    #endregion

    /// <summary>
    /// 屏幕内 活着 可被攻击的怪物
    /// </summary>
    protected bool IsCanBeAttacked(Monster mon)
    {
        // A monster exactly at screenRangeMax.x counts as on screen. No left bound is checked.
        return mon && !mon.IsDie && !mon.isInvincible && mon.transform.position.x <= TouchDotaConfig.GetCurrentLevel().screenRangeMax.x;
    }
}
