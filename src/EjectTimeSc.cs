/*
 * Holds a static ejection count that starts at 25; values of -2 or more are stored as given, and
 * lower ones become a random integer from 25 to 44.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EjectTimeSc : MonoBehaviour
{
    static int aEjection = 25;

    void Start()
    {
        DontDestroyOnLoad(base.gameObject);
    }

    public static int Ejection
    {
        get
        {
            return aEjection;
        }
        set
        {
            if (value >= -2)
            {
                aEjection = value;
            }
            if (value < -2)
            {
                aEjection = Random.Range(25, 45);
            }
        }
    }

}
