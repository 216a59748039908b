/*
 * Shows the logo images under the canvas's "logoArr" child one at a time, then loads the
 * "LevelStart" scene. Awake collects the images. Each Update first lets the current logo wait and
 * fade, then lets a mouse click skip ahead. Both paths share logoCounter, curretImg and waitTimer,
 * and both set isEntering, which stops all further Update work.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelEnter : MonoBehaviour
{

    public LevelEnter()
    {
    }

    private Transform mainCanvas;
    private float fadeSpeed;
    private Image curretImg;
    private int logoCount;
    private int logoCounter;
    private float waitTime;
    private float waitTimer;

    Image[] logoArr;

    private AsyncOperation asyn;

    private bool isCanCollect;
    private bool isEntering;

    void Awake()
    {
        // Needs an object tagged "UIroot" with a child named "Canvas". GetLogoArr below reads
        // mainCanvas, so this must run first.
        mainCanvas = GameObject.FindGameObjectWithTag("UIroot").transform.Find("Canvas");

        isCanCollect = true;
        waitTime = 2f; //2秒淡出
        fadeSpeed = 1.3f; //1.3递减
        waitTimer = waitTime;
        logoCounter = 0;
        isEntering = false;
        GetLogoArr();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (!isEntering) {
            LogoFadeExit();
            GetKey();
        }
    }

    void GetKey() {
        // waitTimer starts at 2 and counts down, so a click is accepted only after a logo has
        // shown for at least one second.
        if (isCanCollect && Input.GetMouseButtonDown(0) && waitTimer <= 1)
        {
            if (logoCounter < logoCount)
            {
                curretImg.gameObject.SetActive(false);
                curretImg = logoArr[logoCounter++];
                curretImg.gameObject.SetActive(true);
                waitTimer = waitTime;
            }
            else
            {
                isEntering = true;
                SceneManager.LoadScene("LevelStart", LoadSceneMode.Single);
                isCanCollect = false;
            }
        }
    }

    void LogoFadeExit()
    {
        if (curretImg)
        {
            // Worked timing: a logo holds for 2 seconds, then its alpha drops 1.3 per second.
            // Going from 1 to the 0.3 threshold takes about 0.54 seconds before the next logo is
            // swapped in.
            if (waitTimer <= 0 )
            {
                curretImg.color = curretImg.color - new Color(0,0,0, Time.deltaTime * fadeSpeed);

                Color currentColor = curretImg.color;

                if (currentColor.a <= 0.3f)
                {
                    if (logoCounter < logoCount)
                    {
                        curretImg.gameObject.SetActive(false);
                        curretImg = logoArr[logoCounter++];
                        curretImg.gameObject.SetActive(true);
                        waitTimer = waitTime;
                    }
                    else {
                        isEntering = true;
                        SceneManager.LoadScene("LevelStart");
                    }
                }

            }
            else
            {
                waitTimer -= Time.deltaTime;
            }
        }
        else {
            // With no logo children curretImg stays null, so the first Update goes straight to
            // LevelStart.
            isEntering = true;
            SceneManager.LoadScene("LevelStart");
        }
    }

    private void GetLogoArr()
    {
        Transform logo = mainCanvas.Find("logoArr");
        logoCount = logo.childCount;
        logoArr = new Image[logoCount];
        for (int i = 0;i< logoCount; i++) {
            logoArr[i] = logo.GetChild(i).GetComponent<Image>();
        }
        if (logoCount > 0)
        {
            // The post-increment leaves logoCounter at 1, so the next image taken by either
            // advance path is index 1.
            curretImg = logoArr[logoCounter++];
        }
    }
}
