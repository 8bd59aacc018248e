/*
 * Drifts its object's local position away from its starting point at a constant speed on X and/or
 * Y. Each offset wraps with modulo, so the motion loops within maxDisX and maxDisY.
 */
using UnityEngine;

public class UIInfiniteMove : MonoBehaviour {

    public float speedX = 1;
    public float speedY = 1;
    public bool needMoveX = true;
    public bool needMoveY = false;
    public bool playWhenStart = true;

    public int maxDisX = 55;
    public int maxDisY = 55;

    Transform cacheTrans;
    Vector3 cachePos;

    float deltaPosX = 0.0f;  //偏移值X
    float deltaPosY = 0.0f;  //偏移值Y

    private bool isPlaying = true;

	// Use this for initialization
	void Start () {
        cacheTrans = transform;
        // The base position is captured once, and every frame adds the current offsets to it, so
        // the position never accumulates beyond the wrap range.
        cachePos = cacheTrans.localPosition;
        if (!playWhenStart)
        {
            isPlaying = false;
        }
	}
	
	// Update is called once per frame
	void Update () {
        if (!isPlaying)
        {
            return;
        }

        if (needMoveX)
        {
            deltaPosX += speedX * Time.deltaTime;
            // C# % keeps the sign of the dividend. For example, speed 10 reaching 57 wraps to 2,
            // while a negative speed cycles between 0 and -55. A maxDisX of 0 makes the offset
            // NaN.
            deltaPosX = deltaPosX % maxDisX;       
        }
        if (needMoveY)
        {
            deltaPosY += speedY * Time.deltaTime;
            deltaPosY = deltaPosY % maxDisY;       
        }

        cacheTrans.localPosition = cachePos + new Vector3(deltaPosX, deltaPosY, 0);
	}
}
