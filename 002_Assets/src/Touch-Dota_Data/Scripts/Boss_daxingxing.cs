/*
 * Runs a boss that throws pooled monsters onto target points spread from 20% of the screen width
 * up to its own x. When the boss walks over a landed one, it consumes it and slides toward lower x
 * for half a second. CountVector3 lays out the targets once per enable in posTargetArray, where
 * each isHave flag marks a slot holding a live thrown monster. Each thrown object reports back
 * through ReduceBananaCount when disabled, and AgainSkill then refills free slots below the boss.
 * StopActivity halts the timers and pending Invokes. OnDisable flags every tracked thrown monster
 * to die.
 */
using UnityEngine;
using System.Collections.Generic;

public class Boss_daxingxing : MonoBehaviour {
		
		private int banaNumber;//香蕉的个数
		private struct posStruct{
			public Vector3 pos;
			public bool isHave;
		}
		private posStruct[] posTargetArray;//香蕉的target位置
		private List<GameObject> bananaCloneList=new List<GameObject>();
		private List<Vector3> posTargetList=new List<Vector3>();
		private bool IsTimerStart=true;
		private float keepTime=0.5f;
		private float keepTimer;
		private float callTime=0.5f;
		public bool isUpSpeed;
		private bool isCounted=true;
		private Animator anim;
		private int leaveBananaCount;
		private Monster monsterScr;
		private float smoothSpeed=2;
	public bool isAllAcitivity;
		void Awake () {
			GameResourse.GetInstance ().LoadBoss_DaxingxingConfigFile (GameResourse.loadedLevel);
			keepTimer = keepTime;
			anim =GetComponent <Animator>();
			monsterScr = GetComponent <Monster>();
		}
		void Start () {		
		}
		
	void OnEnable () {
		isAllAcitivity = true;
		// There is one target slot per config entry, and the array is rebuilt on each enable so
		// all slots start empty.
		banaNumber = GameResourse.GetInstance().boss_DaxingxingConfig.Count;
		posTargetArray =new posStruct[banaNumber];
		for (int a=0;a<posTargetArray.Length;a++) {
			posTargetArray[a].isHave = false;
			posTargetArray[a].pos = Vector3.zero;
		}
		IsTimerStart = true;
		isCounted = true;
		isUpSpeed = false;
		monsterScr.PlayAudioSource("daxingxing_yaogun",false,1f);
	}
		void Update () {
			if (isAllAcitivity) {
				// The first throw waits for the boss to be on screen and for callTime to run out.
				if (IsTimerStart && GetComponent<Monster>().isEnterScreen) {
					callTime-=Time.deltaTime;
					if(callTime<=0){
						anim.SetBool("Skill", true);//播放技能动画
						Invoke ("StopSkillAnimation", 1f);
						// Targets must exist before CallBanana runs 0.4 s into the 1 s skill
						// animation.
						CountVector3 ();
						Invoke ("CallBanana", 0.4f);
						IsTimerStart = false;
					}
				}
				
				if (isUpSpeed) {
					keepTimer-=Time.deltaTime;
					SmoothDistance();
					// The burst lasts keepTime, 0.5 s, from the last ResetTime. SmoothDistance
					// moves the boss at 2 units per second with Monster speed 0, about 1 unit in
					// total.
					if (keepTimer <= 0) {
						isUpSpeed = false;
						keepTimer = keepTime;
						anim.SetBool("Smooth", false);//恢复技能动画
						GetComponent<Monster> ().RestoreSpeed ();
					}
				}
			}
		}

	public	void StorySkill(){	
		anim.SetBool("Skill", true);//播放技能动画
		Invoke ("StopSkillAnimation", 1f);
		CountVector3 ();
		Invoke ("CallBanana", 0.4f);
	}	
	
		private void StopSkillAnimation(){
			anim.SetBool("Skill", false);
		}
	
	/// <summary>
	/// 随机获得需要属性
	/// </summary>
	/// <returns>The symbol.</returns>
	private int[] GetSymbols(int monsterID){
		int searchCount = GameResourse.GetInstance ().dicMonster [monsterID].NumberOfSymbols; // 次数
		int[] symbolArray = GameResourse.GetInstance ().dicMonster [monsterID].Symbols;
		
		// With fewer picks than symbols, this draws searchCount distinct entries at random without
		// replacement; symbols [3,5,7] with count 2 might give [5,3]. Otherwise the config's own
		// array is returned.
		if (searchCount < symbolArray.Length) {
			int[] resultArray = new int[searchCount];
			List<int> symbolList=new List<int>();
			for(int o=0;o<symbolArray.Length;o++){
				symbolList.Add(symbolArray[o]);
			}
			for(int i=0;i<searchCount;i++){
				int t= UnityEngine.Random.Range(0,symbolList.Count);
				resultArray[i] = symbolList[t];
				symbolList.RemoveAt(t);
			}
			return resultArray;
		} else {
			return symbolArray;
		}
	}
	
	
		private void CallBanana(){
		// No throwing while the boss is in its speed burst.
		if (!isUpSpeed) {
			int count = 0;
			Vector3 beginPos=transform.FindChild ("Up").transform.position;
			
			// Only free slots below banaNumber get a new thrown monster. Once AgainSkill lowers
			// banaNumber, slots at or past it are not refilled.
			for (int i=0; i<banaNumber; i++) {
				if(!posTargetArray[i].isHave){
					GameObject bananaClone =
						(GameObject)ObjectPool.GetInstance().GetObject("2xiangjiao",beginPos,Quaternion.identity,ObjectPool.PrefabType.Monster);
					bananaClone.SetActive (true);
					Boss_daxingxing_banana sbs = bananaClone.GetComponent<Boss_daxingxing_banana> ();
					sbs.pointB = posTargetArray[i].pos;//目标点
					posTargetArray[i].isHave=true;
					sbs.id = i;
					
					int[] monsterIDs = GameResourse.GetInstance ().boss_DaxingxingConfig.MonsterIDs;//获得配置表里的小兴IDs列表
					sbs.boss_daxingxing = gameObject;
					
					Monster MScr = bananaClone.GetComponent<Monster> ();
					
					// monsterIDs[i] pairs config entry i with slot i, so MonsterIDs needs at least
					// banaNumber entries.
					GameResourse.MonsterConfig monsterConfig = GameResourse.GetInstance ().dicMonster [monsterIDs [i]];
					MScr.Method = monsterConfig.Method;//赋值method
					
					int[] symbolArray = GetSymbols (monsterIDs [i]);
					MScr.isCanCreateSpechialRune = TouchDotaConfig.GetCurrentLevel ().isHaveWeapon;
					MScr.MonsterInitRune (symbolArray.Length, symbolArray);
					
					
					// Thrown monsters get no walking speed; their only motion is the arc in
					// Boss_daxingxing_banana.
					MScr.MonsterSpeed = 0;
					MScr.SaveMonsterSpeed = 0;
					// Each thrown monster takes the next id from the level counter and joins the
					// level's MonsterList.
					MScr.mId = TouchDotaConfig.GetCurrentLevel ().monId++;
					TouchDotaConfig.GetCurrentLevel ().MonsterList.Add (MScr);
					
					bananaCloneList.Add(bananaClone);
					leaveBananaCount=banaNumber;
					count++;
				}
			}
		}
		}

	public void ResetTime(){
		keepTimer = keepTime;
	}

	/// <summary>
	/// 计算reference位置
	/// </summary>
	private void CountVector3(){
		// Runs once per enable; later throws reuse these positions.
		if (isCounted) {
			isCounted = false;
			float cutX = Screen.width * 0.2f;
			Vector3 reference = new Vector3 (Camera.main.ScreenToWorldPoint (new Vector3 (cutX, 0, transform.position.z)).x, transform.position.y, transform.position.z);
			Vector3 monsterPos = transform.position;
			float distance = Vector3.Distance (reference, monsterPos);
			// Dividing by banaNumber - 0.1 keeps the last target short of the boss. A distance of
			// 9 with 3 slots gives a step of 9/2.9 ≈ 3.10, so targets sit at +0, +3.10 and +6.21.
			float distanceDetal = distance / (banaNumber - 0.1f);
			for (int i=0; i<banaNumber; i++) {
					posTargetList.Add(new Vector3(reference.x+i*distanceDetal,monsterPos.y,monsterPos.z));
					posTargetArray[i].pos = new Vector3(reference.x+i*distanceDetal,monsterPos.y,monsterPos.z);
			}
		}
	}

	public void SmoothDistance(){
		GetComponent<Monster> ().MonsterSpeed = 0;
			anim.SetBool("Smooth", true);//播放过渡动画
			transform.position=new Vector3(transform.position.x-smoothSpeed*Time.deltaTime,transform.position.y,transform.position.z);
	}

	private void AgainSkill(){
		// This finds the nearest target below the boss's x, keeping index 0 when none is nearer.
		// Boss at 5 with targets 0, 3 and 6 gives distances 5, 2 and 1; index 1 wins because
		// target 6 lies above the boss.
		float[] distance=new float[posTargetArray.Length];
		for(int i=0;i<distance.Length;i++){
		distance[i]=Mathf.Abs(transform.position.x-posTargetArray[i].pos.x);
		}
		int leastIndex=0;
		for(int i=0;i<distance.Length;i++){
			if(distance[i]<distance[leastIndex]){
				if(transform.position.x>posTargetArray[i].pos.x){
					leastIndex=i;
				}
			}
		}
		// With the nearest slot at index 0, no slot lies before it to refill.
		if(leastIndex-1<0){
			return;
		}
		int haveNotCreateNumber=0;
		for(int o=0;o<leastIndex;o++){
			if(!posTargetArray[o].isHave){
				haveNotCreateNumber++;
			}
		}
		if(haveNotCreateNumber>0){
			// Shrinks banaNumber so CallBanana fills only slots before leastIndex; it stays this
			// way until the next enable.
			banaNumber=leastIndex;
			anim.SetBool("Skill", true);//播放技能动画
			Invoke("CallBanana",0.4f);
			Invoke ("StopSkillAnimation", 1f);
		}
	}
	
	public void ReduceBananaCount(int index){
		// Ignored after StopActivity.
		if (isAllAcitivity) {
			leaveBananaCount --;
			posTargetArray [index].isHave = false;
			AgainSkill();
		}
	}


 	void OnDisable () {
			if (bananaCloneList.Count > 0) {
				for (int i = 0; i < bananaCloneList.Count; i++) {
					if(bananaCloneList[i]!=null){
					Monster monster=bananaCloneList[i].GetComponent<Monster>();
						monster.IsDie = true;
						monster.IsNeedDestroy = true;
					}
				}
			}
		bananaCloneList.Clear ();
		posTargetList.Clear ();
	}

	public void StopActivity(){
		isAllAcitivity = false;
		// CancelInvoke drops any pending CallBanana or StopSkillAnimation.
		CancelInvoke();
		StopAllCoroutines();
	}
	
}
