/*
 * Loads a scene asynchronously and shows a loading-circle prefab on the Canvas with its fill and
 * percentage updated each frame. Before the load starts it stores the save name for SaveLoad.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingCircleScript : MonoBehaviour
{
    IEnumerator LoadSceneWithLoadingCircle(string NameScene, GameObject loadingCircle)
    {
        AsyncOperation async = SceneManager.LoadSceneAsync(NameScene);
        while (!async.isDone)
        {

            // Dividing by 0.92 scales the raw progress, e.g. 0.46 gives 0.5 and shows "50%", while
            // 0.9 gives about 0.978 and shows "98%".
            float progress = async.progress / 0.92f;
            
            loadingCircle.transform.GetChild(0).GetComponent<Image>().fillAmount = progress;
            loadingCircle.transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:0}%", progress * 100);

            yield return null;
        }
    }

    public void StartLoadingScene(string NameScene, string NameSave)
    {
        GameObject LoadingCircle = (GameObject)Instantiate(Resources.Load("Prefabs/LoadingImage/LoadingCircle"));
        LoadingCircle.transform.SetParent(GameObject.Find("Canvas").transform);
        LoadingCircle.transform.localPosition = new Vector3(0, 0);
        // Scale is screen width divided by 1280, e.g. a screen 1920 wide gives 1.5.
        float scale = Screen.width;
        scale /= 1280;
        LoadingCircle.transform.localScale = new Vector3(scale, scale);

        // Stored in the static SaveLoad.SaveName before the scene load begins.
        SaveLoad.SaveName = NameSave;
        StartCoroutine(LoadSceneWithLoadingCircle(NameScene, LoadingCircle));
    }
}
