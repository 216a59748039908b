/*
 * Moves a thrown monster on a parabola from where it was enabled to pointB in 0.8 s, then stops it
 * at the boss's height. It then waits for the boss to reach it, which starts the boss's speed
 * burst and flags this monster for removal. On disable it reports its slot id to a living boss so
 * the slot can be refilled.
 */
using UnityEngine;

public class Boss_daxingxing_banana : MonoBehaviour {
	private float time=0.8f;
	private float G = -9.8f;
	private Vector3 speed=Vector3.zero;
	public GameObject boss_daxingxing;
	public int id;
	private Vector3 pointA;
	public Vector3 pointB;
	private	Vector3 Gravity=Vector3.zero;
	private float dTime=0;
	private bool isCanMove=true;
	private bool isCounted=false;
	private Animator anim;
	private bool isCanCollect;

	void Awake () {
		anim = GetComponent<Animator> ();
	}
	void OnEnable () {
		isCanMove = true;
		isCanCollect = false;
		isCounted = false;
		dTime = 0;
		Gravity = Vector3.zero;
		anim.enabled = true;
		anim.Play("Idle",0,0);
		// Update(0) applies the restarted Idle state at once, before the Rotation trigger is set.
		anim.Update(0);
		anim.SetTrigger("Rotation");
	}

	void Start () {
	
	}
	
	void Update () {
		if (isCanCollect) {
			Collection ();
		}
	}
	/// <summary>
	/// 香蕉移动  curve
	/// </summary>
	void FixedUpdate () {
		//计算x轴上的速度
		//计算y轴上的速度
		if (!isCounted) {
			// Computed on the first physics step, after CallBanana has set pointB. For a 1-unit
			// drop, y = -1/0.8 + 3.92 ≈ 2.67.
			isCounted = true;
			pointA = transform.position;
			float x = (pointB.x - pointA.x)/time;
			float y = (pointB.y - pointA.y) / time - 0.5f*G*time;
			float z = (pointB.z-pointA.z)/time;
			speed = new Vector3(x,y,z);
		}
		//下降
		if(isCanMove){
		Gravity.y = G*(dTime+=Time.fixedDeltaTime);
		transform.Translate(speed*Time.fixedDeltaTime,Space.World);
		transform.Translate(Gravity*(Time.fixedDeltaTime));
		}
		if (boss_daxingxing != null) {
			// Landing is judged against the boss's current y, and the position snaps to it.
			if (transform.position.y <= boss_daxingxing.transform.position.y && isCanMove) {//y值达到boss的y值
				isCanMove = false;
				transform.position = new Vector3 (transform.position.x,boss_daxingxing.transform.position.y,transform.position.z);
				anim.SetTrigger ("Idle");
				isCanCollect = true;
			}
		}

	}

	void OnDisable () {
		anim.enabled = false;
		// A dead boss is not notified, so no refill starts.
		if(boss_daxingxing!=null&&!boss_daxingxing.GetComponent<Monster>().IsDie){
			boss_daxingxing.GetComponent <Boss_daxingxing>().ReduceBananaCount(id);
		}
	}

	private void Collection(){
		// Consumed only once the boss's x is at or below this one's and neither is dead.
		if (boss_daxingxing.transform.position.x <= transform.position.x && !boss_daxingxing.GetComponent<Monster>().IsDie && !GetComponent<Monster>().IsDie) {
			boss_daxingxing.GetComponent <Boss_daxingxing>().ResetTime();
			boss_daxingxing.GetComponent <Boss_daxingxing>().isUpSpeed = true;
			GetComponent <Monster>().IsDie = true;
			GetComponent <Monster>().IsNeedDestroy = true;
		}
	}

}
