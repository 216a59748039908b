/*
 * Animates a coin tossed along a parabola from where it is enabled to pointB in half a second. It
 * then flies in a straight line toward goldzPos while shrinking, and goes back to the pool once it
 * reaches that height. Callers set pointB and goldzPos. The toss velocity is worked out on the
 * first Update after each enable, and all motion runs in FixedUpdate.
 */
using UnityEngine;

public class Boss_daobaozhe_jinbi : MonoBehaviour {
	public float gold;
	public Vector3 goldzPos;
	public Vector3 pointA,pointB;
	private float G = -9.8f;
	private Vector3 speedVectory;
	private Vector3 Gravity;

	private float time=0.5f;
	private float dTime;
	private bool isCount;

	private bool isCanMove=true;
	private bool isCanStartCount;
	
	private float timer;
	private bool isCanMoveToUI;
	private Vector3 uiSpeedVectory;	
	private float uiTime = 1f;
	private float moveSpeed = 8f;
	private Vector3 changeSpeed;
	private AudioSource audioMain;
	
	
	void Awake () {
		time = 0.5f;
		pointA = transform.position;
		moveSpeed = 8;
		G = -9.8f;
		// This rate is normalized when applied, so only its direction counts. For a (1,1,1) scale,
		// each axis shrinks by about 0.577 per second.
		changeSpeed = transform.localScale / (time * 3);
		uiTime = 1f;
		audioMain = GetComponent <AudioSource>();
		SetAudioSource ();
	}
	
	void OnEnable () {
		transform.localScale = new Vector3(1,1,1);
		isCount = false;
		isCanMoveToUI = false;
		isCanStartCount = true;
		isCanMove = true;
		// The switch to the flight toward goldzPos waits for this 0.5 s delay and for the coin to
		// fall to pointB's height.
		timer = 0.5f;
		pointA = transform.position;
		Gravity = Vector3.zero;
		dTime = 0;
		PlayAudioSource ("goldDown", false, 1);
	}

	void Start () {
	
	}

	void Update () {
		if( !isCount){
			isCount = true;
			float x = (pointB.x - pointA.x)/time;
			// Initial vertical speed that lands on pointB.y after time under G. For a drop of 1
			// with time 0.5, y = -2 + 2.45 = 0.45.
			float y = (pointB.y - pointA.y) / time - 0.5f*G*time;
			float z = 0;
			speedVectory = new Vector3(x,y,z);
		}
		if (isCanStartCount) {
			timer-=Time.deltaTime;
			if(timer<=0){
				isCanStartCount = false;
			}
		}
	}

	void FixedUpdate () {
		//下降
		if(isCanMove){
			// Gravity grows with elapsed time, so the summed steps approximate 0.5*G*t² of fall.
			Gravity.y = G*(dTime+=Time.fixedDeltaTime);
			transform.Translate(speedVectory*Time.fixedDeltaTime,Space.World);
			transform.Translate(Gravity*(Time.fixedDeltaTime));
		}
		if (timer <= 0) {
			if (transform.position.y <= pointB.y) {
				isCanMove = false;
				isCanMoveToUI = true;
				pointA = transform.position;
				//飞向UI
				float x = (goldzPos.x - pointA.x)/uiTime;
				float y = (goldzPos.y - pointA.y) / uiTime;
				float z = 0;
				// Normalizing keeps only the direction, so the flight speed is moveSpeed, 8 units
				// per second, whatever uiTime is.
				uiSpeedVectory = new Vector3(x,y,z).normalized;
			}
		}
		if (isCanMoveToUI) {
			transform.Translate (uiSpeedVectory*Time.fixedDeltaTime*moveSpeed);
			transform.localScale-=changeSpeed.normalized*(Time.fixedDeltaTime);
			// Arrival is judged by height alone.
			if (transform.position.y >= goldzPos.y) {
				gameObject.SetActive(false);
				ObjectPool.GetInstance().SetObject(gameObject.name,gameObject);
			}
		}
	}

	/// <summary>
	/// 设置是否开启声音
	/// </summary>
	private void SetAudioSource(){
		if (!XmlHelper.GetInstance ().SoundIsOn) {
			if (audioMain) {
				audioMain.enabled = false;
			}
		} else {
			audioMain.playOnAwake = true;
		}
	}	
	
	/// <summary>
	/// 播放声音
	/// </summary>
	private void PlayAudioSource(string aName,bool loop=false,float volume=1){
		AudioClip audioClip;
		if (audioMain && audioMain.enabled && GameResourse.GetInstance().dicAudio.TryGetValue(aName, out audioClip)) {
			audioMain.clip= audioClip;
			audioMain.loop = loop;
			audioMain.volume = volume;
			audioMain.Play();
		}
	}
}
