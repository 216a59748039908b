/*
 * Drives the level HUD: a running time readout, the combo and rune texts, and buttons that pause,
 * speed up, slow or restore game time through Time.timeScale. Other code reaches it through the
 * static instance set in Awake. Pause state is also stored on the current level from
 * TouchDotaConfig.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level_1_UI : MonoBehaviour {

    public Level_1_UI()
    {
    }

    private static Level_1_UI instance = null;

    public static Level_1_UI GetInstance()
    {
        return instance;
    }

    public Text timeTimer;
    public Text comboText;
    public Text runeText;

    float timer;
    int runeCount;

    private void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start () {
        timer = 0;
    }
	
	// Update is called once per frame
	void Update () {
        if (timeTimer)
        {
            // This uses scaled time, so the readout freezes while paused and runs twice as fast
            // after Bt_UpScalse.
            timer += Time.deltaTime;
            timeTimer.text = "时间：" + timer.ToString("0.0");
        }
    }

    public void RuneCount() {
        // The pre-increment makes the first call show 1. ShowRuneName writes to the same text and
        // replaces this count.
        runeText.text = "同时爆符号次数:" + ++runeCount;
    }
    public void ShowRuneName(string runeName)
    {
        runeText.text = runeName;
    }
    public void DisPlayCombo(int comboNumber, int numberCombo)
    {
        comboText.text = "次数：" + comboNumber + "\r\nCOMBOx" + numberCombo;
    }

    /// <summary>
    /// 暂停按钮 <see cref="LevelMain" />
    /// </summary>
    public void Button_GamePause() {

        if (!TouchDotaConfig.GetCurrentLevel().IsPause)
        {
            Time.timeScale = 0;
            TouchDotaConfig.GetCurrentLevel().IsPause = true;
        }
        else
        {
            // Resuming always sets the scale to 1, so a 2x or 0.2 rate that was in effect before
            // the pause is not kept.
            Time.timeScale = 1;
            TouchDotaConfig.GetCurrentLevel().IsPause = false;
        }
 
    }
    /// <summary>
    /// 加速键 <see cref="LevelMain" />
    /// </summary>
    public void Bt_UpScalse()
    {
        Time.timeScale = 2;
    }
    /// <summary>
    /// 重玩按1 <see cref="LevelMain" />
    /// </summary>
    public void Button_Replay() {
        SceneManager.LoadScene("LevelLoading");
     }
    /// <summary>
    /// II技能减速时间
    /// </summary>
    public void ReduceTime()
    {
        Time.timeScale = 0.2f;
    }
    /// <summary>
    /// 恢复时间
    /// </summary>
    public void RestoreTime()
    {
        Time.timeScale = 1;
    }
    /// <summary>
    /// IV技能
    /// </summary>
    public void RestoreSkill()
    {
        TouchDotaConfig.GetCurrentLevel().RestoreSkill();
    }
}
