/*
 * Moves the object between three lanes from arrow-style key presses or quick horizontal swipes.
 * Update works out one direction per frame. If the target lane stays within 1 to 3 and no slide is
 * running, it sets a sideways speed and locks input. The Stopslide coroutine clears the speed and
 * the lock 0.15 seconds later.
 */
using UnityEngine;
using System.Collections;

public class swipe : MonoBehaviour
{
    public KeyCode MoveL;
    public KeyCode MoveR;
    public float horizL;
    public string locked = "n";
    /// <summary>
    /// The lane starts at 2, the middle of 1 to 3. From lane 3, a right move would give 4 and is
    /// refused.
    /// </summary>
    float lane = 2;
    Vector2 fingerStartPos = Vector2.zero;
    float fingerStartTime = 0.0f;
    float minSwipeDist = 50.0f;
    float maxSwipeTime = 0.5f;
    bool isSwipe = false;

    // Use this for initialization
    void Start()
    {

    }
    IEnumerator Stopslide()
    {
        yield return new WaitForSeconds(.15f);
        horizL = 0f;
        locked = "n";
    }
    void LateUpdate()
    {
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = transform.position + new Vector3(horizL * Time.deltaTime, 0, 0);
        float dir = Input.GetKeyDown(MoveL) ? -1 : Input.GetKeyDown(MoveR) ? 1 : 0;
        if (Input.touchCount > 0)
        {
            Touch finger = Input.GetTouch(0);
            if (finger.phase == TouchPhase.Began)
            {
                isSwipe = true;
                fingerStartPos = finger.position;
                fingerStartTime = Time.time;
            }
            if (finger.phase == TouchPhase.Ended && isSwipe)
            {
                isSwipe = false;
                float swipeDist = finger.position.x - fingerStartPos.x;
                // A swipe counts only if the touch ends within 0.5 s of starting and has moved
                // more than 50 pixels either way. A swipe overrides a key press in the same frame.
                if (Time.time - fingerStartTime <= maxSwipeTime && (swipeDist > minSwipeDist || swipeDist < -minSwipeDist))
                {
                    dir = swipeDist < 0 ? -1 : 1;
                }
            }
        }
        // 20 a second for the 0.15 s of the slide: lanes are 3 apart.
        if (dir != 0 && locked == "n" && lane + dir >= 1 && lane + dir <= 3)
        {
            lane = lane + dir;
            horizL = dir * 20;
            locked = "y";
            StartCoroutine(Stopslide());
        }
    }
}
