/*
 * Keeps a freshly enabled minion still for 0.7 seconds, then calls Monster.RestoreSpeed; because
 * OnEnable resets isCanMove, a pooled minion pauses again each time it is reused.
 */
using UnityEngine;


public class Boss_kulouwang_xiaokulou : MonoBehaviour
{
    private float appearAnimTime;
    private bool isCanMove;
	// Use this for initialization
	void Awake ()
    {
        appearAnimTime = 0.7f;

    }

    void OnEnable()
    {
        isCanMove = false;
    }
	void Start ()
    {
       
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (!isCanMove)
        {
            isCanMove = true;
            GetComponent<Monster>().MonsterSpeed = 0f;
            Invoke("RestoreSpeed", appearAnimTime);
        }
    }

    void RestoreSpeed()
    {
        GetComponent<Monster>().RestoreSpeed();
    }
}
