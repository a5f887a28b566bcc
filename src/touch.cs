/*
 * On each new first touch, casts a ray from the main camera through the touch point. If the ray
 * hits a collider named or tagged Soccer, it counts the tap: every fifth tap plays queik and
 * resets the counter, and other taps play testsound.
 */
using UnityEngine;

public class touch : MonoBehaviour
{
    float tipper;
    public AudioSource testsound;
    public AudioSource queik;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {

                var ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);

                RaycastHit hit;
                if (Physics.Raycast(ray, out hit))
                {
                    // The name check runs first, so an object that is both named and tagged Soccer
                    // counts once per tap.
                    if (hit.collider.name == "Soccer")
                    {
                        Debug.Log("Soccer Ball clicked");
                        tipper = tipper + 1;
                        // tipper runs 1 to 4 playing testsound; the fifth tap plays queik and sets
                        // it back to 0.
                        if(tipper == 5)
                        {
                            queik.Play();
                            tipper = 0;
                        }
                        else
                        {
                        testsound.Play();
                        }
                    }
                    else if(hit.collider.CompareTag("Soccer"))
                    {
                        tipper = tipper + 1;
                        if(tipper == 5)
                        {
                            queik.Play();
                            tipper = 0;
                        }
                        else
                        {
                            testsound.Play();
                        }
                        Debug.Log("Soccer Ball clicked");
                    }
                }
            }
        }
    }
}
