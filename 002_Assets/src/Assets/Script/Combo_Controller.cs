/*
 * Shows a running combo multiplier and closes it comboTime seconds after the last hit. Each
 * SetText call adds to the count, restarts the exit timer and flips the Animator "Combo" bool.
 * When the timer fires, the exit trigger plays, and Update waits for "Combo_exi" to reach 95%
 * before reporting the total to the current level and returning the object to the pool.
 */
using UnityEngine;
using UnityEngine.UI;

public class Combo_Controller : MonoBehaviour {

    private bool isAniam;
    private Animator anim;
    private float rotateAngle;
    private Text text;
    private int comboCount;
    private bool isEnter;
    private float comboTime;
    private void Awake()
    {
        anim = GetComponent<Animator>();
        text = transform.Find("Text").GetComponent<Text>();
        comboCount = 0;
        comboTime = 2;
        rotateAngle = 12f;
        // Awake runs once per component, so reuse from the pool does not tilt it further than 12
        // degrees.
        transform.Rotate(transform.forward, rotateAngle);
    }
    private void OnEnable()
    {
        isEnter = false;
    }

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        CheckAnimation();
    }

    private void OnDisable()
    {
        
    
    
    }

    private void CheckAnimation()
    {
        if (isAniam)
        {
            AnimatorStateInfo animState = anim.GetCurrentAnimatorStateInfo(0);
            if (animState.IsName("Combo_exi") && animState.normalizedTime>=0.95f)
            {
                Destroy();
            }
        }
    }

    //退出动画
    private void ExitAnimation()
    {
        anim.SetTrigger("ExitCombo");
        isAniam = true;
    }

    //组合结束销毁组合
    private void Destroy()
    {
        TouchDotaConfig.GetCurrentLevel().ComboOver(comboCount);       
        comboCount = 0;
        gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(gameObject.name, gameObject);
    }

    //设置显示数字
    public void SetText(int n)
    {
        // Cancels every pending Invoke on this component, so each new hit pushes the exit to
        // comboTime seconds after the latest call.
        CancelInvoke();
        Invoke("ExitAnimation", comboTime);
        isAniam = true;
        anim.SetBool("Combo", isEnter);
        if (isEnter)
        {
            isEnter = false;
        }
        else
        {
            isEnter = true;
        }
        if(text)
        text.text = "x" + (comboCount += n);
        
    }
}
