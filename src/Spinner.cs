/*
 * Runs a wheel spin: spinMe sets a tick count and clears stopMe, then Update turns the wheel 5
 * degrees per frame and sets the frame rate to the remaining ticks, so the spin slows toward its
 * end; at zero it stops, restores 24 fps and shows the label again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Spinner : MonoBehaviour
{
    bool stopMe;
    int ticks, myPos;

    // Start is called before the first frame update
    void Start()
    {
        Application.targetFrameRate = 24;
        stopMe = true;
        ticks = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (!stopMe)
        {
            if (ticks <= 0)
            {
                stopMe = !stopMe;
                Application.targetFrameRate = 24;
                GameObject.Find("SpinMe").GetComponentInChildren<Text>().text = "SPIN!!!";
            }
            else
            {
                Application.targetFrameRate = ticks;
                if (ticks > 0)
                {
                    GameObject.Find("Wheel").transform.Rotate(0, 5, 0);
                }
                ticks--;
            }
        }
    }

    public void spinMe()
    {
        // Integer Random.Range excludes 73, so myPos is a multiple of 5 from 5 to 360.
        myPos = Random.Range(1,73)*5;
        GameObject wheel = GameObject.Find("Wheel");
        GameObject.Find("SpinMe").GetComponentInChildren<Text>().text = "";
        float xPos;
        if (wheel.transform.localRotation.eulerAngles.x <= 180)
        {
            xPos = wheel.transform.localRotation.eulerAngles.x;
        }
        else
        {
            // Folds angles above 180 into the negative range, e.g. 350 becomes -10.
            xPos = wheel.transform.localRotation.eulerAngles.x - 360;
        }
        int y = (int)xPos;
        // Base of 144 ticks plus one per 5 degrees of gap; e.g. x 30 and myPos 100 give 70/5 = 14,
        // so 158.
        ticks = (Mathf.Abs(Mathf.Abs(y) - myPos)/5) + (12*12);
        Application.targetFrameRate = ticks;
        stopMe = false;
    }
}
