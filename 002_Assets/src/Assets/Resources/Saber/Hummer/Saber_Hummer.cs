/*
 * Pooled skill that drives the Saber hero's hammer animation for skillTime seconds while DCGesture
 * input is turned off. The first Update after each enable schedules Destroy, sets the animator's
 * "Skill" bool, starts a coroutine that spawns touch hints at random points in the usable screen
 * area, and arms the strike check. When the "hummer" state passes 40% of its normalized time while
 * armed, it shakes the camera, plays the sound, spawns a ground effect beside the hero and deals
 * one damage to each living on-screen monster. Mouse presses and TouchScreen set "Skill" again for
 * another swing; Destroy turns gestures back on, clears the bool and pools the object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Saber_Hummer : MonoBehaviour {

    public Hero_Saber hero_saber;

    //技能持续时间
    public float skillTime;

    //技能间隔
    private bool isCountDown;

    //是否可以播放粒子特效
    private bool isCanCollect;

    private AudioSource audioSource;

    private Vector3 effectDistance;

    public bool isAllActivity;

    private float effectTime;

    private bool isOpenEffect;

    /// <summary>
    /// New instance, always use this func
    /// </summary>
    void Awake () {
        skillTime = 9f;
        effectDistance = new Vector3(2.5f, -0.7f, 0f);
        audioSource = GetComponent<AudioSource>();
        SetAudioSource();
        effectTime = 0.22f;

    }

    /// <summary>
    /// recycle, always use this func
    /// </summary>
    void OnEnable()
    {
        // isAllActivity gates whether mouse presses start a new swing in DetetionTouch.
        isAllActivity = true;
        isOpenEffect = true;
        // Gestures stay off for the whole skill; Destroy turns them back on.
        DCGesture.instance.SetGestureEnable(false);
        isCountDown = true;
        isCanCollect = false;
    }

    /// <summary>
    /// only call one time
    /// </summary>
    void Start () {
	
	}

    /// <summary>
    /// call every frame
    /// </summary>
    void Update () {
        if(isCountDown)
        {
            isCountDown = false;
            // Scheduled once per enable, so the skill lasts skillTime seconds, 9 by default, from
            // its first frame.
            Invoke("Destroy",skillTime);
            hero_saber.anim.SetBool("Skill", true);
            if(isOpenEffect)
            {
                // The hint coroutine loops until the object is deactivated, which stops its
                // coroutines.
                StartCoroutine("CreateHintEffect");
            }
            isCanCollect = true;
        }
        if(isCanCollect)
        {
            AnimatorStateInfo info = hero_saber.anim.GetCurrentAnimatorStateInfo(0);
            // normalizedTime runs from 0 to 1 over one play of the state, so 0.4 is 40% of the way
            // through the swing.
            if (info.IsName("hummer") && info.normalizedTime >= 0.4f)
            {
                // Cleared so the strike runs once per swing; the check below re-arms it once the
                // animator is outside that window.
                isCanCollect = false;
                ScreenShake shake = Camera.main.GetComponent<ScreenShake>();
                if(shake)
                {
                    shake.ChangeShakeValue(0.03f,70f,0.8f);
                    shake.isShake = true;
                }
                PlayAudio();
                // Ground effect goes 2.5 units right of and 0.7 units below the hero, at the
                // hero's z.
                Vector3 pos = new Vector3(hero_saber.transform.position.x + effectDistance.x, hero_saber.transform.position.y + effectDistance.y, hero_saber.transform.position.z);
                GameObject obj = ObjectPool.GetInstance().GetObject("saber_hummer_ground", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
                obj.SetActive(true);
                // Set on every fetch so a reused effect always lasts 0.7 seconds.
                obj.GetComponent<Effect_Controller>().destroyTime = 0.7f;
                HummerDamage();
            }
        }
        // Past 40% of "hummer" the bool is cleared so the swing does not repeat by itself; in any
        // other state, or earlier in the swing, the strike is re-armed for the next swing.
        AnimatorStateInfo animUp = hero_saber.anim.GetCurrentAnimatorStateInfo(0);
        if(animUp.IsName("hummer") && animUp.normalizedTime >= 0.4f)
        {
            hero_saber.anim.SetBool("Skill",false);
        }
        else
        {
            isCanCollect = true;
        }
        DetetionTouch();
    }

    void OnDestroy()
    {
        DCGesture.instance.SetGestureEnable(true);
    }

    /// <summary>
    /// Performs the same reset as the end of a swing: clears "Skill" and re-arms the strike.
    /// </summary>
    private void AnimationOver()
    {
        hero_saber.anim.SetBool("Skill", false);
        isCanCollect = true;
    }

    private void DetetionTouch()
    {
        // GetMouseButtonDown is true only on the frame of the press.
        if(Input.GetMouseButtonDown(0) && isAllActivity)
        {
            hero_saber.anim.SetBool("Skill", true);
        }
    }

    public void TouchScreen()
    {
        hero_saber.anim.SetBool("Skill", true);
    }

    private void HummerDamage()
    {
        List<string> multiple = new List<string>();
        List<Monster> targetList = new List<Monster>();
        // Hits every monster that is alive and has entered the screen, one damage each.
        for (int i = 0; i < TouchDotaConfig.GetCurrentLevel().MonsterList.Count; i++)
        {
            if (!TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsDie && TouchDotaConfig.GetCurrentLevel().MonsterList[i].isEnterScreen)
            {
                multiple.AddRange(TouchDotaConfig.GetCurrentLevel().MonsterList[i].SkillDamage(1));
                targetList.Add(TouchDotaConfig.GetCurrentLevel().MonsterList[i]);
                if (TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsHaveSpecialRuneDestroyed)
                {
                    TouchDotaConfig.GetCurrentLevel().MonsterList[i].IsHaveSpecialRuneDestroyed = false;
                    hero_saber.PassiveSkill(TouchDotaConfig.GetCurrentLevel().MonsterList[i].CenterPosition.transform);
                }
            }
        }
        TouchDotaConfig.GetCurrentLevel().CreateCombo(targetList, -1, multiple);
    }

    public void Destroy()
    {
        DCGesture.instance.SetGestureEnable(true);
        if (hero_saber)
        {
            hero_saber.anim.SetBool("Skill", false);
        }
        gameObject.SetActive(false);

        ObjectPool.GetInstance().SetObject(name, gameObject);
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
                // The dictionary indexer throws if "saber_hummer" is not loaded, unlike the
                // TryGetValue used in the other skills.
                audioSource.clip = GameResourse.GetInstance().dicAudio["saber_hummer"];
            }
        }
    }

    private void PlayAudio()
    {
        if (audioSource)
        {
            audioSource.Play();
        }
    }
    /// <summary>
    /// 创建触摸提示特效
    /// </summary>
    /// <returns></returns>
    private IEnumerator CreateHintEffect()
    {
        while(true)
        {
            //Rect Rang
            Vector3 usePosMin = TouchDotaConfig.GetCurrentLevel().screenRangeUseMin;
            Vector3 usePosMax = TouchDotaConfig.GetCurrentLevel().screenRangeUseMax;
            // Random point inside the usable screen rectangle at z 0.
            Vector3 v = new Vector3(Random.Range(usePosMin.x,usePosMax.x),Random.Range(usePosMin.y,usePosMax.y),0f);
            GameObject effect = ObjectPool.GetInstance().GetObject("bt_click",v,Quaternion.identity,ObjectPool.PrefabType.UIEffect);
            effect.SetActive(true);
            UIEffect_Controller controller = effect.GetComponent<UIEffect_Controller>();
            controller.SetOrder(0);
            // At 0.22 seconds between hints that is about 4.5 per second, roughly 41 over a
            // 9-second skill.
            yield return new WaitForSeconds(effectTime);
        }
    }
}
