/*
 * Waits jumpTime seconds after enabling, then launches one parabolic jump leftward by a third of
 * the level's usable screen width. The launch velocity is solved so the monster returns to its
 * start height after flyTime. FixedUpdate integrates the motion until the landing check clears
 * isCanJump. isStart is cleared at launch and set again only in OnEnable.
 */
using UnityEngine;

public class Elite_monkey : MonoBehaviour {

	private float jumpTime;
	private float jumpTimer;

	private Monster monter;

	private bool isCanJump;

	private bool isStart;

	private float jumpDis;


	//抛物线需要的各个参数
	private float moveTime;
	private float flyTime;
	private Vector3 pointA;
	private Vector3 pointB;
	private Vector3 velcity;
	private float G;
	private float dTime;
	private Vector3 grivity;
	private float errorDelta;

	// Use this for initialization
	void Awake () {
		monter = GetComponent<Monster> ();
		jumpTime = 3;

		flyTime = 1;

		G = -11.3f;
		errorDelta = 0.05f;

		jumpTimer = jumpTime;

		jumpDis = TouchDotaConfig.GetCurrentLevel ().screenRangeMax.x
			- TouchDotaConfig.GetCurrentLevel().screenRangeUseMin.x;
		jumpDis *= 0.33f;
	}

	void Start () {
	}

	void OnEnable () {
		moveTime = flyTime;
		isStart = true;
		isCanJump = false;
		monter.MonsterSpeed = 0;
        dTime = 0;
		grivity = Vector3.zero;
		velcity = Vector3.zero;
	}
	
	// Update is called once per frame
	void Update () {
		if (isStart) {
			jumpTimer -= Time.deltaTime;
			if (jumpTimer <= 0) {
				
				pointA = new Vector3 (transform.position.x, transform.position.y, transform.position.z);

				pointB = new Vector3(pointA.x-jumpDis,pointA.y,pointA.z);

				float vx = (pointB.x-pointA.x)/flyTime;
                // This solves y(flyTime) = pointB.y. At equal heights, vy = -0.5 × -11.3 × 1 =
                // 5.65 upward.
                float vy = (pointB.y - pointA.y) / flyTime - 0.5f * G * flyTime;
				float vz = 0;
				velcity = new Vector3 (vx,vy,vz);
					
				isCanJump = true;
				jumpTimer = jumpTime;
				isStart = false;
                monter.anim.SetBool("Jump", true);

			}
		}
	}

	void FixedUpdate(){
		if (isCanJump) {
			// Gravity's added velocity is G times the elapsed fixed time, accumulated in dTime.
			grivity.y = G * (dTime += Time.fixedDeltaTime);

			transform.Translate (velcity * Time.fixedDeltaTime,Space.World);
			transform.Translate (grivity * Time.fixedDeltaTime);

			moveTime -= Time.deltaTime;
			// Landing is tested only late in the flight, because the takeoff point is already at
			// landing height and would end the jump immediately.
			if(moveTime <= 0.3f){
				if (transform.position.y <= pointB.y+errorDelta) {
					isCanJump = false;
                    monter.anim.SetBool("Jump", false);
				}
			}
		}
	}

	void Jump(){

	}
}
