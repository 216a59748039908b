/*
 * Makes a castle's skinned mesh flash when FlashIt is called. Over four timed steps the castle
 * materials turn to TargetColor, then TargetSecondColor, then TargetColor again, and finally back
 * to the colors they had when the flash began. FlashIt only arms the sequence; Update drives it
 * every frame through DoFlash, which uses FlashStep and NextStepBeginTime as a small state
 * machine. Only materials whose instance names match the listed castle models are recolored.
 */
using UnityEngine;

public class CastleFlash : MonoBehaviour 
{
	public GameObject CastleGO;
	/// <summary>
	/// Seconds between steps; with 0.1 the colors change at the start and then at +0.1, +0.2 and
	/// +0.3 seconds.
	/// </summary>
	public float FlashDeltaTime=0.1f;
	public Color TargetColor=Color.red;
	public Color TargetSecondColor=Color.white;
	//-----------下面主要是内部数据
	private bool IsStartColorInited;
	/// <summary>
	/// Holds one color per material, in the same order as the renderer's materials array, so the
	/// last step can restore each color by index.
	/// </summary>
	private Color[]StartColor;
	//-----------下一个步骤开始的时间，用来控制步骤（从变红到不变红）
	private int FlashStep;
	private float NextStepBeginTime;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		DoFlash();
	}
	
	public  void FlashIt()
	{
		//如果正在变红过程中不再变红了
        if (FlashStep != 0)
            return;
        // Clearing the flag makes the next DoFlash record the current colors again before anything
        // turns red.
        IsStartColorInited = false;        
		FlashStep=1;
		// Setting the time to now lets step 1 run on the very next DoFlash.
		NextStepBeginTime=Time.time;
	}
    private void DoFlash()
    {
        if (CastleGO== null)
            return;
        if (CastleGO.GetComponent<SkinnedMeshRenderer>() == null)
            return;
        // Reading materials returns per-renderer instance copies, which is why the names compared
        // below end in " (Instance)".
        Material[] ms = CastleGO.GetComponent<SkinnedMeshRenderer>().materials;
        if (!IsStartColorInited)
        {
            StartColor = new Color[ms.Length];
            for (int i = 0; i < StartColor.Length; i++)
            {
                StartColor[i] = ms[i].color;
            }
            IsStartColorInited = true;
        }
        // Only one branch runs per frame, and only once its time has come; each branch then
        // schedules the next step FlashDeltaTime later.
        if (FlashStep == 1 && Time.time >= NextStepBeginTime)
        {
            NextStepBeginTime = Time.time + FlashDeltaTime;
            FlashStep = 2;
            for (int i = 0; i < ms.Length; i++)
            {
                string name = ms[i].name;
                if (name == "model_castle_1_night (Instance)" || name == "model_castle_2_night (Instance)" || name == "model_castle_3_night (Instance)" || name == "model_castle_4_night (Instance)" || name == "model_castle_5_night (Instance)" || name == "model_castle_1_day (Instance)" || name == "model_castle_2_day (Instance)" || name == "model_castle_3_day (Instance)" || name == "model_castle_4_day (Instance)" || name == "model_castle_5_day (Instance)")
                    ms[i].color = TargetColor;
            }
        }
        else if (FlashStep == 2 && Time.time >= NextStepBeginTime)
        {
            NextStepBeginTime = Time.time + FlashDeltaTime;
            FlashStep = 3;
            for (int i = 0; i < ms.Length; i++)
            {
                string name = ms[i].name;
                if (name == "model_castle_1_night (Instance)" || name == "model_castle_2_night (Instance)" || name == "model_castle_3_night (Instance)" || name == "model_castle_4_night (Instance)" || name == "model_castle_5_night (Instance)" || name == "model_castle_1_day (Instance)" || name == "model_castle_2_day (Instance)" || name == "model_castle_3_day (Instance)" || name == "model_castle_4_day (Instance)" || name == "model_castle_5_day (Instance)")
                    ms[i].color = TargetSecondColor;
            }
        }
        else if (FlashStep == 3 && Time.time >= NextStepBeginTime)
        {
            NextStepBeginTime = Time.time + FlashDeltaTime;
            FlashStep = 4;
            for (int i = 0; i < ms.Length; i++)
            {
                string name = ms[i].name;
                if (name == "model_castle_1_night (Instance)" || name == "model_castle_2_night (Instance)" || name == "model_castle_3_night (Instance)" || name == "model_castle_4_night (Instance)" || name == "model_castle_5_night (Instance)" || name == "model_castle_1_day (Instance)" || name == "model_castle_2_day (Instance)" || name == "model_castle_3_day (Instance)" || name == "model_castle_4_day (Instance)" || name == "model_castle_5_day (Instance)")
                    ms[i].color = TargetColor;
            }
        }
        else if (FlashStep == 4 && Time.time >= NextStepBeginTime)
        {
            NextStepBeginTime = Time.time + FlashDeltaTime;
            // Returning to 0 ends the flash and lets FlashIt start another one.
            FlashStep = 0;
            for (int i = 0; i < ms.Length; i++)
            {
                string name = ms[i].name;
                if (name == "model_castle_1_night (Instance)" || name == "model_castle_2_night (Instance)" || name == "model_castle_3_night (Instance)" || name == "model_castle_4_night (Instance)" || name == "model_castle_5_night (Instance)" || name == "model_castle_1_day (Instance)" || name == "model_castle_2_day (Instance)" || name == "model_castle_3_day (Instance)" || name == "model_castle_4_day (Instance)" || name == "model_castle_5_day (Instance)")
                    ms[i].color = StartColor[i];
            }
        }

    }

}
