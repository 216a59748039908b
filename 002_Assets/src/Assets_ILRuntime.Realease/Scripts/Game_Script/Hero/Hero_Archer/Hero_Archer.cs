/*
 * The archer hero. Each override takes an effect from the object pool at a set position, fills in
 * its target or hero reference, and activates it. The damage skill runs ArrowRain as a coroutine
 * on this hero, dropping arrows in timed waves. The control skill places one wind effect and hands
 * it ControlSkillKeepTime.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 弓箭手
/// 普攻 : Archer_NA   被动 : PS_arrow
/// 伤害技能(20001) : 箭雨 Archer_ArrowRain   控制技能(20002) : 狂风 WildWind
/// </summary>
public class Hero_Archer : Hero
{
    //箭雨  波数 间隔
    private int arrowRainWave;
    private float arrowRainDeltaTime;

    protected override void Awake()
    {
        base.Awake();
        heroName = "archer";
        DamageSkillKeepTime = 2f;
        ControlSkillKeepTime = 1f;
        // Five waves 0.4 s apart span 2 s, which matches DamageSkillKeepTime.
        arrowRainWave = 5;
        arrowRainDeltaTime = 0.4f;
    }

    public override void NormalAttack(GameObject target)
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("archer_na", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        Archer_NA na = obj.GetComponent<Archer_NA>();
        na.targetObj = target;
        Monster mon = target.GetComponentInParent<Monster>();
        if (mon)
        {
            // The speed is copied only when the target sits under a Monster. Otherwise targetSpeed
            // keeps its earlier value.
            na.targetSpeed = mon.MonsterSpeed;
        }
        obj.SetActive(true);
    }

    public override void PassiveSkill(Transform target)
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("archer_ps", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        PS_arrow arrow = obj.GetComponent<PS_arrow>();
        // The arrow gets a copy of the position at call time, not the transform itself.
        arrow.targetMonster = target.position;
        arrow.Hero_Archer = gameObject;
        obj.SetActive(true);
    }

    public override void DamageSkill()
    {
        StartCoroutine(ArrowRain());
    }

    public override void ControlSkill()
    {
        LevelMain level = TouchDotaConfig.GetCurrentLevel();
        // The wind is placed at half of screenRangeMax in x and y, at the land spawner's depth.
        Vector3 pos = new Vector3(level.screenRangeMax.x * 0.5f, level.screenRangeMax.y * 0.5f, level.MonsterCreater_land.transform.position.z);
        GameObject obj = ObjectPool.GetInstance().GetObject("archer_feng", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<WildWind>().ControlSkillKeepTime = ControlSkillKeepTime;
        obj.SetActive(true);
    }

    /// <summary>
    /// 箭雨：每波 在每个屏幕内的怪物上方落一支箭，另加一支随机的
    /// </summary>
    IEnumerator ArrowRain()
    {
        for (int wave = 0; wave < arrowRainWave; wave++)
        {
            // The level and the monster list are read again each wave, so monsters that arrive
            // mid-rain are hit by later waves. For example, three attackable monsters give four
            // arrows a wave, twenty over five waves.
            LevelMain level = TouchDotaConfig.GetCurrentLevel();
            float topY = level.screenRangeMax.y;
            List<Monster> monsterList = level.MonsterList;
            for (int i = 0; i < monsterList.Count; i++)
            {
                if (IsCanBeAttacked(monsterList[i]))
                {
                    Vector3 monPos = monsterList[i].CenterPosition.transform.position;
                    CreateArrow(new Vector3(monPos.x, topY, monPos.z));
                }
            }
            float x = Random.Range(level.screenRangeUseMin.x, level.screenRangeMax.x);
            CreateArrow(new Vector3(x, topY, level.MonsterCreater_land.transform.position.z));
            yield return new WaitForSeconds(arrowRainDeltaTime);
        }
    }

    private void CreateArrow(Vector3 pos)
    {
        GameObject obj = ObjectPool.GetInstance().GetObject("archer_arrowrain", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        obj.GetComponent<Archer_ArrowRain>().hero_Archer = this;
        obj.SetActive(true);
    }
}
