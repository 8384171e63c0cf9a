/*
 * Each frame, moves the colour channels of this object's RawImage back and forth between set
 * bounds and rocks the camera named "Main Camera" on all three axes. Start must run before Update
 * because it finds the camera. Colour and angle values are public statics, so every instance of
 * the script steps the same shared values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EjectionAct : MonoBehaviour
{
    public static GameObject mineCamera;

    public static float aColorRRR;
    public static float aColorGGG;
    public static float aColorBBB;
    public static float aColorAAA;
    private bool cele_BoolRRR;
    private bool cele_BoolGGG;
    private bool cele_BoolBBB;
    private bool cele_BoolAAA;

    public static float RotXXX;
    public static float RotYYY = 0.03f;
    public static float RotZZZ;
    private bool cele_BoolXXX;
    private bool cele_BoolYYY;
    private bool cele_BoolZZZ;

    public static Vector3 CameraNewPosition;

    void Start()
    {
        // If no object has this name, Find returns null and the transform access below throws.
        mineCamera = GameObject.Find("Main Camera");

        aColorRRR = 1f;
        aColorGGG = 0.15f;
        aColorBBB = 0f;
        aColorAAA = 0.34f;

        CameraNewPosition = mineCamera.transform.position;
    }


    void Update()
    {
        // Red moves 0.005 a frame between about 0.15 and 0.85; it starts at 1 with the flag false,
        // so it falls first.
        if (cele_BoolRRR)
        {
            aColorRRR += 0.005f;
        }
        else
        {
            aColorRRR -= 0.005f;
        }
        if (aColorRRR >= 0.85f)
        {
            cele_BoolRRR = false;
        }
        if (aColorRRR <= 0.15f)
        {
            cele_BoolRRR = true;
        }




        // Green and blue move 0.0034 a frame between 0.15 and 0.55; blue starts at 0, so on its
        // first frame it drops below 0.15 and turns to rising.
        if (cele_BoolGGG)
        {
            aColorGGG += 0.0034f;
        }
        else
        {
            aColorGGG -= 0.0034f;
        }
        if (aColorGGG >= 0.55)
        {
            cele_BoolGGG = false;
        }
        if (aColorGGG <= 0.15f)
        {
            cele_BoolGGG = true;
        }

        if (cele_BoolBBB)
        {
            aColorBBB += 0.0034f;
        }
        else
        {
            aColorBBB -= 0.0034f;
        }
        if (aColorBBB >= 0.55)
        {
            cele_BoolBBB = false;
        }
        if (aColorBBB <= 0.15f)
        {
            cele_BoolBBB = true;
        }



        // Alpha starts at 0.34, falls first, and moves 0.001 a frame between about 0.005 and 0.5.
        if (cele_BoolAAA)
        {
            aColorAAA += 0.001f;
        }
        else
        {
            aColorAAA -= 0.001f;
        }
        if (aColorAAA >= 0.5)
        {
            cele_BoolAAA = false;
        }
        if (aColorAAA <= 0.005f)
        {
            cele_BoolAAA = true;
        }

        base.gameObject.GetComponent<RawImage>().color = new Color(aColorRRR, aColorGGG, aColorBBB, aColorAAA);


        // Rising roll adds 0.0005, then a band step. The checks run in sequence, so one frame can
        // add two steps: 0.39 becomes 0.3905, then 0.4105 after the ±0.4 band, then 0.4165 after
        // the 0.4–0.45 band.
        if (cele_BoolZZZ)
        {
            RotZZZ += 0.0005f;
            if (RotZZZ <= -0.4f && RotZZZ > -0.45f)
            {
                RotZZZ += 0.006f;
            }
            if (RotZZZ <= -0.45f)
            {
                RotZZZ += 0.001f;
            }
            if (RotZZZ > -0.4f && RotZZZ < 0.4f)
            {
                RotZZZ += 0.02f;
            }
            if (RotZZZ >= 0.4f && RotZZZ < 0.45f)
            {
                RotZZZ += 0.006f;
            }
            if (RotZZZ >= 0.45f)
            {
                RotZZZ += 0.001f;
            }
        }
        else
        {
            // A falling roll moves fastest (0.03) inside ±0.5 and slows further out; exactly 0.8
            // takes both outer steps.
            RotZZZ -= 0.0001f;
            if (RotZZZ <= -0.75f)
            {
                RotZZZ -= 0.001f;
            }
            if (RotZZZ <= -0.5f && RotZZZ > -0.75f)
            {
                RotZZZ -= 0.006f;
            }
            if (RotZZZ > -0.5f && RotZZZ < 0.5f)
            {
                RotZZZ -= 0.03f;
            }
            if (RotZZZ >= 0.5f && RotZZZ <= 0.8f)
            {
                RotZZZ -= 0.009f;
            }
            if (RotZZZ >= 0.8f)
            {
                RotZZZ -= 0.002f;
            }
        }

        // The roll turns at 1.35 and -1.2 degrees, so the swing is lopsided.
        if (RotZZZ >= 1.35f)
        {
            cele_BoolZZZ = false;
        }
        if (RotZZZ <= -1.2f)
        {
            cele_BoolZZZ = true;
        }


        // Pitch climbs 0.02 a frame but drops 0.3: for example 0.02 → -0.28 → -0.58, so it falls
        // for about two frames.
        if (cele_BoolXXX)
        {
            RotXXX += 0.02f;
        }
        else
        {
            RotXXX -= 0.3f;
        }
        if (RotXXX >= 0.37f)
        {
            cele_BoolXXX = false;
            RotXXX = Random.Range(0.008f, 0.03f);
        }
        if (RotXXX <= -0.37f)
        {
            cele_BoolXXX = true;
            // After the drop, pitch restarts at a random value between 0.001 and 0.003.
            RotXXX = Random.Range(0.003f, 0.001f);
        }


        if (cele_BoolYYY)
        {
            RotYYY += 0.04f;
        }
        else
        {
            // Yaw starts at 0.03 falling: 0.03 → -0.27 → -0.57, which passes -0.55 and triggers
            // the reset to rising.
            RotYYY -= 0.3f;
        }
        if (RotYYY >= 0.51f)
        {
            cele_BoolYYY = false;
            RotYYY = Random.Range(0.003f, 0.015f);
        }
        if (RotYYY <= -0.55f)
        {
            cele_BoolYYY = true;
            RotYYY = Random.Range(0.008f, 0.03f);
        }



        // Angles are in degrees, and this line replaces the camera's whole rotation every frame.
        mineCamera.transform.rotation = Quaternion.Euler(RotXXX, RotYYY, RotZZZ);
    }
}
