/*
 * Destroys the object named InventoryInformation when this object receives any pointer press.
 */
#pragma warning disable IDE0051
using UnityEngine;
using UnityEngine.EventSystems;
/// <summary>
/// отключение панельки "информаицонного блока"
/// </summary>
public class DescriptionQuit : MonoBehaviour, IPointerDownHandler {
    public void OnPointerDown (PointerEventData eventData) {
        Destroy(GameObject.Find("InventoryInformation"));
    }
}
