/*
 * Runs a pooled portal's cycle on each reuse. The first Update after enabling spawns an appear
 * effect, and half a second later AppearDoor shows the portal and starts an idle effect. CloseDoor
 * plays the close animation and removes the idle effect. It then spawns a vanish effect at 0.8 s
 * and returns the object to the pool at 1 s. OnEnable clears the flags so the cycle repeats.
 */
using UnityEngine;

public class Boss_daobaozhe_door : MonoBehaviour {
	private Animator anim;
	private float destroyTime=1f;
	private GameObject effect_Daiji;
	private bool isCreateEffect;
	private float effect_ChuxianTime = 0.5f;
	private Transform centerObj;
	private GameObject chuangsongmenObj;
	private bool isCall_chuxian;
	private AudioSource audioMain;
	
	void Awake () {
		centerObj = transform.FindChild("Center");
		anim =GetComponent <Animator >();
		chuangsongmenObj = transform.FindChild ("chuansongmen").gameObject;
		audioMain = GetComponent <AudioSource>();
		SetAudioSource ();
	}
	
	void OnEnable () {
		// The animator stays off until AppearDoor, so the portal's animation waits for the appear
		// effect.
		anim.enabled = false;
		isCreateEffect = false;
		isCall_chuxian = false;
	}
	
	void Start () {
	
	}
	
	void Update () {
		// Runs once per enable, because OnEnable clears isCall_chuxian.
		if (!isCall_chuxian) {
			isCall_chuxian = true;
			GameObject effect_Chuxian = ObjectPool.GetInstance ().GetObject ("daobaozhe_door_chuxian", centerObj.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
			effect_Chuxian.SetActive (true);
			Invoke ("AppearDoor", effect_ChuxianTime);
		}
	}

	private void AppearDoor(){
		chuangsongmenObj.SetActive (true);
		anim.enabled = true;
		if (!isCreateEffect) {
			isCreateEffect = true;
			effect_Daiji = ObjectPool.GetInstance ().GetObject ("daobaozhe_door_daiji", centerObj.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
			effect_Daiji.SetActive (true);
			// CloseDoor ends this effect through its Effect_Controller, so a long destroyTime
			// keeps it alive until then.
			effect_Daiji.GetComponent<Effect_Controller> ().destroyTime = 100;
		}
	}

	public void CloseDoor(){
		anim.SetTrigger ("Close");
		// Both checks are needed, because CloseDoor can come before AppearDoor has created the
		// idle effect.
		if (isCreateEffect && effect_Daiji) {
			effect_Daiji.GetComponent<Effect_Controller>().Destroy();
		}
		Invoke ("PlayEffect",destroyTime*0.8f);
		Invoke ("Destroy",destroyTime);
	}

	private void PlayEffect(){
		GameObject effect_Xiaoshi = ObjectPool.GetInstance ().GetObject ("daobaozhe_door_xiaoshi", centerObj.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
		if (effect_Xiaoshi) {
			effect_Xiaoshi.SetActive (true);
		}
	}

	private void Destroy(){
		gameObject.SetActive (false);
		// The object is stored under its own name as the pool key.
		ObjectPool.GetInstance ().SetObject (gameObject.name, gameObject);
	}


	/// <summary>
	/// 设置是否开启声音
	/// </summary>
	private void SetAudioSource(){
		// With sound off the AudioSource is disabled, which also makes PlayAudioSource skip
		// playback.
		if (!XmlHelper.GetInstance ().SoundIsOn) {
			if (audioMain) {
				audioMain.enabled = false;
			}
		} else {
			if (audioMain) {
				audioMain.playOnAwake = true;
			}
		}
	}	
	
	/// <summary>
	/// 播放声音
	/// </summary>
	private void PlayAudioSource(string aName,bool isLoop=false,float volume=1){
		AudioClip audioClip;
		// Plays only when the source exists, is enabled and dicAudio holds the clip name;
		// otherwise nothing happens.
		if (audioMain && audioMain.enabled && GameResourse.GetInstance().dicAudio.TryGetValue(aName, out audioClip)) {
			audioMain.clip= audioClip;
			audioMain.loop = isLoop;
			audioMain.volume = volume;
			audioMain.Play();
		}
	}
}
