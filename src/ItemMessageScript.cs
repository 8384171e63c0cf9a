/*
 * Fades the text and image of Inventory.InstantMessage until they are invisible, then destroys the
 * object this script is on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ItemMessageScript : MonoBehaviour
{
    float alfa = 1;
    private void Start()
    {
        StartCoroutine(InstantMessageCO());
    }

    IEnumerator InstantMessageCO()
    {
        // Alpha drops by 0.002 each frame, so the fade lasts about 500 frames, roughly eight
        // seconds at 60 fps, and depends on frame rate.
        while (alfa > 0)
        {
            alfa -= 0.002f;
            // Only alpha changes; r, g and b are copied from the current colour. The Text is the
            // second grandchild and the RawImage the first.
            Inventory.InstantMessage.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color(Inventory.InstantMessage.transform.GetChild(0).GetChild(1).GetComponent<Text>().color.r,
                Inventory.InstantMessage.transform.GetChild(0).GetChild(1).GetComponent<Text>().color.g,
                Inventory.InstantMessage.transform.GetChild(0).GetChild(1).GetComponent<Text>().color.b,
                alfa);

            Inventory.InstantMessage.transform.GetChild(0).GetChild(0).GetComponent<RawImage>().color = new Color(Inventory.InstantMessage.transform.GetChild(0).GetChild(0).GetComponent<RawImage>().color.r,
                Inventory.InstantMessage.transform.GetChild(0).GetChild(0).GetComponent<RawImage>().color.g,
                Inventory.InstantMessage.transform.GetChild(0).GetChild(0).GetComponent<RawImage>().color.b,
                alfa);

            yield return null;
        }
        Destroy(gameObject);
    }
}
