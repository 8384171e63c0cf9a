/*
 * Sets up the step after the payment. It hands the player a MagneticKeycard as the reward item and
 * names the test workshop on Backwater as the next point.
 */
using UnityEngine;

public class TaskGlobalchemist17 : ConstructorTasks
{
    public TaskGlobalchemist17()
    {
        this.NameTask = "Испытательный цех";
        this.TextTask = "Денежки счет любят! Две, три... пятнадцать... С вами приятно иметь дело, господа хорошие! Держите товар. Фокс уговор помнит. А теперь проваливайте побыренькому, а то у братвы, от одного вашего вида руки сами к стволу тянутся...";
        this.DescriptionTask = "Добыть схемы экспериментального оружия в испытательном цехе";
        this.QuestSubject = new EmptySlotItem();
        // This keycard becomes the required quest item of the next step.
        this.RewardSubject = new MagneticKeycard();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharBandinVeteran128"));
        this.NamePointTask = "Испытательный цех";
        this.MapName = "Backwater";
    }
}
