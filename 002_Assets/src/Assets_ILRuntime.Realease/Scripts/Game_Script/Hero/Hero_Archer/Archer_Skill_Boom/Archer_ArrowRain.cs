/*
 * Drives one pooled arrow of the archer's arrow rain. It falls straight down each frame and
 * returns to ObjectPool once it passes the bottom edge of the screen. On hitting a living enemy it
 * deals 1 damage, fires the archer's passive at that monster if its special rune was destroyed,
 * then returns itself to the pool.
 */
using UnityEngine;

public class Archer_ArrowRain : MonoBehaviour {

	public float MoveSpeed;
    public Hero_Archer hero_Archer;

	void Awake () {
		MoveSpeed = -8.0f;
	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		Move ();
		IsThroughScreen ();
	}

	void OnDisable()
	{
		// Clears the trail so a reused arrow does not draw a streak from where it was last pooled.
		GetComponentInChildren<TrailRenderer> ().Clear ();
	}
	void Move()
	{
		transform.position = new Vector3 (transform.position.x, transform.position.y + MoveSpeed * Time.deltaTime, transform.position.z);
	}

	void IsThroughScreen()
	{
		if (Camera.main.WorldToScreenPoint (this.transform.position).y <= 0) 
		{
			this.gameObject.SetActive (false);
			ObjectPool.GetInstance ().SetObject (this.gameObject.name, this.gameObject);
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider> ().tag == "Enemy") 
		{
			if (other.GetComponent<Monster> ().IsDie)
				return;
			Monster monster = other.GetComponent<Monster> ();
			monster.SkillDamage (1);
			if (monster.IsHaveSpecialRuneDestroyed) 
			{
                hero_Archer.PassiveSkill(monster.CenterPosition.transform);
				monster.IsHaveSpecialRuneDestroyed = false;

			}
			this.gameObject.SetActive (false);
            ObjectPool.GetInstance().SetObject(this.gameObject.name, this.gameObject);
		}
	}
}
