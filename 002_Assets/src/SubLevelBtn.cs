/*
 * Animates one sub-level button that slides up into place and back down out of view, and fills in
 * its label, lock background, star icons and guide marker. Start caches the resting position.
 * SetCurLevel then lays the button out at its hidden height. MoveIn or MoveOut arms a delayed
 * slide, and Update drives that slide frame by frame through DoMoveIn or DoMoveOut until MoveType
 * returns to 0. SetSubLevelBtnTxt reads unlock and star data from XmlHelper.
 */
using UnityEngine;
using UnityEngine.UI;

public class SubLevelBtn : MonoBehaviour {

	/// <summary>
	/// Hides the inherited transform property and stays null until Start, so SetCurLevel and
	/// SetSubLevelBtnTxt must not run before Start.
	/// </summary>
	Transform transform = null;
	BtnTran mTrans;
	
	
	
	public int SubLevel = 1;
	int CurLevel = 1;
	int SubLevelStar = 0;
	
	/// <summary>
	/// Durations are in seconds, and MoveExtra is how far the button overshoots above its resting
	/// height while moving in.
	/// </summary>
	float MoveInTime = 0.2f;
	float MoveOutTime = 0.1f;
	float MoveExtra = 0.1f;
	
	float MoveBeginTime = 0f;
	/// <summary>
	/// MoveType is 0 when idle, 1 when sliding in and 2 when sliding out. MoveInStep is 0 while
	/// rising to the overshoot and 1 while settling back down.
	/// </summary>
	int MoveType = 0;
	int MoveInStep = 0;
	
	void Start () 
	{
		transform = gameObject.transform;
		InitData ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (MoveType == 1) {
			if (Time.time >= MoveBeginTime) {
				DoMoveIn ();
			}
			
		} else if (MoveType == 2) {
			if (Time.time >= MoveBeginTime) {
				DoMoveOut ();
			}
		}
	}
	
	void InitData()
	{
		mTrans = new BtnTran ();
		mTrans.curTrans = transform;
		// The position at Start becomes the shown height, and the hidden height sits 1.4 units
		// below it.
		mTrans.maxPosi = mTrans.curTrans.localPosition;
		mTrans.minPosi = new Vector3(mTrans.maxPosi.x, mTrans.maxPosi.y - 1.4f, mTrans.maxPosi.z);
	}
	
	void DoMoveIn()
	{
		if (MoveInStep == 0) {
			if (mTrans.curTrans.localPosition.y < mTrans.maxPosi.y + MoveExtra) {
				// The speed is the full span from hidden to overshoot divided by MoveInTime,
				// scaled by frame time. With the defaults that is 1.5 units over 0.2 s, or 7.5
				// units per second.
				float tmpFloat = mTrans.curTrans.localPosition.y + (mTrans.maxPosi.y + MoveExtra - mTrans.minPosi.y) * Time.deltaTime / MoveInTime;
				if (tmpFloat < mTrans.maxPosi.y + MoveExtra) {
					mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, tmpFloat, mTrans.maxPosi.z);
				} else {
					// Clamps to the overshoot height instead of passing it, then switches to the
					// settling phase.
					MoveInStep = 1;
					mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, mTrans.maxPosi.y + MoveExtra, mTrans.maxPosi.z);
				}
			} else {
				MoveInStep = 1;
				mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, mTrans.maxPosi.y + MoveExtra, mTrans.maxPosi.z);
			}
		} else if (MoveInStep == 1) {
			if (mTrans.curTrans.localPosition.y > mTrans.maxPosi.y) {
				// Settles at the same 7.5 units per second, so the 0.1 drop back takes about 0.013
				// s.
				float tmpFloat = mTrans.curTrans.localPosition.y - (mTrans.maxPosi.y + MoveExtra - mTrans.minPosi.y) * Time.deltaTime / MoveInTime;
				if (tmpFloat > mTrans.maxPosi.y) {
					mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, tmpFloat, mTrans.maxPosi.z);
				} else {
					MoveInStep = 0;
					// Reaching the resting height ends the animation, so Update stops calling this
					// method.
					MoveType = 0;
					mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, mTrans.maxPosi.y , mTrans.maxPosi.z);
				}
			} else {
				MoveInStep = 0;
				MoveType = 0;
				mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, mTrans.maxPosi.y , mTrans.maxPosi.z);
			}
		}
	}


	public void SetCurLevel(int level)
	{
		CurLevel = level;
		if (level == 1) {
			// Buttons sit 0.75 apart. Level 1 shifts them one slot left because buttons 1 and 2
			// are hidden there: SubLevel 3 gets x = -0.75 at level 1 and x = 0 at other levels.
			transform.localPosition = new Vector3 (0.75f * (SubLevel - 4), 0, 0);
		} else {
			transform.localPosition = new Vector3 (0.75f * (SubLevel - 3), 0, 0);
		}

		// The button starts at the hidden height, ready for MoveIn.
		transform.localPosition = new Vector3 (transform.localPosition.x, mTrans.minPosi.y, 0);
	}
	
	public void MoveIn(float deltaTime)
	{
		// deltaTime is a delay before the slide starts, not a frame time. Resetting MoveInStep
		// restarts the rise from its first phase.
		MoveBeginTime = Time.time + deltaTime;
		MoveType = 1;
		MoveInStep = 0;
	}
	
	public void MoveOut(float deltaTime)
	{
		MoveType = 2;
		MoveBeginTime = Time.time + deltaTime;
	}
	
	private void DoMoveOut()
	{
		if (mTrans.curTrans.localPosition.y > mTrans.minPosi.y) {
			// Covers the same span as MoveIn but over MoveOutTime, which is 15 units per second
			// with the defaults.
			float tmpFloat = mTrans.curTrans.localPosition.y - (mTrans.maxPosi.y + MoveExtra - mTrans.minPosi.y) / MoveOutTime * Time.deltaTime;
			if (tmpFloat > mTrans.minPosi.y) {
				mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, tmpFloat, mTrans.maxPosi.z);
			} else {
				MoveType = 0;
				mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, mTrans.minPosi.y , mTrans.maxPosi.z);
			}
		} else {
			MoveType = 0;
			mTrans.curTrans.localPosition = new Vector3(mTrans.curTrans.localPosition.x, mTrans.minPosi.y , mTrans.maxPosi.z);
		}
	}
	
	public void SetSubLevelBtnTxt()
	{
		// Levels above 9 leave the button untouched.
		if (CurLevel > 9) {
			return;
		}
		string tmpStr = string.Empty;
		tmpStr = CurLevel.ToString ();
		tmpStr += "-";
		if(CurLevel != 1){
			tmpStr += SubLevel.ToString();
		} else {
			// At level 1, buttons 3 to 5 are labelled 1-1, 1-2 and 1-3.
			int tmpSub = SubLevel - 2;
			tmpStr += tmpSub.ToString();
		}
		
		transform.FindChild ("Text").GetComponent<Text> ().text = tmpStr;
		
		if(XmlHelper.GetInstance().IsLevelUnlocked(CurLevel, SubLevel)){
			transform.FindChild("bg_unlocked").gameObject.SetActive(true);
			transform.FindChild("bg_locked").gameObject.SetActive(false);
		} else {
			transform.FindChild("bg_unlocked").gameObject.SetActive(false);
			transform.FindChild("bg_locked").gameObject.SetActive(true);
		}
		
		string temp = "level";
		// The key matches ChooseSubLevel's id. Level 2, sub-level 3 gives "level2003", and
		// sub-level 5 gives just "level2".
		if (SubLevel < 5) {
			int id = CurLevel * 1000 + SubLevel;
			temp = temp + id.ToString();
		} else {
			temp = temp + CurLevel.ToString();
		}
		
		SubLevelStar = XmlHelper.GetInstance ().dic_levelInfo [temp.ToLower()].star;
		// Together the two loops cover Image1 to Image3: filled icons for earned stars and empty
		// ones for the rest.
		for (int i = 1; i <= SubLevelStar; i++) {
			transform.FindChild ("Image" + i.ToString ()).gameObject.SetActive (true);
			transform.FindChild ("Image" + i.ToString () + "_null").gameObject.SetActive (false);
		}
		
		for (int i = SubLevelStar + 1; i < 4; i++) {
			transform.FindChild ("Image" + i.ToString ()).gameObject.SetActive (false);
			transform.FindChild ("Image" + i.ToString () + "_null").gameObject.SetActive (true);
		}
		// Only buttons 3 and up touch the guide marker. It shows on an unlocked level-1 sub-level
		// that has no stars.
		if (SubLevel >= 3) {
			if (CurLevel == 1 && SubLevel >= 3 && XmlHelper.GetInstance ().IsLevelUnlocked (CurLevel, SubLevel) && SubLevelStar <= 0) {
				transform.FindChild ("ImageGuide").gameObject.SetActive (true);
			} else {
				transform.FindChild ("ImageGuide").gameObject.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Holds the shown position, the hidden position and the transform they are applied to.
	/// </summary>
	private struct BtnTran
	{
		public Transform curTrans;
		public Vector3 maxPosi;
		public Vector3 minPosi;
	}

}
