/*
 * Deals 1 damage to each living on-screen enemy that enters this child collider of a light beam,
 * and fires the caster's passive for a destroyed special rune.
 */
using UnityEngine;

public class Caster_LightBeam_Shield : MonoBehaviour 
{
    Hero_Caster heroCaster;
	void Awake () 
    {
        // Read once in Awake, so the parent beam's Hero_Caster must already be set; if it is not,
        // the passive branch below is skipped.
        heroCaster = GetComponentInParent<Caster_LightBeam>().Hero_Caster;
	}

	void Start () 
    {

	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			if (!other.GetComponent<Monster> ().IsDie && other.GetComponent<Monster>().isEnterScreen) 
			{
				Monster monster = other.GetComponent<Monster> ();
					monster.SkillDamage (1);

				if (monster.IsHaveSpecialRuneDestroyed) 
				{
                    if (heroCaster)
                    {
						heroCaster.PassiveSkill (other.gameObject.transform);
						monster.IsHaveSpecialRuneDestroyed = false;
                    }
				}
			}
		}
	}
}
