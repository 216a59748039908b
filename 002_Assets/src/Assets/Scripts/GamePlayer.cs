/*
 * Acts as the castle's health. When a live monster tagged "Enemy" enters the trigger, the castle
 * loses HP equal to the monster's damage. A hit the castle survives kills the monster at once. A
 * fatal hit clamps HP to zero and stops the monster. Listeners then get OnEventReduceHp, and on a
 * fatal hit OnEventGameOver after it.
 */
using UnityEngine;

//城堡：怪物走进城堡时按怪物的伤害扣血，血量为零时游戏结束
public class GamePlayer : MonoBehaviour
{
    public delegate void MonsterEvent(Monster monster);
    public event MonsterEvent OnEventGameOver;
    public event MonsterEvent OnEventReduceHp;

    public int HP = 1;

    public void AddHP()
    {
        HP++;
    }

    void OnTriggerEnter(Collider other)
    {
        // Once HP has reached zero, later entries are ignored, so game over fires at most once.
        if (HP <= 0 || other.tag != "Enemy")
        {
            return;
        }
        Monster monster = other.GetComponent<Monster>();
        if (monster == null || monster.IsDie)
        {
            return;
        }

        HP -= monster.GetDamage();
        if (HP > 0)
        {
            monster.ForceDeath();
        }
        else
        {
            // Example: HP 1 and damage 3 give -2, which is clamped to 0 so the HP == 0 check below
            // passes.
            HP = 0;
            monster.MonsterSpeed = 0;
        }
        if (OnEventReduceHp != null)
        {
            OnEventReduceHp(monster);
        }
        if (HP == 0 && OnEventGameOver != null)
        {
            OnEventGameOver(monster);
        }
    }
}
