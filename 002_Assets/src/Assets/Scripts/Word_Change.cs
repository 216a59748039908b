/*
 * Pooled word effect that picks a texture once per activation, rises along a line through
 * mouseForward's position while growing then shrinking, and returns itself to ObjectPool after
 * wordTime seconds. Call SetTexture or SetKeepTime before the first Update after enabling, because
 * CountValues reads both then.
 */
using UnityEngine;

public class Word_Change : MonoBehaviour
{
    public Transform mouseForward;
    float wordTime;
    float wordDistance;
    float wordSpeed;
    float wordChangeSpeed;
    Texture tex;
    MeshRenderer meshRender;
    float k;
    float b;
    bool isCounted;
    bool isbig;

    void Awake()
    {
        wordTime = 1f;
        wordDistance = 1f;
        // Defaults give 1 unit per second upward and a scale rate of 2 per second, so scale goes
        // from 0 to 1 in 0.5 s and shrinks over the next 0.5 s, matching wordTime.
        wordSpeed = wordDistance / wordTime;
        b = 0;
        wordChangeSpeed = 1/wordTime*2;
        meshRender = GetComponentInChildren<MeshRenderer>();
    }

    void OnEnable()
    {
        isCounted = false;
        isbig = true;
        transform.localScale = new Vector3(0, 0, 0);
        // Reset here because CountValues may negate k.
        k = 2f;
    }


    void Start()
    {
       
    }

    void Update()
    {
        CountValues();
        WordMove();
        WordChangeScale();
    }

    void OnDisable()
    {
    }

    void CountValues()
    {
        if (!isCounted)
        {
            isCounted = true;
            Invoke("Destroy", wordTime);
            if (mouseForward)
            {
                if (mouseForward.right.x < 0)
                {
                    // A negative slope mirrors the path, so the word drifts left as it rises.
                    k *= -1;
                }

                if (tex == null)
                {
                    // Unity's integer Random.Range excludes the max, so with 20 entries keys "1"
                    // to "12" can be chosen.
                    tex = GameResourse.GetInstance().dicWord[(Random.Range(1, GameResourse.GetInstance().dicWord.Count - 7)).ToString()];
                    meshRender.material.mainTexture = tex;
                }
                if (mouseForward)
                {
                    // The intercept makes y = k*x + b pass through mouseForward's position.
                    b = mouseForward.position.y - k * mouseForward.position.x;
                }
            }
            else
            {
                Destroy();
            }
        }
    }

    void WordMove()
    {
        float nowY = transform.position.y + Time.deltaTime * wordSpeed;
        // Solves the line for x: with k = 2, a rise of 1 shifts x by 0.5.
        float nowX = (nowY - b) / k;
        float nowZ = transform.position.z;
        transform.position = new Vector3(nowX, nowY, nowZ);
    }

    void WordChangeScale()
    {
        if (isbig)
        {
            transform.localScale = new Vector3(
                transform.localScale.x + Time.deltaTime * wordChangeSpeed,
               transform.localScale.y + Time.deltaTime * wordChangeSpeed,
                       transform.localScale.z + Time.deltaTime * wordChangeSpeed);
            if (transform.localScale.x >= 1)
            {
                isbig = false;
            }
        }
        else
        {
            transform.localScale = new Vector3(
                transform.localScale.x - Time.deltaTime * wordChangeSpeed,
               transform.localScale.y - Time.deltaTime * wordChangeSpeed,
                       transform.localScale.z - Time.deltaTime * wordChangeSpeed);
        }
    }

    void Destroy()
    {
        // Cleared so the next activation picks a random texture again.
        tex = null;
        gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(gameObject.name,gameObject);
    }

    public void SetTexture(int index)
    {
        tex = GameResourse.GetInstance().dicWord[index.ToString()];
        meshRender.material.mainTexture = tex;
    }

    /// <summary>
    /// For t = 2 the speed is 0.5 units/s and the scale rate 1/s, so the word grows for 1 s and
    /// then shrinks.
    /// </summary>
    public void SetKeepTime(float t)
    {
        wordTime = t;
        wordSpeed = wordDistance / wordTime;
        wordChangeSpeed = 1/wordTime*2;
    }
}
