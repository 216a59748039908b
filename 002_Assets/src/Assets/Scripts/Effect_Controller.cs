/*
 * Returns a pooled effect to the pool destroyTime seconds after its first active frame,
 * deactivating it and storing it under its name.
 */
using UnityEngine;

public class Effect_Controller : MonoBehaviour {

    public bool isStartDestroy;
	ParticleSystem ps;
	public float destroyTime=1.0f;//自动销毁时间
	public float playBackSpeed=1.0f;
	void Awake () {
	}

	void OnEnable () {
        // This is reset on every enable, so a reused instance schedules its return again.
        isStartDestroy = false;
		if(ps == null)
			ps = GetComponentInChildren<ParticleSystem> ();
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(!isStartDestroy){
            isStartDestroy = true;
            Invoke ("Destroy", destroyTime);
		}
	}

	void Disable(){
		ps.Stop ();
	}

	public void Destroy(){
		gameObject.SetActive (false);
		ObjectPool.GetInstance ().SetObject (gameObject.name, gameObject);
	}
}
