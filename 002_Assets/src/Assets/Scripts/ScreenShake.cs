/*
 * Shakes the attached camera by flipping its viewport rect's y offset up and down while isShake is
 * true, then restores the rect saved in Awake. After each shake, ChangeShakeValue resets the
 * amplitude, rate and length to its defaults.
 */
using UnityEngine;

public class ScreenShake : MonoBehaviour {

    public ScreenShake()
    {
    }

    private static ScreenShake _instance = null;

    Rect oldRect;



    float ShakeDelta = 0.01f;//路程
    float fps = 80;
    float Shaketime = 0.2f;


    float frameTime = 0;

    public bool isShake = false;

    public float timer = 0;

    private int minus;

    void Awake()
    {
        _instance = this;
        minus = -1;
        oldRect = this.GetComponent<Camera>().rect;
    }

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        ShackeCamera();
    }

    void EnhenceShack(float multiple) {
        ShakeDelta = ShakeDelta * multiple;
    }

    public static ScreenShake GetInstance() {
        return _instance;
    }

    void ShackeCamera() {
        if (isShake)
        {
            timer += Time.deltaTime;
            if (timer <= Shaketime)
            {
                frameTime += Time.deltaTime;
                // frameTime is set to zero rather than reduced, so there is at most one flip per
                // frame. At 60 fps each frame is longer than 1/80 s, which gives about 12 flips
                // over 0.2 s.
                if (frameTime >= 1 / fps)
                {
                    frameTime = 0f;

                    this.GetComponent<Camera>().rect = new Rect(oldRect.x, ShakeDelta * minus, 1f, 1f);

                    minus *= -1;
                }

            }
            else
            {
                timer = 0f;
                isShake = false;
                GetComponent<Camera>().rect = oldRect;
                // The default rate here is 70, not the initial 80, and any scaling applied by
                // EnhenceShack is discarded.
                ChangeShakeValue();
            }
        }

    }

    /// <summary>
    /// 修改摇晃值
    /// </summary>
    public void ChangeShakeValue(float shakedelta = 0.01F, float fps = 70f, float shaketime = 0.2f)
    {
        ShakeDelta = shakedelta;
        this.fps = fps;
        Shaketime = shaketime;
    }
}
