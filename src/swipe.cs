using UnityEngine;
using System.Collections;

public class swipe : MonoBehaviour
{
    public KeyCode MoveL;
    public KeyCode MoveR;
    public float horizL;
    public string locked = "n";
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
    /// <summary>
    /// Run via StartCoroutine. After 0.15 s it clears horizL and sets locked back to its initial
    /// "n".
    /// </summary>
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
    }
}
