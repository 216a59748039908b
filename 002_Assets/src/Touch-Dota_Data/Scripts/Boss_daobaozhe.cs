/*
 * Drives a boss that hops out from its spawn point, moves until its x reaches a point four fifths
 * across the screen, then rises into a pooled portal and removes itself without counting as
 * killed. FixedUpdate runs three stages in order: isCanJump for the opening ballistic hop,
 * isMoveFront while Monster moves the boss, and isJumpIntoDoor for the climb into the portal. The
 * portal is taken from ObjectPool when the hop ends. It is closed when the boss reaches it, or in
 * OnDisable if it is still active. Only a real kill sets the level's isGetGrown.
 */
using UnityEngine;

public class Boss_daobaozhe : MonoBehaviour {
	public bool IsDaobaozhe = true;
	private Animator anim;
	private GameObject doorObjClone;
	private float jumpTime;
	private float jumpTimer;
	private float jumpLeaveTime;
	private bool isMoveFront;
	private bool isJumpIntoDoor;
	private bool isCanJump;
	private bool isJumped;
	private Monster monster;
	private Vector3 doorPos;
	private Vector3 pointB;
	private Vector3 pointA;
	private float G = -9.8f;
	private Vector3 speedVector;
	private float dTime;
	private Vector3 Gravity;
	private Vector3 leavePos = Vector3.zero;
	private float scale;

	void Awake () {
		monster =GetComponent<Monster> ();
		G = -9.8f;
		monster.deathBossAnimationTime = 1f;
		anim =GetComponent<Animator> ();
		monster.Isdaobaozhe = true;
		jumpTime = 1f;
		jumpLeaveTime = 0.5f;
		// scale is the child model's height; it sets the hop's horizontal length and the portal's
		// height above the boss.
		scale = transform.FindChild ("2boss_daobaozhe").localScale.y;
		// Awake runs once per object, so the hop velocity comes from the position at that moment
		// and is kept across later reuses.
		CountJumpDistance ();
	}
	
	void OnEnable () {
		isMoveFront = false;
		isJumpIntoDoor = false;
		isCanJump = true;
		isJumped = false;
		dTime = 0;
		Gravity = Vector3.zero;
		jumpTimer = jumpTime;
		// The portal's x is 4/5 of the screen width converted to world space; its y is scale/2
		// above the boss's current height.
		leavePos = Camera.main.ScreenToWorldPoint (new Vector3 (Screen.width / 5 * 4, 0, transform.position.z));
		leavePos = new Vector3 (leavePos.x, transform.position.y + scale / 2, transform.position.z);
		doorPos = leavePos;
		// Speed 0 keeps Monster from moving the boss during the hop; JumpOut restores the speed
		// once the hop ends.
		monster.MonsterSpeed = 0;
		if ((int)TouchDotaConfig.GetCurrentLevel ().levelType == 0) {
			monster.PlayAudioSource("daobaozhe_enter_day",false,1f);
		} else {
			monster.PlayAudioSource ("daobaozhe_enter_night", false, 1f);
		}
	}
	
	void Start () {
		GetComponent <Monster>().MonsterGold = 6;
	}
	
	void Update () {
	}

	void FixedUpdate () {
		if (isCanJump) {
			JumpOut ();
		} else if (isMoveFront) {
			if (transform.position.x >= leavePos.x) {
				isMoveFront = false;
				isJumpIntoDoor = true;
			}
		} else if (isJumpIntoDoor) {
			// This reuses the hop velocity without gravity, so the boss climbs in a straight line
			// until it reaches the portal's height.
			transform.Translate (speedVector * Time.deltaTime, Space.Self);
			if (isJumped) {
				isJumped = false;
				anim.SetBool("Jump",true);
			}
			if (transform.position.y >= doorPos.y) {
				doorObjClone.GetComponent<Boss_daobaozhe_door> ().CloseDoor ();
				doorObjClone = null;
				isJumpIntoDoor = false;
				// IsKilled false marks an escape, so OnDisable leaves isGetGrown unset.
				monster.IsDie = true;
				monster.IsNeedDestroy = true;
				monster.IsKilled = false;
			}
		}
	}

	void OnDisable () {
		if (doorObjClone && doorObjClone.activeSelf) {
			doorObjClone.GetComponent<Boss_daobaozhe_door> ().CloseDoor ();
		}
		if (monster.IsKilled) {
			TouchDotaConfig.GetCurrentLevel ().isGetGrown = true;
		}
	}

	private void CountJumpDistance(){
		pointB = transform.position + new Vector3 (scale, 0, 0);
		pointA = transform.position;
		float x = (pointB.x - pointA.x) / jumpTime;
		// Initial vertical speed gains scale*0.15 of height over jumpTime against G. With scale 2,
		// jumpTime 1 and G -9.8, y = 0.3 + 4.9 = 5.2 and x = 2.
		float y = (float)(( (pointB.y - pointA.y) +scale*0.15) / jumpTime - 0.5f* G*jumpTime) ;
		float z = (pointB.z - pointA.z) / jumpTime;
		speedVector = new Vector3 (x, y, z);
	}

	private void JumpOut(){
		// Runs about jumpTime seconds of fixed steps; the growing Gravity term adds roughly
		// 0.5*G*t² to the straight-line motion.
		if (jumpTimer >= 0) {
			jumpTimer -= Time.fixedDeltaTime;
			if (!isJumped) {
				anim.SetTrigger("Jump");
				isJumped = true;
			}
			Gravity.y = G*(dTime += Time.fixedDeltaTime);
			transform.Translate(speedVector*Time.fixedDeltaTime,Space.World);
			transform.Translate(Gravity*(Time.fixedDeltaTime));
		} else {
			isCanJump = false;
			isMoveFront = true;
			// The portal is fetched here once per enable, at the position chosen in OnEnable, and
			// MonsterSpeed is restored right after.
			doorObjClone = ObjectPool.GetInstance().GetObject("chuansongmen",doorPos,Quaternion.identity,ObjectPool.PrefabType.Effect);
			doorObjClone.SetActive(true);
			Moving ();
		}
	}

	private void Moving(){
		monster.RestoreSpeed ();
	}

	private void CollectPosition(){
		if (transform.position.x <= leavePos.x) {
			isJumpIntoDoor = true;
			monster.MonsterSpeed = 0;
			float ys = (float)((pointB.y - pointA.y+scale*0.15) / jumpLeaveTime - 0.5f* G* jumpLeaveTime) ;
			speedVector=new Vector3(0,ys,0);
		}
	}

	private void EnterDoor(){
		monster.RestoreSpeed ();
	}
}
