using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
/// <summary>
/// выбор задания в панели "Работа:"
/// </summary>
public class TaskChoice : MonoBehaviour, IPointerDownHandler {
    /// <summary>
    /// ShowCurrentTasks names each offer after its index in TaskCurrentCharacter; the tapped one
    /// becomes the new task and the panel is built again with the marker on it. Items of the
    /// PDA's task list (titled "Задания:") are left alone.
    /// </summary>
    public void OnPointerDown (PointerEventData eventData) {
        if (Inventory.TaskPanelGO.transform.GetChild(1).GetComponent<Text>().text != "Работа:") return;
        Inventory._NewTaskNum = int.Parse(gameObject.name);
        Inventory._currentTask = Data.TaskCurrentCharacter[Inventory._NewTaskNum];
        Destroy(Inventory.TaskPanelGO);
        Inventory.ShowCurrentTasks();
    }
}
