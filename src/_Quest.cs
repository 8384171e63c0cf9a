/*
 * Defines quest stages as ConstructorTasks subclasses. Each constructor only fills inherited
 * fields: a title, dialogue text, a description, sometimes a map and point name, a quest item, a
 * reward item, money, an image texture and one or more kind flags. Nothing here links one stage to
 * the next or runs them, so every class is a fixed data record that is built when it is
 * constructed. Images come from a Resources path, from the first entry of Data.CharacterD, from
 * the quest item's texture, or from the dealer of the current point. Because several constructors
 * read that global state, they must run after it is filled.
 */
using UnityEngine;

// - Месть одиночек
public class TaskAdditionalDutyKillBloodsucker3 : ConstructorTasks
{
    /// <summary>
    /// Builds a stage on the "Bar" map with empty quest and reward slots and zero money. Its
    /// portrait follows the player's current suit when a character exists.
    /// </summary>
    public TaskAdditionalDutyKillBloodsucker3()
    {
        NameTask = "Кровосос убит";
        TextTask = "Думал, прикончит меня кровосос!" +
			"\nОднако моя взяла... " +
			"\nТеперь необходимо добраться до ближайшей базы Долга, раны зализывать...";
				DescriptionTask = "Добраться до ближайшей базы Долга. Получить вознаграждение.";
		MapName = "Bar";
        // Both slots get EmptySlotItem instances, not null, as in nearly every stage below, so
        // code reading QuestSubject or RewardSubject always finds an object here.
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
		// Data.CharacterD is checked before indexing [0]. With an empty list the DutyBloodsucker
		// sprite loads instead, so constructing this stage before any character exists does not
		// throw. The icon is read once, at construction, so a later suit change does not alter
		// this stage.
		if (Data.CharacterD.Count > 0) ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;// - Текущий Изображение игрока.
		else ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/DutyBloodsucker");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		GetToPointQuest = true;// - В свойственности заставляет выполнить квест Охота. Зайти к заказчику.
    }
}
// - Месть одиночек
public class TaskAdditionalDutyKillBloodsucker4 : ConstructorTasks
{
	/// <summary>
	/// Uses the same map, empty slots and flags as TaskAdditionalDutyKillBloodsucker3. Its image is
	/// a fixed character icon loaded by path, and its money reward is 0.
	/// </summary>
	public TaskAdditionalDutyKillBloodsucker4()
	{
		NameTask = "Награда за кровососа";
		TextTask = "Молодчина!" +
			"\nУложил-таки зверюгу!" +
			"\nТеперь понятно, куда сталкеры пропадали. Печально, не вернешь их уже..." +
			"\nПринимай награду, чистая работа!";
		DescriptionTask = "...";
		MapName = "Bar";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// Resources.Load returns null when no asset exists at this path under a Resources folder,
		// which would leave ImageTask null. An asset of another type would make the Texture2D cast
		// throw.
		ImageTask = (Texture2D) Resources.Load("Sprites/IconChar/iconCharPC3-9d2");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		GetToPointQuest = true;// - В свойственности заставляет выполнить квест Охота. Зайти к заказчику.
	}
}
// - Достать оружие.
public class TaskAdditionalEmptyWeapon1 : ConstructorTasks
{
	/// <summary>
	/// Item-fetch stage with no MapName set, so that field keeps the value ConstructorTasks gives
	/// it. Both slots are empty, so the wanted weapon is not named by this class.
	/// </summary>
	public TaskAdditionalEmptyWeapon1()
	{
		NameTask = "Достать оружие";
		TextTask = "Нужен ствол. Клиент готов платить хорошие деньги, но и состояние должно быть на уровне. Как ты его достанешь, никому не интересно. Удачи.";
		DescriptionTask = "Добыть оружие";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// Reads the texture of the item assigned on the line above the reward slot. This line has
		// to stay after QuestSubject is set; moved earlier, it would read whatever QuestSubject
		// held before, possibly null.
		ImageTask = QuestSubject.TextureSubject;
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		// SubjectQuest is set together with AdditionalTask in all three fetch stages of this
		// shape: weapon, suit and mutant part.
		SubjectQuest = true;// - В свойственности заставляет выполнить квест Предмет.
	}
}

// - Достать комбинезон.
public class TaskAdditionalEmptySuit1 : ConstructorTasks
{
	/// <summary>
	/// Same shape as TaskAdditionalEmptyWeapon1, differing only in its texts, so the two stages
	/// behave alike wherever the flags are read.
	/// </summary>
	public TaskAdditionalEmptySuit1()
	{
		NameTask = "Достать комбинезон";
		TextTask = "Необходимо достать сносный комбинезон. Рванье нести не надо. Найдешь что-то приличное, заходи. До встречи.";
		DescriptionTask = "Добыть комбинезон";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// Same ordering rule as the weapon stage: the image comes from QuestSubject, so
		// QuestSubject must be assigned first.
		ImageTask = QuestSubject.TextureSubject;
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		SubjectQuest = true;// - В свойственности заставляет выполнить квест Предмет.
	}
}

// - Принести часть тела мутанта
public class TaskAdditionalEmptyMutantPart : ConstructorTasks
{
	/// <summary>
	/// Third fetch stage of the same shape. Its text speaks of payment and reputation, but this
	/// constructor only sets money to 0 and touches no reputation value.
	/// </summary>
	public TaskAdditionalEmptyMutantPart()
	{
		NameTask = "Принести часть тела мутанта";
		TextTask = "Нам необходимо изучать причину мутаций живых существ в Зоне." +
			" Для этого мы собираем части тел мутантов." +
			" Необходимо принести часть тела мутанта." +
			" Оплата будет достойная. Кроме того, твоя репутация выростет, и мы сможем предложить тебе более интересные товары." +
			" До встречи.";
		DescriptionTask = "Добыть предмет";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// The image again comes from the empty slot item, so this stage shows the same texture as
		// the weapon and suit stages.
		ImageTask = QuestSubject.TextureSubject;
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		SubjectQuest = true;// - В свойственности заставляет выполнить квест Предмет.
	}
}

// - Квест - убийца
public class TaskAdditionalKiller1 : ConstructorTasks
{
	/// <summary>
	/// Opening stage of the kill line. It sets KillQuest and AdditionalTask, leaves both slots
	/// empty and pays nothing at this point.
	/// </summary>
	public TaskAdditionalKiller1()
	{
		NameTask = "Ликвидатор";
		TextTask = "В общем, думаю тебе можно доверять. Есть особое задание. Первому встречному такое не доверишь. Дело деликатное, но и оплата достойная. Необходимо убрать одного персонажа, жутко он нам мешает. Но я должен быть уверен, что он мертв, и поэтому исполнителем должен быть именно ты. Если же его грохнет кто-то другой, то не взыщи, денег ты не получишь. Дерзай.";
		DescriptionTask = "Убрать человека.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// The killer0 sprite is shared by all five kill-line stages: TaskAdditionalKiller1, 2 and
		// 3, TaskAdditionalKillerFail and TaskAdditionalKillerFail0.
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/killer0");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		KillQuest = true;// - В свойственности заставляет выполнить квест Уничтожить.
	}
}
// - Квест - убийца: Персонаж уничтожен.
public class TaskAdditionalKiller2 : ConstructorTasks
{
	/// <summary>
	/// Success stage of the kill line. It keeps the same flags, empty slots and image as
	/// TaskAdditionalKiller1 and still pays 0.
	/// </summary>
	public TaskAdditionalKiller2()
	{
		NameTask = "Объект уничтожен";
		TextTask = "Ну дела! Справился! Да ты опасный тип! Оплату получишь на базе. Я свяжусь с тобой, когда потребуется.";
		DescriptionTask = "Убрать человека. Цель: ";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/killer0");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		KillQuest = true;// - В свойственности заставляет выполнить квест Уничтожить.
	}
}
// - Квест - убийца: Отчет ликвидатору.
public class TaskAdditionalKiller3 : ConstructorTasks
{
	/// <summary>
	/// The only kill-line stage that pays money: RewardMoney is 8000 here and 0 in the other four
	/// kill stages.
	/// </summary>
	public TaskAdditionalKiller3()
	{
		NameTask = "Ликвидатор. Награда";
		TextTask = "Чистая работа. Держи обещаное. Будь на связи, может опять понадобится твои услуги, в скором времени...";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 8000;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/killer0");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		// KillQuest stays true on this reward stage as well, unlike the guide and capture lines,
		// whose reward stages drop their kind flag.
		KillQuest = true;// - В свойственности заставляет выполнить квест Уничтожить.
	}
}
// - Квест - убийца: Задание не выполнено персонаж жив.
public class TaskAdditionalKillerFail : ConstructorTasks
{
	/// <summary>
	/// Failure stage of the kill line. It uses the same flags and image as the others and pays
	/// nothing.
	/// </summary>
	public TaskAdditionalKillerFail()
	{
		NameTask = "Провал ликвидации";
		TextTask = "Вот ты растяпа! Сам он к праотцам отправился или ему помог кто-то другой? А может он еще по Зоне бегает? Я не могу быть уверен, что он мертв! Подвел ты меня... Бегом на базу!";
		DescriptionTask = "Вернуться на базу. Потеряна цель: ";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/killer0");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		KillQuest = true;// - В свойственности заставляет выполнить квест Уничтожить.
	}
}
// - Квест - убийца: Задание не выполнено в начале, персонаж жив.
public class TaskAdditionalKillerFail0 : ConstructorTasks
{
	/// <summary>
	/// Early failure stage. It is the only kill-line stage whose reward slot is filled, with a
	/// VodkaItem; money stays 0.
	/// </summary>
	public TaskAdditionalKillerFail0()
	{
		NameTask = "Потерянная цель";
		TextTask = "Для деликатных поручений ты еще не подходишь. Мне нужны люди с хорошей подготовкой. Раздобудь себе подходящий для таких дел ствол и снарягу, а сейчас проваливай...";
		DescriptionTask = "Потеряна цель: ";
		QuestSubject = new EmptySlotItem();
		// A real item instead of EmptySlotItem, so whatever hands out RewardSubject has something
		// to give for this failure.
		RewardSubject = new VodkaItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/killer0");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		KillQuest = true;// - В свойственности заставляет выполнить квест Уничтожить.
	}
}

// - Квест - проводник.
public class TaskAdditionalGuide1 : ConstructorTasks
{
	/// <summary>
	/// Opening escort stage. GuideQuest is set only here and in TaskAdditionalGuideFail among the
	/// five guide classes.
	/// </summary>
	public TaskAdditionalGuide1()
	{
		NameTask = "Проводник";
		TextTask = "Один персонаж запрашивает помощь. Ему требуется проводник и телохранитель, чтобы добраться до нужного места... ";
		DescriptionTask = "Провести персонажа до цели. Персонаж должен выжить.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// The guide sprite is shared by all guide stages except TaskAdditionalGuide3, which loads
		// the bye sprite.
		ImageTask = (Texture2D) Resources.Load("Sprites/QuestSubject/guide");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		GuideQuest = true;// - В свойственности заставляет выполнить квест Проводник.
	}
}
// - Квест - проводник. Заказчик цел.
public class TaskAdditionalGuide2 : ConstructorTasks
{
	/// <summary>
	/// Arrival stage. It sets AdditionalTask but not GuideQuest, so GuideQuest keeps the value the
	/// base class gives it.
	/// </summary>
	public TaskAdditionalGuide2()
	{
		NameTask = "Заказчик на месте";
		TextTask = "Спасибо, братан! Выручил! Если бы не твоя помощь, не добраться бы мне до этого места. Твоя награда ждет тебя на базе. Бывай, может свидимся еще.";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
	}
}
// - Квест - проводник. Награда.
public class TaskAdditionalGuide2_5 : ConstructorTasks
{
	/// <summary>
	/// Reward stage of the escort line. RewardMoney 1500 is the only non-zero amount among the five
	/// guide stages; the reward slot stays empty.
	/// </summary>
	public TaskAdditionalGuide2_5()
	{
		NameTask = "Награда проводника";
		TextTask = "Ты выручил моего человека. Заказчик доволен, я тебе благодарен. Держи, заслуженная награда...";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 1500;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
	}
}
// - Квест - проводник. Бывай.
public class TaskAdditionalGuide3 : ConstructorTasks
{
	/// <summary>
	/// Closing stage that sets neither AdditionalTask nor any kind flag, so all of them keep their
	/// base values. Its fields are set in a different order from the other stages, which has no
	/// effect here because no assignment reads another field.
	/// </summary>
	public TaskAdditionalGuide3()
	{
		NameTask = "Бывай...";
		TextTask = "Спасибо, за помощь, сталкер! ...";
		DescriptionTask = "...";
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/bye");
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		// - Ничего не включено!
	}
}
// - Персонаж погиб!!!
public class TaskAdditionalGuideFail : ConstructorTasks
{
	/// <summary>
	/// Failure stage. It is set up like TaskAdditionalGuide1, with both AdditionalTask and
	/// GuideQuest on and zero money, and differs only in its texts.
	/// </summary>
	public TaskAdditionalGuideFail()
	{
		NameTask = "Заказчик погиб";
		TextTask = "Печален результат твоей работы. Заказчик погиб, так и работать не с кем будет...";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
		RewardMoney = 0;
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		GuideQuest = true;// - В свойственности заставляет выполнить квест Проводник.
	}
}

// - Работы нет
public class NoneJob : ConstructorTasks
{
	/// <summary>
	/// Stage for when a dealer has no work. Its portrait is the dealer of the point the inventory
	/// currently refers to.
	/// </summary>
	public NoneJob()
	{
		NameTask = "Работы пока нет";
		TextTask = "Извиняй, работы пока нет.";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// Three-step lookup: Inventory._CurrentPoint[0] indexes Data.Points, that point's
		// ControlInt indexes Data.Dealers, and the dealer's ImageChar becomes the image. All three
		// indices must be in range when this constructor runs, or an index error is thrown. The
		// image is fixed at construction, so a later point change does not update it.
		ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
	}
}

// - Квест эксперименты Затона.
public class TaskAdditionalSchemesOfExperimentalWeapons : ConstructorTasks
{
	/// <summary>
	/// Fetch stage whose QuestSubject is an ExperimentalWeaponSchematics instead of an empty slot.
	/// Unlike the other fetch stages it does not set SubjectQuest, only AdditionalTask.
	/// </summary>
	public TaskAdditionalSchemesOfExperimentalWeapons()
	{
		NameTask = "Добыть схемы оружия";
		TextTask = "В последнее время все только и говорят о каком-то сверхмощном оружии и схемах его изготовления. Все как будто с цепи сорвались, чтобы их отыскать. На юго-западе Затона, за информацию о них, были серьезнейшие разборки, естественно с трупами. Если ты принесешь нам эти схемы, мы прилично тебе заплатим, и твой авторитет у нашей группировки поднимется до предела...";
		DescriptionTask = "Принести схемы экспериментального оружия";
		QuestSubject = new ExperimentalWeaponSchematics();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		// The dokuments_1 sprite is shared with the hand-in stage below, so both stages show the
		// same picture.
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/dokuments_1");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
	}
}
// - Эксперименты Затона Награда.
public class TaskAdditionalSchemesOfExperimentalWeapons1 : ConstructorTasks
{
	/// <summary>
	/// Hand-in stage. It carries the same schematics item as QuestSubject, and its RewardMoney of
	/// 40000 is the largest amount in these stages; for comparison, the kill reward is 8000.
	/// </summary>
	public TaskAdditionalSchemesOfExperimentalWeapons1()
	{
		NameTask = "Схемы переданы";
		TextTask = "Ну ты уважил! Не буду спрашивать, как они у тебя оказались, уж больно многие за ними сейчас охотятся. Клянусь всеми артефактами Зоны, ты самый полезный добытчик из всех, кого я знал! Вступай в наши ряды, такой молодчик нам позарез необходим...";
		DescriptionTask = "...";
		QuestSubject = new ExperimentalWeaponSchematics();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 40000;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/dokuments_1");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
	}
}

// - Квест - Захват точки.
public class TaskAdditionalCapturePoint0 : ConstructorTasks
{
	/// <summary>
	/// Capture stage. It sets CaptureQuest with AdditionalTask, has empty slots and pays nothing.
	/// </summary>
	public TaskAdditionalCapturePoint0()
	{
		NameTask = "Захватить точку";
		TextTask = "Командование поставило задачу - расширить зону влияния нашей группировки. Твоя задача установить контроль на одной из близлежащих точек.";
		// Same description text as TaskAdditionalCaptureEnemyPoint0, so the two capture stages
		// differ only in their title and dialogue.
		DescriptionTask = "Захватить точку: ";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/capturePoint");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		CaptureQuest = true;// - Захват точки.
	}
}
// - Награда за Квест - Захват точки.
public class TaskAdditionalCapturePoint1 : ConstructorTasks
{
	/// <summary>
	/// Reward stage for a capture. It pays 500 and drops CaptureQuest, leaving that flag at its
	/// base value.
	/// </summary>
	public TaskAdditionalCapturePoint1()
	{
		NameTask = "Награда за захват точки";
		TextTask = "Неплохо! Да ты прирожденный Штурмовик! Принимай награду, добротно отработано...";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 500;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/capturePoint");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
	}
}

// - Квест - Захват группировки.
public class TaskAdditionalCaptureEnemyPoint0 : ConstructorTasks
{
	/// <summary>
	/// Enemy-point capture. Its flags, slots and image match TaskAdditionalCapturePoint0; only the
	/// title and dialogue differ.
	/// </summary>
	public TaskAdditionalCaptureEnemyPoint0()
	{
		NameTask = "Захватить враждебную точку";
		TextTask = "Командование поставило задачу - выбить противника с занятой позиции. Твоя задача установить контроль на точке, при необходимости уничтожить бойцов противника.";
		DescriptionTask = "Захватить точку: ";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/capturePoint");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		CaptureQuest = true;// - Захват точки.
	}
}

// - Цветные тени
public class TaskAdditionalBalans0 : ConstructorTasks
{
	/// <summary>
	/// Faction-support stage. It sets BalansQuest with AdditionalTask and pays 0; the supportFire
	/// sprite is shared by all five Balans classes.
	/// </summary>
	public TaskAdditionalBalans0()
	{
		NameTask = "Помощь группировке";
		TextTask = "Как на счет немножко пострелять? Вокруг базы имеется большое сосредоточение сил противника. Необходимо зачистить близлежащую территорию от неприятеля и склонить баланс сил в пользу нашей группировки.";
		DescriptionTask = "Уничтожить бойцов группировки: ";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney =  0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/supportFire");
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		BalansQuest = true;// - Уничтожить группировку.
	}
}
// - Цветные тени - награда
public class TaskAdditionalBalans1 : ConstructorTasks
{
	/// <summary>
	/// Sets BalansQuest again but never assigns RewardMoney, so money keeps the value
	/// ConstructorTasks gives it. The statement order differs from other stages with no effect,
	/// since no line reads another field.
	/// </summary>
	public TaskAdditionalBalans1()
	{
		NameTask = "Награда за поддержку";
		TextTask = "Ну вот! Другое дело! Теперь мы их... Заглядивай на нашу базу. Получишь награду, снарягу поправишь,... тебе всегда рады.";
		DescriptionTask = "Получить награду за зачистку";
		BalansQuest = true;// - Уничтожить группировку.
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/supportFire");
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
	}
}
// - Цветные тени - Бывай.
public class TaskAdditionalBalans2 : ConstructorTasks
{
	/// <summary>
	/// Final Balans stage. It gives a FirstAidKitItem and 3000 money, and it does not set
	/// BalansQuest.
	/// </summary>
	public TaskAdditionalBalans2()
	{
		NameTask = "До встречи...";
		TextTask = "Спасибо, за помощь, сталкер! Заглядывай к нам, здесь тебе всегда рады!";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		// A filled reward slot: together with the money, this is the only Balans stage that pays
		// both an item and an amount.
		RewardSubject = new FirstAidKitItem();
		RewardMoney = 3000;
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/supportFire");
	}
}
// - Цветные тени - не выполнил.
public class TaskAdditionalBalansFail : ConstructorTasks
{
	/// <summary>
	/// Failure stage. Neither RewardMoney nor BalansQuest is assigned, so both keep their base
	/// values; the description points the player back to the client's base.
	/// </summary>
	public TaskAdditionalBalansFail()
	{
		NameTask = "Провал задания группировки";
		TextTask = "Эк, ты, размазня! Пока ты раскачаешься, враги сами передохнут! В следующий раз, будь расторопней... И загляни к нам на базу, есть для тебя кое-что...";
		DescriptionTask = "Зайти на базу заказчика";
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/supportFire");
	}
}
// - Цветные тени - не выполнил - магазин за так.
public class TaskAdditionalBalansFail0 : ConstructorTasks
{
	/// <summary>
	/// Consolation stage after the failure. It hands out a VodkaItem, like
	/// TaskAdditionalKillerFail0, and leaves RewardMoney unassigned.
	/// </summary>
	public TaskAdditionalBalansFail0()
	{
		NameTask = "Не оказанная помощь...";
		TextTask = "Осмотрись, поменяй оружие, прокачай экипировку, может тогда ты сможешь нам помочь. Держи вот, для поднятия настроения...";
		DescriptionTask = "...";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new VodkaItem();
		AdditionalTask = true;// - Включает отрисовку задания в выплывашку.
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/supportFire");
	}
}

//Квесты ЧН
//Задание №1 Лагерь
public class TaskAdditional1 : ConstructorTasks
{
	/// <summary>
	/// First stage of this line. It sets no kind flag, map or point name; only the texts, empty
	/// slots, zero money and a portrait.
	/// </summary>
	public TaskAdditional1()
	{
		NameTask = "Лагерь ЧН";
		TextTask = "ЧН преследует наемников, к чему бы это. При удобном случае надо перекинуться парой словечек с Чистым небом.";
		DescriptionTask = "Найти отряд Чистого неба и поговорить с лидером.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/clearSky");
		// The portrait follows the player's suit when a character exists, and falls back to
		// iconStalkerSuit128 when Data.CharacterD is empty, so indexing [0] never runs on an empty
		// list.
		if (Data.CharacterD.Count > 0) ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		else ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
	}
}

//Задание №1.5 Лагерь
public class TaskAdditional1_5 : ConstructorTasks
{
	/// <summary>
	/// Same as TaskAdditional1 apart from the title and one capital letter in the text, including
	/// the same portrait fallback.
	/// </summary>
	public TaskAdditional1_5()
	{
		NameTask = "Лагерь ЧН на складах";
		TextTask = "ЧН преследует наемников, к чему бы это. При удобном случае надо перекинуться парой словечек с Чистым Небом.";
		DescriptionTask = "Найти отряд Чистого неба и поговорить с лидером.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/clearSky");
		if (Data.CharacterD.Count > 0) ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		else ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
	}
}

//Задание №2 Отряд ЧН
public class TaskAdditional2 : ConstructorTasks
{
	/// <summary>
	/// Meeting stage. Its reward slot holds a BandageItem, it pays no money, and it uses a fixed
	/// character icon.
	/// </summary>
	public TaskAdditional2()
	{
		NameTask = "Отряд ЧН";
		TextTask = "Привет, Сталкер! Отряд наемников?... Ну,... в общем,... было у нас задание из штаба, уничтожить эту группу. Что, " +
			"по чем не знаю. " +
			"Мое дело приказы выполнять. " +
			"Тем более, что мы их не догнали. Да и вообще, знаешь ли, с наемниками, в последнее время, мы не очень то дружим... " +
			"Механик? Нет не слышали. " +
			"Из новостей вот еще что: - отряды Монолита в последнее время оживились. Разведку к Радару направили, но от нее пока ни слуха, ни духа. Если будешь в тех местах, передай, чтобы на связь вышли. Удачи тебе, сталкер.";
		DescriptionTask = "Встретиться с бойцами Чистого Неба на Радаре.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new BandageItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_1_128");
	}
}

//Задание №3 Огневая поддержка
public class TaskAdditional3 : ConstructorTasks
{
	/// <summary>
	/// Fire-support stage. Its reward slot holds a ScientificFirstAidKitItem and it pays no money;
	/// no kind flag is set, unlike the killer or Balans lines.
	/// </summary>
	public TaskAdditional3()
	{
		NameTask = "Огневая поддержка";
		TextTask = "О как! Ты кто еще такой? Откуда еще взялся? ... Вольный сталкер говоришь? У нас тут проблемки небольшие... Бойцы Монолита и так спокойствием не отличались, а тут вообще озверели... Восточнее нас отряд наемников стоит, шмаляют во все стороны, без разбору. Помощь запросить тоже не могу, кто-то канал глушит. В общем, обложили нас плотно. Такие дела... Нам бы наемников выбить, а там и путь к складам, и к базе Монолита откроется. Глядишь, и подмога подоспеет. Подсоби наемников размазать? Сами они от радиации к праотцам отправятся или ты им поможешь, неважно. Мы уж в долгу не останемся?";
		DescriptionTask = "Уничтожить отряд наемников.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new ScientificFirstAidKitItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_2_128");
	}
}

//Задание №4 Награда
public class TaskAdditional4 : ConstructorTasks
{
	/// <summary>
	/// Never assigns DescriptionTask, so that field keeps its base value. It reuses the
	/// iconCharChN_2_128 portrait of the previous stage.
	/// </summary>
	public TaskAdditional4()
	{
		NameTask = "Награда ЧН";
		TextTask = "Спасибо, Братуха! У Чистого Неба всегда для тебя найдется кусок хлеба, теплый ночлег и веселая компания... Забеги на Тихий хутор на Складах, там тебя дожидается твое вознаграждение.";
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_2_128");
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
	}
}

//Задание №5 : конец
public class TaskAdditional5 : ConstructorTasks
{

	/// <summary>
	/// Last stage of this line. It pays 2000 together with an Lr300mlRifle; like TaskAdditional4,
	/// it leaves DescriptionTask unassigned.
	/// </summary>
	public TaskAdditional5()
	{
		NameTask = "Бывай, ЧН";
		TextTask = "Спасибо, Сталкер! Выручил моих бойцов! Без твоей помощи, они бы не вернулись... Заглядывай к нам почаще, здесь тебе всегда рады!";
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_2_128");
		QuestSubject = new EmptySlotItem();
		RewardSubject = new Lr300mlRifle();
		RewardMoney = 2000;
	}
}

// - Выбор бойцов под руководство.
public class TaskDirectGroup2 : ConstructorTasks
{
	/// <summary>
	/// Promotion stage. It gives a BandageItem, pays no money and uses the same suit-or-fallback
	/// portrait logic as TaskAdditional1.
	/// </summary>
	public TaskDirectGroup2()
	{
		NameTask = "Повышение";
		TextTask = "Твой авторитет в группировке растет. Ты можешь принять под свое руковдство несколько бойцов.";
		DescriptionTask = "Выбрать бойцов под свое упрадение.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new BandageItem();
		RewardMoney = 0;
		if (Data.CharacterD.Count > 0) ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		else ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
	}
}

// - Квест "Глобалхимик".
public class TaskGlobalchemist0 : ConstructorTasks
{
	/// <summary>
	/// Every stage of this line sets NamePointTask together with MapName, pairing a point with its
	/// map. Here that is the point "Деревня новичков" on "Kordon". No flags are set.
	/// </summary>
	public TaskGlobalchemist0()
	{
		NameTask = "Найти утерянный прибор";
		TextTask = "Некоторое время назад мы сделали прототип полезнейшего прибора. Мы назвали его - ПСИ-шлем. Этот прибор был передан для испытаний одному сталкеру и утерян при невыясненных обстоятельствах. Необходимо отыскать и доставить этот прототип обратно. На его поиски уже отправляли военных, наемников, и сталкеров, но успеха это не принесло. Последний кто видел и использовал утерянный прототип, был сталкером - одиночкой. На Кордоне, на базе Одиночек, сталкеры просто обязаны знать о нем хоть что-то...";
		DescriptionTask = "Найти утерянный ПСИ-шлем или информацию о нем.";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconEcolog128");
		NamePointTask = "Деревня новичков";
		MapName = "Kordon";
	}
}
// - Квест "Глобалхимик" продолжение.
public class TaskGlobalchemist2 : ConstructorTasks
{
	/// <summary>
	/// Next stage: the point "База Долга" on the "Bar" map, with a fixed trader portrait and empty
	/// slots.
	/// </summary>
	public TaskGlobalchemist2()
	{
		NameTask = "Информация в Баре";
		TextTask = "Ну, Здорово! Я помню интересующего тебя сталкера. Он работал на меня какое-то время. Насколько я слышал, он ушел глубоко в зону... " +
			"Ух и шум тогда поднялся! Я не знаю что с ним случилось, может Зона его поглотила..." +
			" Направляйся в Бар на базу Долга, там еще остались сталкеры, знавшие его лично. У них ты найдешь больше информации о нем, " +
			" может и о своем чудо-приборе что узнаешь. Бывай...";
		DescriptionTask = "Собрать информацию у сталкеров в Баре, на базе Долга";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Sidor128");
		NamePointTask = "База Долга";
		MapName = "Bar";
	}
}
// - Квест "Глобалхимик" продолжение.
public class TaskGlobalchemist3 : ConstructorTasks
{
	/// <summary>
	/// This stage moves the point to "Горком КПСС" on "DeadCity", with its own fixed portrait and
	/// zero money.
	/// </summary>
	public TaskGlobalchemist3()
	{
		NameTask = "Наемники";
		TextTask = "Привет, сталкер. Славные тогда были денечки! Я прорывался в центр Припяти вместе с этим сталкером..." +
			" Ему зачем-то было необходимо попасть к ЧАЭС. Вместе мы дошли практически до стадиона. Там мы нарвались на засаду бойцов Монолита и наши пути разошлись..."+
			" Больше я его не видел. Мои бойцы поговаривали, что у главаря наемников в Мертвом городе появился какой-то прибор, который помогает сопротивляться ПСИ-излучению," +
			" может быть это то, что ты ищешь? Удачи тебе, ...";
		DescriptionTask = "Добраться до базы наемников в Мертвом городе";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");
		NamePointTask = "Горком КПСС";
		MapName = "DeadCity";
	}
}
// - Квест "Глобалхимик" продолжение.
public class TaskGlobalchemist4 : ConstructorTasks
{
	/// <summary>
	/// Sends the player to "Radar"; the point name is "Южный блокпост радара".
	/// </summary>
	public TaskGlobalchemist4()
	{
		NameTask = "К Радару";
		TextTask = "И что вам тут, медом помазано? Прибор ему подавай! Я выкупил это прибор за большие деньги. " +
			"Он помогал моим бойцам при выполнении сложных заданий... До поры, до времени... " +
			"Отряд, которому я его доверил пропал на Радаре. Больше я ничего не знаю. Проваливай...";
		DescriptionTask = "Двигаться на Радар";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Dushman");
		NamePointTask = "Южный блокпост радара";
		MapName = "Radar";
	}
}
// - Квест "Глобалхимик" продолжение.
public class TaskGlobalchemist6 : ConstructorTasks
{
	/// <summary>
	/// Stays on "Radar" but changes the point to "Стоянка на камнях".
	/// </summary>
	public TaskGlobalchemist6()
	{
		NameTask = "Снова наемники";
		TextTask = "Снова Радар! Во всей зоне надо еще поискать местечко опаснее... И где тут найти пропавший отряд. Придется обходить все точки и обыскивать каждый камень... Эх знать бы что они тут делали и место бы отыскалось быстрее.";
		DescriptionTask = "Отыскать на Радаре пропавший отряд";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/pda");
		// The image ends up as the player's suit icon, or iconStalkerSuit128 when Data.CharacterD
		// is empty, guarded the same way as the other suit-based portraits.
		if (Data.CharacterD.Count > 0) ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		else ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
		NamePointTask = "Стоянка на камнях";
		MapName = "Radar";
	}
}
// - Квест "Глобалхимик" продолжение.
public class TaskGlobalchemist7 : ConstructorTasks
{
	/// <summary>
	/// Points to "Старый завод" on "DarkValley" and uses the pda sprite as its image.
	/// </summary>
	public TaskGlobalchemist7()
	{
		NameTask = "ПДА отряда наемников";
		TextTask = "Здесь видимо был нешуточный бой! Мутанты растащили остатки трупов, но вещи нетронуты... Удача мне улыбнулась, ПДА командира отряда наемников! Файлы конечно же закодированы, но помечена точка: Старый завод в Темной долине.";
		DescriptionTask = "Добраться до точки Старый завод в Темной долине";
		QuestSubject = new EmptySlotItem();
		RewardSubject = new EmptySlotItem();
		RewardMoney = 0;
		ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/pda");
		NamePointTask = "Старый завод";
		MapName = "DarkValley";
		// This is the last assignment to RewardSubject, so the stage carries a MercenaryPda as its
		// reward item. It is the only stage in this line with a non-empty reward slot.
		RewardSubject = new MercenaryPda();
	}
}
