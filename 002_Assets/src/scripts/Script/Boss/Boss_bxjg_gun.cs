/*
 * Enlarges a pooled gun minion on request and returns it to normal size when it is disabled.
 * ChangeScale records the original child scale, box collider, rune position and centre position on
 * its first call only, then doubles the model and collider and raises both marks. OnDisable
 * restores those saved values only if this use was enlarged.
 */
using UnityEngine;

public class Boss_bxjg_gun : MonoBehaviour {
    // 是否已变大
    private bool isBigGun;
    // 是否已记录初始值
    private bool isCounted;
    // 变大倍率
    private float changeScale;

    private Vector3 oriUpPos; 
    private Vector3 oriCenterPos;
    private BoxCollider boxCollier;
    private Vector3 origBoxSize;
    private Vector3 origBoxCenter;
    private Vector3 oriScale;
    private Monster monScr;
    private Transform daodanObj;

	// Use this for initialization
	void Awake () {
        isCounted = false;
        // 变大倍率
        changeScale = 2;
	}

	void Start () {
	}

    private void OnEnable()
    {
        // Cleared on each enable, so a reused gun counts as normal-sized until ChangeScale runs
        // again.
        isBigGun = false;
    }

	// Update is called once per frame
	void Update () {
        
	}

    void OnDisable()
    {
        if (isBigGun)
        {
            // 大炮子
            daodanObj.transform.localScale = oriScale;

            boxCollier.size = origBoxSize;
            boxCollier.center = origBoxCenter;

            // 弱点位置
            monScr.runePosition.localPosition = oriUpPos;

            // 头顶位置
            monScr.CenterPosition.transform.localPosition = oriCenterPos;
        }
    }
    // 变大
    public void ChangeScale()
    {
        isBigGun = true;

        // count once;
        if (isBigGun && !isCounted)
        {
            isCounted = true;

            boxCollier = GetComponent<BoxCollider>();
            origBoxSize = boxCollier.size;
            origBoxCenter =  boxCollier.center;

            monScr =  GetComponent<Monster>();
            oriUpPos = monScr.runePosition.localPosition;
            oriCenterPos = monScr.CenterPosition.transform.localPosition;

            daodanObj = transform.Find("1daodan");
            oriScale = daodanObj.localScale;
        }
        daodanObj.transform.localScale = oriScale * changeScale;

        // Multiplied from the current size; OnDisable resets it to origBoxSize, so each enlarged
        // use starts from the original.
        boxCollier.size *= changeScale;
        // The new centre y equals the original height: an original size y of 1 with centre y 0.5
        // becomes a box 2 high centred at 1, so its bottom stays at 0.
        boxCollier.center= new Vector3(origBoxCenter.x, origBoxSize.y, origBoxCenter.z);

        // 弱点位置
        monScr.runePosition.localPosition = new Vector3(oriUpPos.x, oriUpPos.y * changeScale,
            oriUpPos.z);

        // 头顶位置
        monScr.CenterPosition.transform.localPosition =
            new Vector3(oriCenterPos.x, origBoxSize.y, oriCenterPos.z);
        
    }
}
