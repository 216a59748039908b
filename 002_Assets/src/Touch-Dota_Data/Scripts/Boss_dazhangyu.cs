/*
 * Two seconds after each enable, starts a coroutine that drops inkTimes ink effects, one per
 * second, at random points of a staggered grid over the level's usable screen range. GetInkPos
 * builds exactly as many points as there are drops, and each chosen point is removed. As a result,
 * every point is used once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Boss_dazhangyu : MonoBehaviour {
	private float skillStartTime = 2; //boss开技能时间
	private bool isCanUes;
	private Animator anim;
	private float dX;
	private float dY;
	private int inkTimes;
	private int inkTimer;
	private float inkDetal;
	private List<Vector3> inkPosList;
	private Monster monsterScr;
	
	void Awake () {
		skillStartTime = 2;
		inkDetal = 1;
		inkPosList = new List<Vector3> ();
		isCanUes = true;
		anim = GetComponent <Animator> ();
		inkTimes = 20;
		dX = 1;
		dY = 0.7f;
		monsterScr = GetComponent <Monster>();
	}
	void OnEnable () {
		isCanUes = true;
		inkTimer = inkTimes;
	}
	void Start () {
	}
	void Update () {
		if (isCanUes) {
			isCanUes = false;
			// Runs once per enable; OnEnable re-arms isCanUes and the ink count.
			Invoke("StartUseSkill",skillStartTime);
		}
	}
	void OnDisable () {
		
	}

	/// <summary>
	/// 获得墨汁的点
	/// </summary>
	void GetInkPos(){
		float startX = TouchDotaConfig.GetCurrentLevel ().screenRangeUseMin.x+0.5f;
		float endX = TouchDotaConfig.GetCurrentLevel ().screenRangeMax.x -0.5f;
		float endY = TouchDotaConfig.GetCurrentLevel ().screenRangeMax.y-0.5f;
		float startY = TouchDotaConfig.GetCurrentLevel ().screenRangeUseMin.y+0.5f;
		// Each row holds xCount + 1 points. The sum of absolute values equals the span when startX
		// is negative and endX positive; -4.5 to 4.5 gives xCount 9 and rows of 10.
		int xCount =(int)( (Mathf.Abs (endX) + Mathf.Abs (startX)) / dX);
		int yCount = (int)( (Mathf.Abs (startY) + Mathf.Abs (endY)) / dY);
		int nextCount = -1;
		int xC=0;
		int yC=0;
		for(int i=0;i<inkTimer;i++){
			inkPosList.Add(new Vector3(startX+(xC++)*dX,endY-yC*dY,transform.position.z));
			if(xC>xCount){
				xC=0;
				// Rows alternate a half-dX shift, first toward lower x and then back.
				startX+=nextCount*(dX*0.5f);//每行的第一个会右移或者左移一格dX的一半
				nextCount*=-1;
				yC++;
			}
			// Past the last row, filling restarts at row 1.
			if(yC>yCount){//大于列数重制列
				yC=1;
				xC=0;
			}
		}
	}

	void StartUseSkill(){
		StartCoroutine("UseSkill");
	}
		
		IEnumerator  UseSkill() {
			GetInkPos();
			anim.SetTrigger("Skill");//播放动画
			while (inkTimer > 0) {
				inkTimer--;
				int index = UnityEngine.Random.Range (0, inkPosList.Count);
				GameObject ps=ObjectPool.GetInstance().GetObject("boss_dazhangyu_ink",inkPosList [index],Quaternion.identity,ObjectPool.PrefabType.Effect);
				// Removing the chosen point keeps ink positions from repeating.
				inkPosList.RemoveAt (index);//随机后重制
				ps.SetActive(true);
				ps.GetComponent<Effect_Controller>().destroyTime = 3;
				monsterScr.PlayAudioSource("dazhangyu_link",false,1f);
				yield return new WaitForSeconds(inkDetal);
			}
		}
	
	private void RestoreAnimation(){
		GetComponent <Monster>().RestoreMoveAnimation();
	}
}
