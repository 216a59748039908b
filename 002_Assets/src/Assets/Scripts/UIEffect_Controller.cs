/*
 * Runs a pooled UI effect that returns itself to ObjectPool a fixed time after it becomes active.
 * On the first Update after being enabled, it schedules ForceDestroy for destroyTime seconds later
 * (0.6 by default). ForceDestroy deactivates the object and hands it to the pool under its name.
 * OnEnable resets the flag and reapplies the sorting order so a reused instance starts fresh.
 */
using UnityEngine;

public class UIEffect_Controller : MonoBehaviour
{
    void Awake()
    {
        destroyTime = 0.6f;
        playBackSpeed = 1f;

        _order = 1;
        // Renderers are collected once, so SetOrder does not reach renderers added later.
        renderArr = GetComponentsInChildren<Renderer>();
    }

    void OnEnable()
    {
        isStartDestroy = false;
        SetOrder(_order);
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (!isStartDestroy)
        {
            isStartDestroy = true;
            Invoke("ForceDestroy", destroyTime);
        }
    }

    public void CloseDestroy()
    {
        // Clearing the flag makes the next Update schedule another ForceDestroy.
        isStartDestroy = false;
    }

    public void SetOrder(int order)
    {
        if (renderArr.Length > 0)
        {
            foreach (Renderer tmpRend in renderArr)
            {
                tmpRend.sortingOrder = order;
            }
        }
    }
    private int _order;
    private Renderer[] renderArr;

    public void ForceDestroy()
    {
        this.gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject(this.gameObject.name, this.gameObject);
    }

    public float destroyTime;
    public float playBackSpeed;
    private bool isStartDestroy;
}
