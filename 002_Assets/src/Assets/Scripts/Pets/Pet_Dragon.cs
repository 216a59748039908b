/*
 * A pet that fires at one monster on a fixed interval: Update counts attackTimer down and calls
 * Attack when it runs out, SetOnPos puts the pet above the hero anchor and restarts the count, and
 * the inherited IsStopAll flag freezes the count.
 */
using UnityEngine;

/// <summary>
/// 宠物 小龙：飞在英雄上方，每隔一段时间向最靠近城堡的怪物喷火
/// </summary>
public class Pet_Dragon : Pets
{
    private float attackTime;
    private float attackTimer;
    private Vector3 posOffset;

    void Awake()
    {
        // Six seconds between attacks. The timer starts full, so the first attack comes a whole
        // interval after placing.
        attackTime = 6f;
        attackTimer = attackTime;
        posOffset = new Vector3(0f, 2f, 0f);
    }

    void Update()
    {
        if (IsStopAll)
        {
            return;
        }
        attackTimer -= Time.deltaTime;
        if (attackTimer <= 0)
        {
            // The timer is reset before Attack runs, so an attack that finds no target still waits
            // a full interval.
            attackTimer = attackTime;
            Attack();
        }
    }

    public override void SetOnPos()
    {
        gameObject.SetActive(true);
        transform.position = TouchDotaConfig.GetCurrentLevel().heroPosParent.transform.position + posOffset;
        IsStopAll = false;
        attackTimer = attackTime;
    }

    private void Attack()
    {
        LevelMain level = TouchDotaConfig.GetCurrentLevel();
        // The target is the live, on-screen, non-invincible monster with the smallest x. On a tie,
        // the one earlier in MonsterList is kept.
        Monster target = null;
        for (int i = 0; i < level.MonsterList.Count; i++)
        {
            Monster mon = level.MonsterList[i];
            if (!mon.IsDie && mon.isEnterScreen && !mon.isInvincible)
            {
                if (target == null || mon.transform.position.x < target.transform.position.x)
                {
                    target = mon;
                }
            }
        }
        if (target == null)
        {
            return;
        }

        GameObject effectObj = ObjectPool.GetInstance().GetObject("pet_dragon_fire", target.CenterPosition.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
        effectObj.SetActive(true);
        target.SkillDamage(1);
        if (target.IsHaveSpecialRuneDestroyed && level.selectHeroScr)
        {
            // The flag is cleared before the passive fires, so each flagged monster triggers the
            // hero's passive only once.
            target.IsHaveSpecialRuneDestroyed = false;
            level.selectHeroScr.PassiveSkill(target.CenterPosition.transform);
        }
    }
}
