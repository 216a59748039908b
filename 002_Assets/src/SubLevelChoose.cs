/*
 * Drives the five sub-level buttons of one level as a group. It finds the buttons under transform,
 * then lays them out and labels them for the chosen level. It slides them in with a stagger or out
 * together, and forwards a choice to LevelSelectMain. Start selects level 1, which needs each
 * button's own Start to have run already.
 */
using UnityEngine;
using UnityEngine.UI;

public class SubLevelChoose : MonoBehaviour {
	public LevelSelectMain selectMain;
	/// <summary>
	/// Must be non-null before Start. It hides the inherited transform property and is the parent
	/// searched for the buttons and background.
	/// </summary>
	public Transform transform = null;

	Transform trans_bg;
	SubLevelBtn trans_child1;
	SubLevelBtn trans_child2;
	SubLevelBtn trans_child3;
	SubLevelBtn trans_child4;
	SubLevelBtn trans_child5;

	int CurLevel = 1;

	void Start () {
		InitData ();

		SetCurLevelIndex (1);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void InitData()
	{

		trans_child1 = transform.FindChild ("bt_sub1").transform.GetComponent<SubLevelBtn> ();
		trans_child2 = transform.FindChild ("bt_sub2").transform.GetComponent<SubLevelBtn> ();
		trans_child3 = transform.FindChild ("bt_sub3").transform.GetComponent<SubLevelBtn> ();
		trans_child4 = transform.FindChild ("bt_sub4").transform.GetComponent<SubLevelBtn> ();
		trans_child5 = transform.FindChild ("bt_sub5").transform.GetComponent<SubLevelBtn> ();
		trans_bg = transform.FindChild("ImageBG");
	}
	
	public void MoveIn()
	{
		trans_bg.gameObject.SetActive(true);
		trans_child1.MoveIn (0.0f);
		// Each button starts 0.05 s after the previous one, which makes them cascade in.
		trans_child2.MoveIn (0.05f);	
		trans_child3.MoveIn (0.1f);
		trans_child4.MoveIn (0.15f);
		trans_child5.MoveIn (0.2f);
	}

	public void MoveOut()
	{
		// The background is hidden at once while the buttons slide out together.
		trans_bg.gameObject.SetActive(false);
		trans_child1.MoveOut (0f);
		trans_child2.MoveOut (0f);
		trans_child3.MoveOut (0f);
		trans_child4.MoveOut (0f);
		trans_child5.MoveOut (0f);
	}
	
	public void ChooseSubLevel(int subLevel)
	{
		// Choices of locked sub-levels are ignored.
		if(XmlHelper.GetInstance().IsLevelUnlocked(CurLevel, subLevel)){
			if (subLevel < 5) {
				// Sub-levels 1 to 4 are sent as CurLevel*1000+subLevel, for example 3002, and
				// sub-level 5 is sent as the bare level number.
				selectMain.Bt_SelectLevel_Sub (CurLevel * 1000 + subLevel);
			} else {
				selectMain.Bt_SelectLevel_Sub (CurLevel);
			}
		}
	}

	public void SetCurLevelIndex(int level)
	{
		CurLevel = level;

		//修改第1个关卡的选关
		if (level == 1) {
			// Level 1 uses only buttons 3 to 5. The two hidden buttons are not given the new
			// level, so the refresh below labels them with the level they last received.
			trans_child1.gameObject.SetActive (false);
			trans_child2.gameObject.SetActive (false);
			trans_child3.SetCurLevel (level);
			trans_child4.SetCurLevel (level);
			trans_child5.SetCurLevel (level);
			SetSubLevelBtnTxt ();	
		} else {
			trans_child1.gameObject.SetActive (true);
			trans_child2.gameObject.SetActive (true);
			trans_child1.SetCurLevel (level);
			trans_child2.SetCurLevel (level);
			trans_child3.SetCurLevel (level);
			trans_child4.SetCurLevel (level);
			trans_child5.SetCurLevel (level);
			SetSubLevelBtnTxt ();	
		}

	}

	void SetSubLevelBtnTxt()
	{
		trans_child1.SetSubLevelBtnTxt ();
		trans_child2.SetSubLevelBtnTxt ();
		trans_child3.SetSubLevelBtnTxt ();
		trans_child4.SetSubLevelBtnTxt ();
		trans_child5.SetSubLevelBtnTxt ();
	}

}
