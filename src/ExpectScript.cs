/*
 * Spins this object's first child by -2 degrees about the z axis every frame, forever, from a
 * coroutine started in Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ExpectScript : MonoBehaviour{
    // Use this for initialization
    void Start(){
        StartCoroutine(UpdateExpect());
    }

    IEnumerator UpdateExpect(){
        while (true){
            gameObject.transform.GetChild(0).transform.Rotate(0, 0, -2);
            yield return null;
        }
    }
}
