/*
 * Plays one of two gesture animations and clears the child trail near the end of each loop, so
 * each repetition draws a fresh stroke. Play picks the clip and whether Update watches it;
 * OnDisable resets the loop counter.
 */
using UnityEngine;

public class GestrueController : MonoBehaviour {

   
    private Animator anim;
    private TrailRenderer trailrender;
    private string currentName;
    private bool isPlay;
    int loopTime;
    private void Awake()
    {
        loopTime = 0;
        anim = GetComponent<Animator>();
        trailrender = GetComponentInChildren<TrailRenderer>();
    }
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (isPlay)
        {
            AnimatorStateInfo animState = anim.GetCurrentAnimatorStateInfo(0);
            // normalizedTime keeps growing past 1 while a state loops, so subtracting loopTime
            // gives progress in the current loop; the trail clears at 0.98, 1.98, 2.98.
            if (animState.IsName(currentName) && animState.normalizedTime - loopTime >= 0.98f)
            {
                Clear();
                loopTime++;
            }
        }
	
	}

    private void OnDisable()
    {
        loopTime = 0;
    }

    /// <summary>
    /// Values other than 0, 1 and -1 are ignored; -1 returns to Idle and stops the trail clearing.
    /// </summary>
    public void Play(int i)
    {
        if (i == 0)
        {
            anim.SetInteger("Play", i);
            currentName = "Gesture";
            isPlay = true;
        }
        else if(i==1)
        {
            anim.SetInteger("Play", i);
            currentName = "Gesture_2";
            isPlay = true;
        }
        else if (i == -1)
        {
            anim.SetInteger("Play", i);
            currentName = "Idle";
            isPlay = false;
        }
    }

    private void Clear()
    {
        trailrender.Clear();
    }
}
