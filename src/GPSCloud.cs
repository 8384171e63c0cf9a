/*
 * Uploads the local autosave to a Google Play Games saved game, and downloads it back and loads
 * the saved scene. Saving and loading each open the snapshot named by saveName, with
 * most-recently-saved conflict resolution, and then pass control through asynchronous callbacks:
 * SaveGameOpen then UploadSaveGame, or LoadSaveGameOpen then ReadSaveGame. The local file
 * CipherAutoSave.json holds the save as a hex string. Saving decodes that string to UTF-8 JSON
 * bytes before the commit, and loading writes the downloaded bytes back as hex before parsing the
 * JSON. A missing sign-in or a failed step ends in a GPSscript.ShowMessage panel.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;
using System.IO;

public class GPSCloud : MonoBehaviour
{
    const string saveName = "CloudGameProgress";

    /// <summary>
    /// Set in Start, so it is null until this component's Start has run, and the last instance to
    /// start replaces any earlier one.
    /// </summary>
    public static GPSCloud Instance { get; private set; }

    void Start(){
        Instance = this;
    }

    public void SaveGameToCloud(){
        Debug.Log("137");
        // The cast relies on PlayGamesPlatform being the active platform, which
        // GPSscript.InitializePlayServices sets up with Activate.
        if (Social.localUser.authenticated){
            (Social.Active as PlayGamesPlatform).SavedGame.OpenWithAutomaticConflictResolution(saveName, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseMostRecentlySaved, SaveGameOpen);
        }
        else{
            GPSscript.ShowMessage("Отсутствует подключение к интерету.\nПроверте подклчение к интернету и попробуйте снова использовать облачное сохранение, либо сохраните прогресс в другой слот.\nCode: GPSCloud36");
        }
    }
    void SaveGameOpen(SavedGameRequestStatus status, ISavedGameMetadata game){
        if (status == SavedGameRequestStatus.Success){
            // Runs before CipherAutoSave.json is read; the read below takes whatever that file
            // holds once this call returns.
            SaveLoad.SaveGame("AutoSave", false);

            string savePath = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
            string importString = System.IO.File.ReadAllText(savePath);

            // Each pair of hex characters becomes one byte, so "7B22" gives 0x7B and 0x22; with an
            // odd-length string the last Substring call throws.
            byte[] receivedBytes2 = new byte[importString.Length / 2];
            for (int i = 0; i < importString.Length; i += 2)
            {
                receivedBytes2[i / 2] = System.Convert.ToByte(importString.Substring(i, 2), 16);
            }
            // The decoded bytes are read as UTF-8 text; ReadSaveGame later parses the same content
            // as SaveOneMap JSON.
            importString = System.Text.Encoding.UTF8.GetString(receivedBytes2, 0, receivedBytes2.Length);

            byte[] SaveBytes = System.Text.Encoding.UTF8.GetBytes(importString);
            SavedGameMetadataUpdate.Builder builder = new SavedGameMetadataUpdate.Builder();
            SavedGameMetadataUpdate updatedMetadata = builder.Build();
            (Social.Active as PlayGamesPlatform).SavedGame.CommitUpdate(game, updatedMetadata, SaveBytes, UploadSaveGame);
            Debug.Log("239");
            // Shown as soon as CommitUpdate is called, before UploadSaveGame reports whether the
            // upload worked.
            GPSscript.ShowMessage("CloudSave. GPSCloud69");
        }
        else{
            GPSscript.ShowMessage("Отсутствует подключение к интерету.\nПроверте подклчение к интернету и попробуйте снова использовать облачное сохранение, либо сохраните прогресс в другой слот.\nCode: GPSCloud72");
        }
    }

    /// <summary>
    /// Last step of saving; it runs when the commit finishes.
    /// </summary>
    void UploadSaveGame(SavedGameRequestStatus status, ISavedGameMetadata game){
        if (status == SavedGameRequestStatus.Success){
            Inventory.ShowSaveMessage("CloudSave");
            GPSscript.ShowMessage("Успешно сохранено в облако.");
        }
        else{
            GPSscript.ShowMessage("Отсутствует подключение к интерету.\nПроверте подклчение к интернету и попробуйте снова использовать облачное сохранение, либо сохраните прогресс в другой слот.\nCode: GPSCloud60");
        }
    }

    public void LoadGameFromCloud(){
        Debug.Log("137");
        if (Social.localUser.authenticated){
            (Social.Active as PlayGamesPlatform).SavedGame.OpenWithAutomaticConflictResolution(saveName, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseMostRecentlySaved, LoadSaveGameOpen);
        }
        else{
            GPSscript.ShowMessage("Отсутствует подключение к интерету.\nПроверте подклчение к интернету и попробуйте снова загрузить облачное сохранение, либо загрузите прогресс из другого слота.\nCode: GPSCloud93");
        }
    }

    /// <summary>
    /// Second step of loading; on success it asks for the snapshot bytes, which arrive in
    /// ReadSaveGame. Both numbered messages are shown on every call, whatever the status.
    /// </summary>
    void LoadSaveGameOpen(SavedGameRequestStatus status, ISavedGameMetadata game){
        GPSscript.ShowMessage("102");
        if (status == SavedGameRequestStatus.Success){
            (Social.Active as PlayGamesPlatform).SavedGame.ReadBinaryData(game, ReadSaveGame);
        }
        else{
            GPSscript.ShowMessage("Отсутствует подключение к интерету.\nПроверте подклчение к интернету и попробуйте снова загрузить облачное сохранение, либо загрузите прогресс из другого слота.\nCode: GPSCloud80");
        }
        GPSscript.ShowMessage("104");
    }

    /// <summary>
    /// Last step of loading. A failed status does nothing here, and an empty array means nothing
    /// has been saved to this snapshot yet.
    /// </summary>
    void ReadSaveGame(SavedGameRequestStatus status, byte[] savedData){
        Debug.Log("175");
        if (status == SavedGameRequestStatus.Success){
            if (savedData.Length == 0){
                GPSscript.ShowMessage("Облачное сохранение еще не использовалось.\nCode: GPSCloud113");
            }
            else{
                string stringImport = System.Text.Encoding.UTF8.GetString(savedData);

                string savePath = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(stringImport);

                // BitConverter gives "7B-22-..."; removing the dashes yields the plain "7B22..."
                // form that SaveGameOpen decodes.
                var bitSavedStr = System.BitConverter.ToString(bytes);
                File.WriteAllText(savePath, bitSavedStr.Replace("-", string.Empty));

                // The JSON is parsed here only to get the scene to open. StartSceneLoad is then
                // passed the AutoSave slot name together with that scene.
                SaveOneMap SOM = JsonUtility.FromJson<SaveOneMap>(stringImport);

                SaveLoad.StartSceneLoad("AutoSave", SOM.Status.CurrentScene);
                Debug.Log("206");
            }
        }
    }
}
