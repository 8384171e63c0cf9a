/*
 * Clears finished or closing tasks from the shared list Data.TaskAll, after first resetting
 * Inventory._QuestSubject to an empty slot item. The loop walks the list by index and tests the
 * current entry against a fixed sequence of task titles. Each match plays
 * Inventory.effectObjective through Inventory.SoundMenu, resets Inventory._TaskNum to 0 and
 * removes the entry. Several titles end the whole scan right after their removal, so later
 * finished tasks stay until another call; the rest keep scanning from the same index. The
 * "Заказчик погиб" entry is removed only while CharacterMotion._curCharacter is 0.
 */
using UnityEngine;

// Игровые методы
public partial class Methods : MonoBehaviour
{
    // Задание 
    public static void RemoveFinishedTasks()
    {
        // Задание "Бывай , ЧН"
        Inventory._QuestSubject = new EmptySlotItem(); for (int a = 0; a < Data.TaskAll.Count; a++)
        {
            // Snapshot of the list size for this pass; comparing against it at the bottom tells
            // whether any check in this iteration removed an entry, without tracking each branch
            // separately.
            int countBefore = Data.TaskAll.Count;
            // After RemoveAt the next entry slides into index a, so the following checks in the
            // same pass already test that next entry. If the removed entry was the last one, a is
            // pulled back to the new last index so the next indexer stays in range. If the list is
            // now empty, a becomes -1 and the loop stops. Example: with three tasks and a = 2,
            // removal leaves two, so a becomes 1.
            if (Data.TaskAll[a].NameTask == "Бывай, ЧН") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "До встречи..."
            if (Data.TaskAll[a].NameTask == "До встречи...") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Бывай , сталкеры..."
            if (Data.TaskAll[a].NameTask == "Бывай, сталкеры...") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Бывай , банда..."
            if (Data.TaskAll[a].NameTask == "Бывай, банда...") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Бывай , служивые..."
            if (Data.TaskAll[a].NameTask == "Бывай служивые...") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Получить вознаграждение"
            if (Data.TaskAll[a].NameTask == "Получить вознаграждение") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); break; }
            // Задание "Награда ликвидатора "
            if (Data.TaskAll[a].NameTask == "Ликвидатор. Награда") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание " Отчет разведчиков"
            if (Data.TaskAll[a].NameTask == "Отчет разведчиков") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание " Динамит доставлен"
            if (Data.TaskAll[a].NameTask == "Динамит доставлен") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Братва вооружена"
            if (Data.TaskAll[a].NameTask == "Братва вооружена") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Братва экипирована"
            if (Data.TaskAll[a].NameTask == "Братва экипирована") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Братство Монолита"
            if (Data.TaskAll[a].NameTask == "Братство Монолита") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Декодер доставлен"
            if (Data.TaskAll[a].NameTask == "Декодер доставлен") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Детали у заказчика"
            if (Data.TaskAll[a].NameTask == "Детали у заказчика") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); if (a >= Data.TaskAll.Count) { a = Data.TaskAll.Count - 1; if (a < 0) { break; } } }
            // Задание "Заказчик погиб"
            if (Data.TaskAll[a].NameTask == "Заказчик погиб" && CharacterMotion._curCharacter == 0) { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); break; }
            // Задание "Награда проводника"
            if (Data.TaskAll[a].NameTask == "Награда проводника") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); break; }
            // Like the other reward and guide checks above, this match ends the whole loop after
            // removal, so entries further along the list stay for a later call.
            if (Data.TaskAll[a].NameTask == "Бывай...") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); break; }
            // Same removal followed by an immediate exit; no index clamp is needed because the
            // indexer is not reached again in this call.
            if (Data.TaskAll[a].NameTask == "Не оказанная помощь...") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); break; }
            // Both spellings of the title are treated as the same task.
            if (Data.TaskAll[a].NameTask == "Потерянная цель" || Data.TaskAll[a].NameTask == "Потеряная цель") { Inventory.SoundMenu.clip = Inventory.effectObjective; Inventory.SoundMenu.Play(); Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(a); break; }
            // Reached only when no breaking branch fired, and true only if a clamping branch
            // removed something. Stepping a back cancels the loop's a++, so the entry that slid
            // into index a gets the full set of checks from the top; without it that entry would
            // be skipped. Example: removing index 1 of four moves the old index 2 into slot 1, and
            // the next pass tests index 1 again.
            if (Data.TaskAll.Count < countBefore) { a--; }
        }
    }
}
