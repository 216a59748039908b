/*
 * Defines the saber hero. Awake sets its name, equal 10f durations for both skills, and the
 * Animator. Each attack or skill spawns a named ObjectPool effect and wires it up. The passive
 * spawns two objects: a visual effect and a PS_light, which is given the effect so it can recycle
 * it when done.
 */
using UnityEngine;

/// <summary>
/// 剑士
/// 普攻 : Saber_NA   被动 : PS_light
/// 伤害技能(20007) : 圣门 Saber_holydoor   控制技能(20008) : 大锤 Saber_Hummer ("Saber_hummerskill")
/// </summary>
public class Hero_Saber : Hero
{
    // bool 参数 "Skill" 进入状态 "hummer" (Saber_Hummer)
    public Animator anim;

    protected override void Awake()
    {
        base.Awake();
        heroName = "saber";
        // Both skills keep 10f, against the caster's 3f and 5f and the robot's 5f and 2f.
        DamageSkillKeepTime = 10f;
        ControlSkillKeepTime = 10f;
        anim = GetComponent<Animator>();
    }

    public override void NormalAttack(GameObject target)
    {
        //剑从屏幕上方落到怪物身上
        Vector3 pos = new Vector3(target.transform.position.x, TouchDotaConfig.GetCurrentLevel().screenRangeMax.y, target.transform.position.z);
        // The sword spawns at the level's top screen bound, keeping the target's x and z.
        GameObject obj = ObjectPool.GetInstance().GetObject("saber_na", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Saber_NA>().targetObj = target;
        obj.SetActive(true);
    }

    public override void PassiveSkill(Transform target)
    {
        // The effect is spawned first so that PS_light below can receive a reference to it.
        GameObject effectObj = ObjectPool.GetInstance().GetObject("saber_ps_effect", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        //由 PS_light 结束时回收
        effectObj.GetComponent<Effect_Controller>().destroyTime = 10f;
        effectObj.SetActive(true);

        GameObject obj = ObjectPool.GetInstance().GetObject("saber_ps", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        PS_light light = obj.GetComponent<PS_light>();
        // The target's position is copied, so PS_light heads to where the target was at cast time.
        light.targetPos = target.position;
        light.hero_Saber = this;
        light.effectObj = effectObj;
        obj.SetActive(true);
    }

    public override void DamageSkill()
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("saber_holydoor", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Saber_holydoor>().hero_Saber = this;
        obj.SetActive(true);
    }

    public override void ControlSkill()
    {
        // Unlike the other keys here, this one is capitalised. Dictionary lookups are
        // case-sensitive by default, so it must match the GameResourse key exactly.
        GameObject obj = ObjectPool.GetInstance().GetObject("Saber_hummerskill", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Saber_Hummer>().hero_saber = this;
        obj.SetActive(true);
    }
}
