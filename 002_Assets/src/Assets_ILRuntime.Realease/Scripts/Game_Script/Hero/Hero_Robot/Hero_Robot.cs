/*
 * Defines the robot hero. Awake sets its name and skill durations. Each attack or skill spawns a
 * named ObjectPool effect at the robot, wires it to this hero or its target, and activates it. The
 * control skill fires one "robot_ji" missile at each monster in the current level that
 * IsCanBeAttacked accepts.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 机器人
/// 普攻 : Robot_NA   被动 : PS_mine
/// 伤害技能(20005) : 原子弹 Robot_yuanzidan   控制技能(20006) : 导弹 Robot_ji (每个屏幕内的怪物一发)
/// </summary>
public class Hero_Robot : Hero
{
    protected override void Awake()
    {
        base.Awake();
        heroName = "robot";
        DamageSkillKeepTime = 5f;
        ControlSkillKeepTime = 2f;
    }

    public override void NormalAttack(GameObject target)
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("robot_na", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Robot_NA>().targetObj = target;
        obj.SetActive(true);
    }

    public override void PassiveSkill(Transform target)
    {
        // The mine starts at the robot and is given the target's Transform, so it can follow the
        // live position.
        GameObject obj = ObjectPool.GetInstance().GetObject("robot_ps", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        PS_mine mine = obj.GetComponent<PS_mine>();
        mine.targetMonster = target;
        mine.RobotObj = gameObject;
        obj.SetActive(true);
    }

    public override void DamageSkill()
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("robot_yuanzidan", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Robot_yuanzidan>().hero_robot = this;
        obj.SetActive(true);
    }

    public override void ControlSkill()
    {
        // An empty monster list fires no missiles. The list is read once, and a new effect is
        // taken from the pool for each accepted monster.
        List<Monster> monsterList = TouchDotaConfig.GetCurrentLevel().MonsterList;
        for (int i = 0; i < monsterList.Count; i++)
        {
            if (IsCanBeAttacked(monsterList[i]))
            {
                GameObject obj = ObjectPool.GetInstance().GetObject("robot_ji", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
                Robot_ji ji = obj.GetComponent<Robot_ji>();
                ji.hero_Robot = this;
                // Vector3 is a struct, so the missile's aim is fixed where the monster's centre
                // was at launch.
                ji.targetPos = monsterList[i].CenterPosition.transform.position;
                obj.SetActive(true);
            }
        }
    }
}
