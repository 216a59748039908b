/*
 * Loops a guide finger by lerping its local position from beginPoint to endPoint over moveTime,
 * then jumping back. Call SetBeginPoint and SetEndPoint first. Until SetEndPoint is called,
 * endPoint is Vector3.zero.
 */
using UnityEngine;

//新手指示器：手指从起始点移到终点，循环播放
public class GuidFinger : MonoBehaviour
{
    public float moveTime = 1f;
    private Vector3 beginPoint;
    private Vector3 endPoint;
    private float timer;

    public void SetBeginPoint(Vector3 point)
    {
        beginPoint = point;
        transform.localPosition = point;
        // Resetting the timer restarts the sweep from the new start point.
        timer = 0;
    }

    public void SetEndPoint(Vector3 point)
    {
        endPoint = point;
    }

    void Update()
    {
        timer += Time.deltaTime;
        if (timer > moveTime)
        {
            timer = 0;
        }
        // timer / moveTime runs from 0 toward 1 and then resets. With moveTime 1 and 60 fps, the
        // finger steps about 1/60 of the way each frame.
        transform.localPosition = Vector3.Lerp(beginPoint, endPoint, timer / moveTime);
    }
}
