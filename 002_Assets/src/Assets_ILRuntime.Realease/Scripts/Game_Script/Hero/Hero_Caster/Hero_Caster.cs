/*
 * Defines the caster hero. Awake sets its name, skill durations and Animator. Each attack or skill
 * takes a named effect from ObjectPool, hands it the target or this hero, and activates it. The
 * time-stop control skill also raises isTimeStoped, which the comment above says Caster_TimeStop
 * clears when it ends.
 */
using UnityEngine;

/// <summary>
/// 法师
/// 普攻 : Caster_NA   被动 : PS_thunder
/// 伤害技能(20003) : 光束 Caster_LightBeam   控制技能(20004) : 时间减缓 Caster_TimeStop
/// </summary>
public class Hero_Caster : Hero
{
    public Animator anim;

    // 时间减缓中 (Caster_NA 加速, Caster_TimeStop 结束时置 false)
    public bool isTimeStoped;

    private float timeStopTime;

    /// <summary>
    /// base.Awake runs first, so these values overwrite anything the base class set.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        heroName = "caster";
        DamageSkillKeepTime = 3f;
        ControlSkillKeepTime = 5f;
        anim = GetComponent<Animator>();
        isTimeStoped = false;
        // This 1f is the duration passed to Caster_TimeStop. It is separate from
        // ControlSkillKeepTime (5f).
        timeStopTime = 1f;
    }

    public override void NormalAttack(GameObject target)
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("caster_na", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        Caster_NA na = obj.GetComponent<Caster_NA>();
        na.targetObj = target;
        na.hero_caster = this;
        // GetComponentInParent also finds the Monster when the target is a child of it. A target
        // without a Monster leaves targetSpeed unset.
        Monster mon = target.GetComponentInParent<Monster>();
        if (mon)
        {
            // MonsterSpeed is a float, so its value at attack time is copied and later speed
            // changes are not seen.
            na.targetSpeed = mon.MonsterSpeed;
        }
        obj.SetActive(true);
    }

    public override void PassiveSkill(Transform target)
    {
        // The thunder starts above the target, at the level's top screen bound, keeping the
        // target's x and z.
        Vector3 pos = new Vector3(target.position.x, TouchDotaConfig.GetCurrentLevel().screenRangeMax.y, target.position.z);
        GameObject obj = ObjectPool.GetInstance().GetObject("caster_shandian", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<PS_thunder>().hero_Caster = gameObject;
        obj.SetActive(true);
    }

    public override void DamageSkill()
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("caster_lightbeam", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Caster_LightBeam>().Hero_Caster = this;
        obj.SetActive(true);
    }

    public override void ControlSkill()
    {
        // The screen centre is converted to world space, using the land spawner's z as the depth
        // argument.
        Vector3 pos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position.z));
        GameObject obj = ObjectPool.GetInstance().GetObject("caster_ControllSkill", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        Caster_TimeStop timeStop = obj.GetComponent<Caster_TimeStop>();
        timeStop.hero_caster = this;
        timeStop.SetSkillTime(timeStopTime);
        // The flag is raised before the effect is activated.
        isTimeStoped = true;
        obj.SetActive(true);
    }
}
