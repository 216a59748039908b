/*
 * Drives a boss Monster through seven numbered steps, advanced in Update from rune counts and
 * timers. Once the runes finish, it locks runes starting at rStartNum. When that many are
 * destroyed, the boss goes down with speed zero. After UpTime, ReStart unlocks rUnlockNum runes
 * and resets their positions. After powerCollectTime, RunSkill restores a boosted speed. A second
 * knockdown at a higher rune count repeats this sequence, ending at STEP_ATTACK_SECOND_90S.
 */
using UnityEngine;

public class Boss_yezhuwang : MonoBehaviour {

	private Monster monsterScr;
	private int rStartNum;
	private int rUnlockNum;
	private int downNum;

	private bool isFirst;

	private float UpTime;

	private float powerCollectTime;//能力释放所需时间
	private float upRunPer;//跑步释放速度提升倍数

	private bool isFirstDown;
	private bool isChangeSpeed;

	private bool isAllActivity;
	private int CurStep;//当前执行阶段
	/// <summary>
	/// The branches in Update form an else-if chain, so each frame makes at most one step change,
	/// in order 1 to 7.
	/// </summary>
	private const int STEP_LOCK_FIRST_90S=1;
	private const int STEP_CHANGE_TIME_FIRST_90S=2;
	private const int STEP_WAIT_FIRST_90S=3;
	private const int STEP_ATTACK_FIRST_90S=4;
	private const int STEP_CASH_MONET_FIRST_90S=5;
	private const int STEP_WAIT_SECOND_90S=6;
	private const int STEP_ATTACK_SECOND_90S=7;
	private float NextStepBeginTime;//下一阶段的开始时间

	void Awake () {
		upRunPer = 4.0f;

		downNum = 0;

		UpTime = 1.0f;

		powerCollectTime = 2.0f;

		monsterScr = GetComponentInParent<Monster> ();

		rStartNum = 1;
	}

	void OnEnable () {

		isAllActivity = true;

		isChangeSpeed = false;

		isFirst = false;

		isFirstDown = false;
	}

	// Use this for initialization
	void Start () {
		
		rUnlockNum = 5;
		// This is the number of runes unlocked per restart, with a floor of 5. For example, 13
		// runes give 12/2 = 6, while 9 runes give 4, which is raised to 5.
		rUnlockNum = (monsterScr.RuneList.Count - 1) / 2;
		if (rUnlockNum < 5) {
			rUnlockNum = 5;
		}
	}

    void Update_Old()
    {
        if(isAllActivity)
        {
            if (!isFirst && monsterScr.IsRuneFinish)
            {
                isFirst = true;
                monsterScr.RuneLock(rStartNum, 0, false);
            }

            if (monsterScr.DestroyRune >= rStartNum && !isFirstDown)
            {
                isFirstDown = true;
                monsterScr.anim.SetTrigger("Down");
                monsterScr.MonsterSpeed = 0;
                downNum++;
                Invoke("ReStart", UpTime);
            }

            if (monsterScr.DestroyRune >= rStartNum + rUnlockNum * downNum)
            {
                monsterScr.anim.SetTrigger("Down");
                monsterScr.MonsterSpeed = 0;
                downNum++;
                Invoke("ReStart", UpTime);
            }
        }
    }

	void Update () {
		if(isAllActivity)
		{
			if (!isFirst && monsterScr.IsRuneFinish)
            {
				CurStep = STEP_LOCK_FIRST_90S;
				isFirst = true;
				monsterScr.RuneLock(rStartNum, 0, false);
			}
			else if (monsterScr.DestroyRune >= rStartNum && !isFirstDown&&CurStep==STEP_LOCK_FIRST_90S)
            {
				CurStep = STEP_CHANGE_TIME_FIRST_90S;
				// The down pose lasts UpTime seconds. The next branch polls Time.time instead of
				// using Invoke, so pausing through SetScriptEnable also holds the timer's effect.
				NextStepBeginTime=Time.time+UpTime;
				isFirstDown = true;
				monsterScr.anim.SetTrigger ("Down");
				monsterScr.MonsterSpeed = 0;
				downNum++;
			}
			else if(CurStep==STEP_CHANGE_TIME_FIRST_90S&&Time.time>=NextStepBeginTime)
			{
				CurStep = STEP_WAIT_FIRST_90S;
				NextStepBeginTime=Time.time+powerCollectTime;
				ReStart();
			}
			else if(CurStep==STEP_WAIT_FIRST_90S&&Time.time>=NextStepBeginTime)
			{
				CurStep=STEP_ATTACK_FIRST_90S;
				RunSkill();
			}
			else if (monsterScr.DestroyRune >= rStartNum + rUnlockNum * downNum&&CurStep==STEP_ATTACK_FIRST_90S)
			{
				CurStep = STEP_CASH_MONET_FIRST_90S;
				NextStepBeginTime=Time.time+UpTime;
				monsterScr.anim.SetTrigger ("Down");
				monsterScr.MonsterSpeed = 0;
				downNum++;
			}
			else if(CurStep==STEP_CASH_MONET_FIRST_90S&&Time.time>=NextStepBeginTime)
			{
				CurStep = STEP_WAIT_SECOND_90S;
				NextStepBeginTime=Time.time+powerCollectTime;
				ReStart();
			}
			else if(CurStep==STEP_WAIT_SECOND_90S&&Time.time>=NextStepBeginTime)
			{
				CurStep=STEP_ATTACK_SECOND_90S;
				RunSkill();
			}
	
		}
	}

	//滚动重启
	void ReStart(){
		monsterScr.PlayAudioSource ("yezhuw_run",false, 1.0f);
		monsterScr.UnRuneLock (0, rUnlockNum, 0);
		monsterScr.RuneResetPos ();
	}

	void ReStart_Old() {
		monsterScr.isInvincible = false;
		monsterScr.PlayAudioSource ("yezhuw_run",false, 1.0f);
		monsterScr.UnRuneLock (0, rUnlockNum, 0);
		monsterScr.RuneResetPos ();
		Invoke ("RunSkill", powerCollectTime);

	}

	//技能释放
	void RunSkill(){
		// RunSkill runs in both attack steps, but the boost applies once. A saved speed of 1
		// becomes 4, not 16.
		if(!isChangeSpeed){
			isChangeSpeed = true;
			monsterScr.SaveMonsterSpeed*=upRunPer;
		}
		monsterScr.RestoreSpeed ();
	}

	//脚本启动/关闭
	public void SetScriptEnable(bool b){
		// When false, the step machine freezes. On resume, a timed step whose time has already
		// passed advances on the next frame.
		isAllActivity = b;
	}
}
