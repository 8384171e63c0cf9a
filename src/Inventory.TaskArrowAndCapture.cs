/*
 * Guides the player toward the current task and updates the world when the active character takes
 * a control point. UpdateTaskArrow reads the task selected by _TaskNum and the name of the loaded
 * scene. It places the shared CharacterMotion.taskIcon either on the task's own point or on an
 * exit object of the current scene, then places and rotates CharacterMotion.arrow between the
 * character and that icon. CapturePoint and ChargeExchangeAndRepair both work on the point at
 * _CurrentPoint[0] and the character at CharacterMotion._curCharacter. Capturing lowers group
 * relations in GameSettings.Matrix, gives the point to the capturer's group and clears its bought
 * services, and charging buys those services back from the character's Cash. All three methods are
 * static and act only through shared static state, so that state must be filled before any of them
 * is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Returns nothing; its result is the active state, position and rotation of taskIcon and
    /// arrow. The scene and the target first decide where the icon goes. The arrow is then placed
    /// on the line to the icon whichever branch ran, so that step also runs when both objects have
    /// just been hidden.
    /// </summary>
    public static void UpdateTaskArrow()
    {
        // Measured before any branch below moves the icon, so it is the distance to where the icon
        // stood when this call began. Only the cross-map visibility check near the end uses it.
        float iconDistance = Vector3.Distance(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position, CharacterMotion.taskIcon.transform.position);
        // The icon marks the task point itself only when the task is on the loaded scene and names
        // a point. An empty name or the literal "None" means there is nothing there to mark.
        if (Data.TaskAll[_TaskNum].MapName == SceneManager.GetActiveScene().name && Data.TaskAll[_TaskNum].NamePointTask != string.Empty && Data.TaskAll[_TaskNum].NamePointTask != "None")
        {
            // Icon and arrow are switched on together, here and in every scene rule below.
            CharacterMotion.taskIcon.SetActive(true);
            // The named object must exist and be active in the loaded scene. GameObject.Find
            // returns null otherwise, and reading its transform then throws.
            CharacterMotion.taskIcon.transform.position = GameObject.Find(Data.TaskAll[_TaskNum].NamePointTask).transform.position;
            CharacterMotion.arrow.SetActive(true);
        }
        else
        {
            // This also hides both objects for every task on another map. The scene rules below
            // turn them back on only when one rule matches, so a scene and target pair with no
            // rule leaves both hidden.
            CharacterMotion.taskIcon.SetActive(false);
            CharacterMotion.arrow.SetActive(false);
        }
        // From here on the task lies on another map, so the icon is moved to an exit of the
        // current scene that leads toward it. The icon then holds that exit's position. Within
        // each scene block the groups of target maps do not overlap, so at most one assignment
        // runs per call.
        if (Data.TaskAll[_TaskNum].MapName != SceneManager.GetActiveScene().name)
        {
            // логика стрелок для навигации по локациям
            if (SceneManager.GetActiveScene().name == "Kordon")
            {
                // In Kordon the same exit object is used for every other map, so the target map is
                // not checked.
                CharacterMotion.taskIcon.SetActive(true);
                CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на свалку").transform.position;
                CharacterMotion.arrow.SetActive(true);
            }
            // Marsh splits the other maps into Kordon and two larger groups, and each group leads
            // to its own exit object.
            if (SceneManager.GetActiveScene().name == "Marsh")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Руины деревни").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Северный хутор").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Товарный состав").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // Dump gives separate exits to its four direct targets and sends every remaining
            // listed map through one shared exit.
            if (SceneManager.GetActiveScene().name == "Dump")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блок-пост приемник").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на болото").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на НИИ Агропром").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DarkValley")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога в темную долину").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "RedForest" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Барьер").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // Each exit object named in these rules is looked up again by name on every call, with
            // the same null rule as the task point above.
            if (SceneManager.GetActiveScene().name == "Agroprom")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Kordon" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Автобусная остановка").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Переход на янтарь").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Болотная тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            if (SceneManager.GetActiveScene().name == "DarkValley")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блокпост у фермы").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дальний блокпост").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Лесная тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            if (SceneManager.GetActiveScene().name == "Bar")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon" || Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Собачья тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "DeadCity")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Путь к дикой территории").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DarkValley")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Старая дорога").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "RedForest" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на военные склады").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // A task on Amber itself never reaches this block, because tasks on the loaded scene
            // skip the whole cross-map section.
            if (SceneManager.GetActiveScene().name == "Amber")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Переход к НИИ Агропром").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Проводник к военным складам").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Тайная тропа в мертвый город").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога через дикую территорию").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            if (SceneManager.GetActiveScene().name == "WildTerritory")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога к озеру").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Северный лагерь").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Черная тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога к Бару").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // WildTerritory and the group in the next check go to the same exit object through two
            // separate checks with identical bodies.
            if (SceneManager.GetActiveScene().name == "DeadCity")
            {
                if (Data.TaskAll[_TaskNum].MapName == "WildTerritory")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Переход к черной тропе").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Переход к черной тропе").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Путь на Янтарь").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Путь на военные склады").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Мертвый хутор").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // As in DeadCity, WildTerritory and the following group share one exit object through
            // two separate checks.
            if (SceneManager.GetActiveScene().name == "Military")
            {
                if (Data.TaskAll[_TaskNum].MapName == "WildTerritory")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога между холмами").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога между холмами").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Проводник к Янтарю").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блокпост наемников").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Барьер монолита").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Тропа в рыжий лес").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            if (SceneManager.GetActiveScene().name == "RedForest")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Лихая тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Казармы в шахте").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Собачья стоянка").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // Backwater and RedForest each have their own exit here, and every other listed map is
            // sent through one shared exit.
            if (SceneManager.GetActiveScene().name == "Radar")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Backwater")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Вход в подземный бункер").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Мертвый лес").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "WildTerritory" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Agroprom" || Data.TaskAll[_TaskNum].MapName == "Marsh" || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Южный блокпост радара").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // The arrow stays on only if a rule above showed it and the character is more than 3
            // units from the icon. This check runs only for cross-map navigation, so on the task's
            // own map the arrow stays on at any distance.
            if (CharacterMotion.arrow.activeSelf && iconDistance > 3f)
                CharacterMotion.arrow.SetActive(true);
            else
                CharacterMotion.arrow.SetActive(false);
        }

        // The arrow sits a quarter of the way from the character to the icon. Averaging icon and
        // character gives the midpoint, and averaging that with the character again halves the
        // offset. Example: character x = 0 and icon x = 8 give 4, then 2.
        float x = (CharacterMotion.taskIcon.transform.position.x + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.x) / 2f;
        float y = (CharacterMotion.taskIcon.transform.position.y + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.y) / 2f;
        x = (x + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.x) / 2f;
        y = (y + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.y) / 2f;
        // z is set to 0, so the arrow lies on the 2D plane whatever the depth of the character or
        // the icon.
        CharacterMotion.arrow.transform.position = new Vector3(x, y, 0.0f);
        // Vector3.Angle returns an unsigned angle from 0 to 180 degrees against the +X axis; the
        // length 10 only fixes the direction. The sign of the rotation is therefore chosen by
        // which object is higher. Example: an icon straight below the character gives 90, which
        // turns to -90 so the arrow points down. An icon straight above gives +90.
        if (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.y > CharacterMotion.taskIcon.transform.position.y)
        {
            angleArrow = Vector3.Angle(CharacterMotion.taskIcon.transform.position - Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position, new Vector3(10f, 0.0f, 0.0f));
            CharacterMotion.arrow.transform.rotation = Quaternion.Euler(0.0f, 0.0f, -angleArrow);
        }
        else
        {
            angleArrow = Vector3.Angle(CharacterMotion.taskIcon.transform.position - Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position, new Vector3(10f, 0.0f, 0.0f));
            CharacterMotion.arrow.transform.rotation = Quaternion.Euler(0.0f, 0.0f, angleArrow);
        }
    }

    /// <summary>
    /// Gives the point at _CurrentPoint[0] to the current character's group, read from TypeChInt.
    /// Relations change only when the point's ControlInt is not 0. Ownership, group notice and
    /// service reset happen on every call.
    /// </summary>
    public static void CapturePoint()
    {
        // Inside this branch, each affected cell of GameSettings.Matrix is lowered by one in both
        // directions, owner toward capturer and capturer toward owner.
        if (Data.Points[_CurrentPoint[0]].ControlInt != 0)
        {
            // Ухудшение отношений между группировками
            GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt]--;
            // Each cell is clamped so it never stays below 0. Example: a cell at 0 goes to -1 and
            // is reset to 0, while a cell at 3 simply becomes 2.
            if (GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] < 0)
                GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] = 0;
            GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[_CurrentPoint[0]].ControlInt]--;
            if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[_CurrentPoint[0]].ControlInt] < 0)
                GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[_CurrentPoint[0]].ControlInt] = 0;

            // For a player-controlled character, row 0 and column 0 against the owning group are
            // also lowered and clamped in the same way. This is on top of the group-to-group cells
            // above.
            if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
            {
                GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, 0]--;
                if (GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, 0] < 0)
                    GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, 0] = 0;
                GameSettings.Matrix[0, Data.Points[_CurrentPoint[0]].ControlInt]--;
                if (GameSettings.Matrix[0, Data.Points[_CurrentPoint[0]].ControlInt] < 0)
                    GameSettings.Matrix[0, Data.Points[_CurrentPoint[0]].ControlInt] = 0;

                // The message depends on the value just lowered. Above 0 the owning group only
                // warns; at 0 it announces that its people will attack on sight. Example: 1 drops
                // to 0 and gives the second message, while 2 drops to 1 and gives the first.
                if (GameSettings.Matrix[0, Data.Points[_CurrentPoint[0]].ControlInt] > 0)
                    MessagePanel(Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].NameGroup + ": ''" + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + "! Наши бойцы стали хуже к тебе относиться...''");
                else
                    MessagePanel(Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].NameGroup + ": ''" + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + "! Наши люди атакуют тебя при первой возможности!''");
            }

            // This notice about worsened group relations appears for every capture of an owned
            // point, whether or not the player controls the character.
            MessagePanel("Ухудшились отношения группировок: " + Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].NameGroup + " и " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar);
        }

        // GroupOfCupture is written before ownership changes, and on every call, including
        // captures of a point whose ControlInt is 0.
        ChangeCaracter.GroupOfCupture = Data.CharacterD[CharacterMotion._curCharacter].TypeChInt;
        MessagePanel("Группировка " + Data.Dealers[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt].NameGroup + " захватила точку: " + Data.Points[_CurrentPoint[0]].namePoint);

        // ControlInt and DealerInt both take the capturer's group index. The exchange and repair
        // flags are then cleared, so the new owner must buy those services again through
        // ChargeExchangeAndRepair.
        Data.Points[_CurrentPoint[0]].ControlInt = Data.CharacterD[CharacterMotion._curCharacter].TypeChInt;
        Data.Points[_CurrentPoint[0]].DealerInt = Data.CharacterD[CharacterMotion._curCharacter].TypeChInt;
        Data.Points[_CurrentPoint[0]].exchange = false;
        Data.Points[_CurrentPoint[0]].Repair = false;

        // Task triggers run after ControlInt and DealerInt are updated but before pointControl is
        // set below. Anything they read from pointControl still holds the previous owner's value.
        Methods.ProcessTaskTriggers();

        // присваивание pointControl в зависимости от типа
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 1)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Одиночки;
        // The checks for indices 1 to 12 each map one group index to one PointControl value. They
        // are independent ifs, and any other index, including 0, leaves pointControl as it was.
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 2)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Бандиты;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 3)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Военные;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 4)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Долг;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 5)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Наемники;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 6)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Свобода;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 7)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Чистое_небо;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 8)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Монолит;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Мутанты;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Зомби;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 11)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Ученые;
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 12)
            Data.Points[_CurrentPoint[0]].pointControl = ConstructorPoints.PointControl.Ренегаты;
    }

    /// <summary>
    /// Buys exchange for 4000 and repair for 5000 for the point at _CurrentPoint[0], paid from the
    /// current character's Cash. A service already bought is skipped and not charged again.
    /// Exchange is tried first, so when the money covers only one service, exchange wins. With 6000
    /// and neither bought, exchange is paid and the 2000 left is too little for repair. With 9000,
    /// both are bought and 0 remains.
    /// </summary>
    public static void ChargeExchangeAndRepair()
    {
        // Cash must cover the full price before anything is deducted, so this method never takes
        // Cash from zero or above to below zero.
        if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 4000 && !Data.Points[_CurrentPoint[0]].exchange)
        {
            Data.Points[_CurrentPoint[0]].exchange = true;
            Data.CharacterD[CharacterMotion._curCharacter].Cash -= 4000;
        }
        // Cash is read again after the exchange deduction, so the repair check sees only what
        // exchange left.
        if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 5000 && !Data.Points[_CurrentPoint[0]].Repair)
        {
            Data.Points[_CurrentPoint[0]].Repair = true;
            Data.CharacterD[CharacterMotion._curCharacter].Cash -= 5000;
        }
    }
}
