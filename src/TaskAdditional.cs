/*
 * Defines the stages of several side quests, each a class derived from ConstructorTasks whose
 * constructor only fills inherited fields: title, dialogue text, short description, quest item,
 * reward item, money, portrait and flags. Stages form chains marked by class-name suffixes: an
 * issue stage, sometimes dialogue stages in between, and a closing stage that usually carries the
 * money. No constructor refers to another stage, so the order of a chain is decided by whatever
 * code creates these objects. At construction some stages read PlayerPrefs or Data.CharacterD, and
 * each one calls Resources.Load again for its portrait.
 */
using UnityEngine;
//Принести Монолитовцам Схемы Выжигателя
public class TaskAdditionalEmptyMonolith : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the Monolith chain. RewardMoney is 0, and both QuestSubject and RewardSubject
    /// are EmptySlotItem, so the object to bring is named only in the dialogue text and not by any
    /// item field. SubjectQuest is set to true, which is the same as on most issue stages in this
    /// file.
    /// </summary>
    public TaskAdditionalEmptyMonolith()
    {
        NameTask = "Принести Схемы Выжигателя";

        TextTask = "Великий Монолит призывает тебя, Сталкер! У тебя есть возможность " +
                   "послужить нашему братству! Тогда мы примем тебя, ты станешь одним из нас!... Согласен ли " +
                   "ты помочь нашему делу? Так вот, мы долго искали способ подключения выжигателя, но все " +
                   "было безуспешно, до тех пор, пока некий ''Механик'' не согласился оказать нам помощь. " +
                   "Операция была на последней стадии завершения, группа была на подходе к Радару, но " +
                   "неизвестный противник уничтожил бойцов отряда, а Механик исчез... Твоя задача - принести "+
                   "Схемы Выжигателя. Мы сможем включить его снова и сталкеры перестанут беспокоить нас и наши " +
                   "тайны... Если ты согласен, то братья окажут тебе помощь, мутанты не будут тебя атаковать, " +
                   "но твои старые друзья от тебя откажутся...";

        // The description is just a verb followed by a trailing space, and no item name comes
        // after it in this class.
        DescriptionTask = "Принести ";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        // Resources.Load takes a path relative to a Resources folder, written without a file
        // extension, and returns null if no Texture2D is found there. All four Monolith stages in
        // this file use this same portrait path.
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMonolit128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Монолитовцы довольны, задача выполнена
public class TaskAdditionalEmptyMonolith1 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the first Monolith chain. This is the only class in the file that sets
    /// SubjectQuest to false. Every other class either sets it to true or leaves it at the
    /// base-class value. It pays no money and gives no item.
    /// </summary>
    public TaskAdditionalEmptyMonolith1()
    {
        NameTask = "Братство Монолита";

        TextTask = "Слава Великому Монолиту, тебе удалось достать схемы! Теперь мы можем тебе " +
                   "доверять... Ты можешь оставаться в любом из наших лагерей, присоединится к любому " +
                   "нашему отряду! Настанет время и мы сможем позволить тебе отправиться к Нему...";

        // Unlike the other closing stages, the description here states an ongoing duty instead of
        // a delivery target.
        DescriptionTask = "Оберегать путь к Радару, уничтожать отряды сталкеров";

        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMonolit128");
        AdditionalTask = true;
        SubjectQuest = false;
    }
}
//Принести монолитовцам ~Декодер~
public class TaskAdditionalDecoderMonolith : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the second Monolith chain. It has the same field layout as
    /// TaskAdditionalEmptyMonolith: an empty quest item, no money, and the Monolith portrait.
    /// </summary>
    public TaskAdditionalDecoderMonolith()
    {
        NameTask = "Принести Декодер";

        TextTask = "Привет брат! Наши дела продвигаются неплохо. Сталкеров на подступах "+
                   "Радара стало меньше. Однако многое еще надо сделать. Наши разведчики в глубинах "+
                   "лаборатории наткнулись на дверь, открыть или взорвать которую не получится. "+
                   "Документация описывает способ взлома двери, однако необходим декодер. Подобный "+
                   "декодер был похищен из лаборатории О-Сознания. Последние следы прибора терялись в районе "+
                   "озера янтарь. Твоя задача найти прибор и доставить его сюда, во имя Великого Монолита!";

        DescriptionTask = "Принести ";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMonolit128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Выдан декодер, монолитовцы довольны
public class TaskAdditionalDecoderMonolith0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the decoder chain. It pays 1000 and keeps SubjectQuest true, unlike
    /// TaskAdditionalEmptyMonolith1. DescriptionTask is set to string.Empty, not to a placeholder.
    /// </summary>
    public TaskAdditionalDecoderMonolith0()
    {
        NameTask = "Декодер доставлен";

        TextTask = "Ты делаешь успехи! Братья довольны твоей работой. Отдохни, почини "+
                   "снаряжение. Скоро твоя помощь опять может понадобиться.";

        DescriptionTask = string.Empty;
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 1000;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMonolit128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Задача: Достать артефакт
public class TaskAdditionalEmptySubj1 : ConstructorTasks
{
    /// <summary>
    /// Generic artifact request. It is the only stage whose portrait comes from the quest item and
    /// not from a Resources path.
    /// </summary>
    public TaskAdditionalEmptySubj1()
    {
        NameTask = "Достать артефакт";
        TextTask = "Одному клиенту позарез нужен редкий артефакт. Всех кого посылал, с пустыми руками возвращаются. "+
                   "Клиент хорошо платит, но ждать не любит, нервничает. Все просто - ему арт, тебе деньги.";
        DescriptionTask = "Принести артефакт";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = QuestSubject.TextureSubject;
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Предмет выдан, дается награда в деньгах
public class TaskAdditionalEmptySubj2 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the artifact request. It sets RewardMoney to 0 and shows the money icon
    /// instead of a character portrait. The text is a short farewell and the description is a "..."
    /// placeholder.
    /// </summary>
    public TaskAdditionalEmptySubj2()
    {
        NameTask = "Получить вознаграждение";
        TextTask = "Хороший товар - хорошие деньги. До встречи, сталкер.";
        DescriptionTask = "...";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/Subject/Money");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Найти динамит
public class TaskAdditionalFindDinamit : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the dynamite chain for the bandit group. The portrait iconCharCloak128 is
    /// also used by the weapon-box and suit-box issue stages, the suit-box closing stage and
    /// TaskAdditionalSpareParts01.
    /// </summary>
    public TaskAdditionalFindDinamit()
    {
        NameTask = "Найти динамит";
        // This whole dialogue is a single literal instead of a concatenation, so it is stored as
        // one unbroken paragraph.
        TextTask = "В общем, сталкерня по Зоне шастает, как пчёлы по лугу. Поприжали братву. Ни товар сбыть, ни порядочным разбоем разжиться... Бугор порешил, на корню весь муравейник уничтожить. С тебя, значит ящик динамита, а всю грязную работу мы сами сделаем. Коли доставишь нам груз, так ты в почете. Ну а пока товара нет, не ровен час, ребятки и пошалить могут, не зевай! А поискать его можно у военных...";
        DescriptionTask = "Принести ";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Выдается награда по выполнению предыдущей задачи
public class TaskAdditionalFindDinamit0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the dynamite chain. It pays 1000, uses the money icon and has an empty
    /// description.
    /// </summary>
    public TaskAdditionalFindDinamit0()
    {
        NameTask = "Динамит доставлен";
        TextTask = "Ну ты красава! Уважил! Бугор дело помнит, под ним ходить будешь. Братва тоже в курсе, претензий не имеет... Захаживай, как будешь в здешних местах, чайку попьем, о делах наших скорбных погутарим. Может работенка не пыльная подвернется...";
        DescriptionTask = string.Empty;
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 1000;
        ImageTask = Resources.Load<Texture2D>("Sprites/Subject/Money");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Найти ящик с оружием
public class TaskAdditionalFindWeaponBox : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the weapon-box chain. It has the same field layout as the dynamite issue
    /// stage: empty items, no money and the bandit portrait.
    /// </summary>
    public TaskAdditionalFindWeaponBox()
    {
        NameTask = "Доставить партию оружия";
        TextTask = "Бугор решил покончить со сталкерами на нашей территории, но для "+
                   "этого нам необходимо подходящее оружие. Где-то на армейских складах, имеется "+
                   "схрон Свободы, там куча дробовиков, как раз нам подходящих. Если доставишь "+
                   "ящик с оружием, то и деньгами не обидим и авторитет твой поднимется...";
        DescriptionTask = "Принести ";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Выдается награда по выполнению предыдущей задачи
public class TaskAdditionalFindWeaponBox0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the weapon-box chain. It pays 5000 and shows the money icon.
    /// </summary>
    public TaskAdditionalFindWeaponBox0()
    {
        NameTask = "Братва вооружена";
        TextTask = "Да ты в почете, братуха! Теперь мы сталкеров, как куропаток "+
                   "постреляем!... Давай к нам, если Бугор одобрит? Серьезные дела ворочить "+
                   "сможем. И работенка посерьезней появится может.";
        DescriptionTask = string.Empty;
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 5000;
        ImageTask = Resources.Load<Texture2D>("Sprites/Subject/Money");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Найти коробку с костюмами
public class TaskAdditionalFindSuitBox : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the suit-box chain. It has the same field layout as the other two bandit
    /// issue stages.
    /// </summary>
    public TaskAdditionalFindSuitBox()
    {
        NameTask = "Доставить партию комбинезонов";
        TextTask = "Для полного счастья братве снаряги не хватает. Комбинезоны сносные "+
                   "добыть придется, а коли сделаешь, то тогда с вояками потягаться сможем!";
        DescriptionTask = "Принести ";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Выдается награда по выполнению предыдущей задачи
public class TaskAdditionalFindSuitBox0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the suit-box chain. It pays 5000, the same as TaskAdditionalFindWeaponBox0,
    /// but it shows the bandit portrait instead of the money icon.
    /// </summary>
    public TaskAdditionalFindSuitBox0()
    {
        NameTask = "Братва экипирована";
        TextTask = "От души тебе... Ой времена настанут! Как поговаривал Женя Гардероб: "+
                   "Была власть советская, а стала соловетская! Не жизнь - малина! Теперь Бугор тебя уж точно в бригаду примет.";
        DescriptionTask = string.Empty;
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 5000;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Ремонт моста
public class TaskAdditionalSpareParts : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the bridge-parts chain. It is the first stage in the file with a real quest
    /// item (SpareParts) and a map point. All three SpareParts stages use MapName "RedForest".
    /// </summary>
    public TaskAdditionalSpareParts()
    {
        NameTask = "Найти детали";
        TextTask = "Вчера, около моста в Лиманск, пробегала шайка бандитов, так эти криворукие разобрали часть"+
                   " подъемного механизма моста, на кой он им сдался, и двинули в сторону Блокпоста ''Север''... "+
                   "Теперь мост, как видно, не работает. Нам позарез необходимо отправить группу в Лиманск. Наши спецы могут починить "+
                   "подъемный механизм, но нужны детали. Необходимо выкупить эти детали у бандитов, ну а если они не согласятся "+
                   "на сделку по доброму, мне тебя учить не надо... Принесешь детали на мост в Лиманск, мои люди тебя атаковать "+
                   "не будут, ну по крайней мере некоторое время, а пока не принесешь необходимое, без обид, бойцы могут и пальнуть случайно!";
        DescriptionTask = "Принести";
        // SpareParts is also kept on the dialogue stage TaskAdditionalSpareParts01, and the
        // closing stage resets the quest item to EmptySlotItem.
        QuestSubject = new SpareParts();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        //Состояние: выдана дополнительная задача
        AdditionalTask = true;
        SubjectQuest = true;
        // This string is identical to the closing stage's NamePointTask, so a change to the
        // delivery point has to be made in both classes.
        NamePointTask = "Мост в Лиманск";
        MapName = "RedForest";
    }
}
//Задача: Купить детали (диалог с главным бандитом)
public class TaskAdditionalSpareParts01 : ConstructorTasks
{
    /// <summary>
    /// Dialogue stage in the middle of the bridge-parts chain. It keeps SpareParts as the quest
    /// item but moves the point to the checkpoint. It does not set SubjectQuest, so that flag keeps
    /// the base-class value.
    /// </summary>
    public TaskAdditionalSpareParts01()
    {
        NameTask = "''Разговор'' о деталях";
        // Each \n in the text starts a new line in the dialogue. The 2000 price exists only in
        // this text, and no money field in this class holds it.
        TextTask = "Привет, горемычный!\nСтой, где стоишь, а не то пару новых дырок в башке проделаю!\nДетальки нам самим пригодятся, но мы можем уступить их тебе за небольшую плату, 2000 ru. Гони деньги или проваливай, пока цел...";
        DescriptionTask = "Уничтожить бандитов, забрать детали в тайнике";
        QuestSubject = new SpareParts();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
        AdditionalTask = true;
        NamePointTask = "Блокпост ''Север''";
        MapName = "RedForest";
    }
}
//Выдача награды, полученный квестовый объект (запчасти)
public class TaskAdditionalSpareParts0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the bridge-parts chain. It pays 1000 and sets the point back to the bridge,
    /// matching the issue stage.
    /// </summary>
    public TaskAdditionalSpareParts0()
    {
        NameTask = "Детали у заказчика";
        TextTask = "Неожидал от тебя, паря, такой ловкости! Думал разорвут тебя бандиты! Бывай, мои ребятки тебя не тронут ... до поры... А если работенка нужна будет, приходи, обеспечим!";
        DescriptionTask = "...";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 1000;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        SubjectQuest = true;
        NamePointTask = "Мост в Лиманск";
        MapName = "RedForest";
    }
}
//Дополнительная задача: Добыть схему подключения выжигателя
public class TaskAdditionalMercenarySchemeOfBurner0 : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the mercenaries' schematics chain. The quest item is BurnerSchematics. No
    /// point or map is set, so those fields keep their base-class values.
    /// </summary>
    public TaskAdditionalMercenarySchemeOfBurner0()
    {
        NameTask = "Схемы для наемников";
        TextTask = "Короче дела такие. Серьезный клиент платит хорошие деньги за схемы "+
                   "подключения Выжигателя. Работа непростая, но и оплата достойная. В придачу, если принесешь схемы, у моих бойцов "+
                   "повысится твой авторитет.";
        DescriptionTask = "Принести";
        QuestSubject = new BurnerSchematics();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Выдается награда по выполнению задачи
public class TaskAdditionalMercenarySchemeOfBurner1 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the schematics chain. At 20000 it has the largest RewardMoney in this file.
    /// </summary>
    public TaskAdditionalMercenarySchemeOfBurner1()
    {
        NameTask = "Схемы у наемников";
        TextTask = "Ну дела! Достал таки! Я думаю, с тобой можно иметь дело. Принимай "+
                   "оплату... Как появится стоящая работенка, для тебя придержу. Бывай.";
        DescriptionTask = "...";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 20000;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Вернуть детектор
public class TaskAdditionalMercenaryLifeDetector : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the detector chain, with LifeFormDetector as the quest item. There is no
    /// point or map.
    /// </summary>
    public TaskAdditionalMercenaryLifeDetector()
    {
        NameTask = "Вернуть детектор";
        TextTask = "Был среди нас боец, звали его - Мутный. Толковый парень, никогда не подводил, вроде... Одно за " +
                   "ним замечалось: слишком жаден до денег и хабара. Одним словом, не любил он делиться. Так вот... "+
                   "Поручили ему работенку, не пыльную, добыть одну вещицу, весьма не дешевую. Добыть ее он видимо сумел, "+
                   "но почему-то с ренегатами спутался и до нашего заказчика доставить не удосужился. Как видно решил сбросить "+
                   "ее подороже на стороне. Так вот, необходимо доставить нам эту вещицу. А с бойцом нашим бывшим сам решай, "+
                   "что делать. Ну а если так случится, что он живой останется, уж мои ребятки с ним ''пообщаются''. Его следы "+
                   "теряются в районе Военных складов. Бывай.";
        DescriptionTask = "Принести";
        // Only this issue stage names LifeFormDetector. The dialogue stage and the closing stage
        // both use EmptySlotItem.
        QuestSubject = new LifeFormDetector();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Диалог с Мутным
public class TaskAdditionalMercenaryLifeDetector0_1 : ConstructorTasks
{
    /// <summary>
    /// Dialogue stage of the detector chain, shown before the closing stage
    /// TaskAdditionalMercenaryLifeDetector0, even though the suffix sorts after it. It sets MapName
    /// "Military" but no NamePointTask.
    /// </summary>
    public TaskAdditionalMercenaryLifeDetector0_1()
    {
        NameTask = "Мутный";
        // The player name is read from PlayerPrefs once, in the constructor, and joined into the
        // string. A name change therefore appears only in instances created afterwards.
        TextTask = "Зачем ты меня преследуешь, "+ PlayerPrefs.GetString("HeroName") +"?\nЗа этот прибор можно получить неплохие деньги! Слишком много сталкеров "+
                   "гонялись за ним в последнее время и все они погибли! Они конечно знали, на что они идут, но не предполагали, какую именно цену за это заплатят... "+
                   "Снорки, кровосос, слепые псы! Я потратил кучу времени и сил, на его поиски. Короче, он достался мне слишком дорого и я не отдам его кому бы то ни было, за "+
                   "здорово живешь!\nЕсли ты будешь меня преследовать, мне придется убить и тебя! Выбирай, сталкер...";
        DescriptionTask = "...";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        SubjectQuest = true;
        MapName = "Military";
    }
}
//Сдача детектора, выдается награда
public class TaskAdditionalMercenaryLifeDetector0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the detector chain. It pays 1500 and has a placeholder description.
    /// </summary>
    public TaskAdditionalMercenaryLifeDetector0()
    {
        NameTask = "Детектор наемников";
        TextTask = "Здоров! \nКак дела с вещицей нашей? Доставил? Неплохо! Неисправна, это конечно, хуже, но наши мастера ее в жизнь вернуть на раз... А, "+
                   "Мутный, значит к праотцам отправился? Ну, туда ему и дорога, моим людям меньше мороки будет, да и остальным наука.\nПринимай "+
                   "оплату, бродяга. Как появится, работенка, для тебя - придержу. Бывай!";
        DescriptionTask = "...";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 1500;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Найти отряд наемников
public class TaskAdditionalMercenaryGroup : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the six-class missing-squad chain (this class, then suffixes 0 to 5). It has
    /// no quest item and does not set SubjectQuest. The point is "Т-64" on RedForest.
    /// </summary>
    public TaskAdditionalMercenaryGroup()
    {
        NameTask = "Пропавший отряд";
        // The hero name is built into the text at construction time, in the same way as in the
        // other PlayerPrefs stages.
        TextTask = "Привет, "+ PlayerPrefs.GetString("HeroName") +"! Работенка для тебя нашлась.\nОдин из наших отрядов пропал при "+
                   "выполнении очередной работы. Следа от них не осталось, будто сквозь землю провалились! Необходимо выяснить, "+
                   "что с ними случилось. Последний раз их видели в районе брошенного танка Т-64, в глубине Рыжего леса. "+
                   "И поторопись, дружище, возможно от твоей расторопности могут зависеть их жизни...";
        DescriptionTask = "Отыскать пропавший отряд наемников или информацию о нем.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        NamePointTask = "Т-64";
        MapName = "RedForest";
    }
}
//Ученые у аномалии: получить запасное оборудование
public class TaskAdditionalMercenaryGroup0 : ConstructorTasks
{
    /// <summary>
    /// First stage from the scientists' side. It moves the point to the bunker on the Amber map and
    /// sets ScannerSplitter as the quest item.
    /// </summary>
    public TaskAdditionalMercenaryGroup0()
    {
        NameTask = "Пространственная аномалия";
        TextTask = "Привет, наемник! Мы давно наблюдаем за этой аномалией. В последнее время " +
            "датчики аномальной активности здесь зашкаливают. У местечка и так дурная слава, а после того как здесь стали пропадать "+
            "сталкеры, крайне мало смельчаков решаются заглядывать сюда. И действительно, "+
            "как показывают наши исследования, ни то что в аномалии, но и рядом с ней, стало находиться крайне опасно.\nОтряда наемников мы здесь не видели, но наша "+
            "радиостанция постоянно транслирует запросы о помощи. Так вот ведь еще какая штука! Стоит перенести радиостанцию на сто метров подальше, так радиосигнал тут же "+
            "пропадает.\nНаши исследования показывают, что в двух метрах над танком, имеется скопление до этого неизвестной формы материи. С помощью сконструированного "+
            "нами оборудования, мы можем, расщепить эту материю. Возможно, это откроет секрет исчезновения сталкеров.\nНо вот беда, во время последнего эксперимента, часть оборудования "+
            "вышла из строя, и прежде, чем мы сможем продолжить, его заменить.\nЕсли ты доставишь запасное оборудование с нашей базы на Янтаре, мы будем очень признательны, а ты "+
            "возможно сможешь получить информацию о своей группе.";
        // The description ends with a colon and a space, and no item name follows it in this
        // class.
        DescriptionTask = "Получить: ";
        QuestSubject = new ScannerSplitter();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        // The scientist portrait iconEcologGreen256 is used again by
        // TaskAdditionalMercenaryGroup2.
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconEcologGreen256");
        //Состояние: выдана дополнительная задача
        AdditionalTask = true;
        SubjectQuest = true;
        NamePointTask = "Бункер ученых";
        MapName = "Amber";
    }
}
//Задача по доставке запчастей экологу
public class TaskAdditionalMercenaryGroup1 : ConstructorTasks
{
    /// <summary>
    /// Delivery stage. It keeps ScannerSplitter as the quest item, but the point goes back to
    /// "Т-64" on RedForest, and it uses its own portrait path.
    /// </summary>
    public TaskAdditionalMercenaryGroup1()
    {
        NameTask = "Сканер-расщепитель";
        TextTask = "Добрый день!\nВас прислал мой аспирант? Как продвигается исследование? Ну что же, запасное оборудование, конечно же, имеется... "+
            "Однако передайте коллегам, что если и оно выйдет из строя из-за перегрузок, то все работы придется приостановить... "+
            "В противном случае никто не решится предсказать результат эксперимента с попыткой расщепления материи. В конце концов, это может "+
            "привести к новой катастрофе...";
        DescriptionTask = "Доставить: ";
        QuestSubject = new ScannerSplitter();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/saharov128");
        AdditionalTask = true;
        SubjectQuest = true;
        NamePointTask = "Т-64";
        MapName = "RedForest";
    }
}
//Задача по исследованиям аномалии
public class TaskAdditionalMercenaryGroup2 : ConstructorTasks
{
    /// <summary>
    /// Experiment stage. The quest item is reset to EmptySlotItem. SubjectQuest is not set here or
    /// on the rest of this chain, so it keeps the base-class value.
    /// </summary>
    public TaskAdditionalMercenaryGroup2()
    {
        NameTask = "Начало эксперимента";
        TextTask = "Вы доставили оборудование?\nПрекрасно! Последние исследования показали, что перед нами разновидность пространственной аномалии. Мы можем возобновить "+
            "наши работы, но рекомендую покинуть эту точку на время эксперимента. Кто знает, что сюда вывалится с ''той'' стороны!";
        DescriptionTask = "Покинуть аномалию на время эксперимента";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconEcologGreen256");
        AdditionalTask = true;
        NamePointTask = "Т-64";
        MapName = "RedForest";
    }
}
//Согласие помочь наемникам
public class TaskAdditionalMercenaryGroup3 : ConstructorTasks
{
    /// <summary>
    /// Fight stage at the same "Т-64" point. The hero name is inserted partway through the text.
    /// </summary>
    public TaskAdditionalMercenaryGroup3()
    {
        NameTask = "Помощь наемникам";
        TextTask = "А, мля!.. Где мы?\nВот, блин, чудеса Зоны!\nВнимание! Мутанты! Бей их!\nЭй, "
                   + PlayerPrefs.GetString("HeroName") + "!\nНаши бойцы изранены, здесь кровосос! Помоги нам отбиться!";
        DescriptionTask = "Помочь наемникам отбиться от кровососа";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        NamePointTask = "Т-64";
        MapName = "RedForest";
    }
}
//Задача завершена
public class TaskAdditionalMercenaryGroup4 : ConstructorTasks
{
    /// <summary>
    /// Stage where the squad is found. RewardMoney is 0 and the point moves to the bridge, and the
    /// description tells the player to go there for the reward.
    /// </summary>
    public TaskAdditionalMercenaryGroup4()
    {
        NameTask = "Отряд наемников найден";
        TextTask = "Спасибо, дружище! Во век не забудем твоей помощи!\nМы выполняли очередную работу в этом районе, ну и как бывает в Зоне, на "+
                   "нас напала стая слепых псов. Валили на нас десятками. Ближайшим укрытием оказался этот танк, будь он не ладен! Как только мы к "+
                   "нему приблизились, случился выброс, нас подбросило и затянуло в неизвестную до этого местность. Аномальной активности там не было, от "+
                   "выброса не осталось и следа... Но вот мутантов, пруд пруди!  Не знаю, сколько времени мы провели в этом адском месте... Половина группы "+
                   "погибла, вторая половина измотана до предела. Как выбраться сумели, понять не могу!\nТеперь мы будем пробиваться к Мосту на Лиманск. Бывай, "+
                   "" + PlayerPrefs.GetString("HeroName") + "! Может свидимся еще... ";
        DescriptionTask = "Получить награду на точке ''Мост в Лиманск''";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        NamePointTask = "Мост в Лиманск";
        MapName = "RedForest";
    }
}
//Получение награды
public class TaskAdditionalMercenaryGroup5 : ConstructorTasks
{
    /// <summary>
    /// Reward stage of the missing-squad chain. It pays 3000. Its NameTask is identical to
    /// TaskAdditionalMercenaryGroup4's, so the title alone cannot tell the two stages apart.
    /// </summary>
    public TaskAdditionalMercenaryGroup5()
    {
        NameTask = "Отряд наемников найден";
        TextTask = "Здорово, боец!\nТы вытащил моих людей, отличная работа. Жаль только, толковых ребят мало осталось.\nТеперь о делах насущных. После "+
                    "последних событий нам необходимо пополнение. Если есть желание, вступай в мой отряд и за работу. Бойцы тебя примут... "+
                    "Работы будет предостаточно, например по захвату и удержанию близлежащих точек, но это работенка для членов группировки.\nНу? Что скажешь?";
        DescriptionTask = "...";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 3000;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
        AdditionalTask = true;
        NamePointTask = "Мост в Лиманск";
        MapName = "RedForest";
    }
}
//Поход за провизией
public class TaskAdditionalArmFood : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the food chain, with StewItem as the quest item. The text asks for about five
    /// cans, but no count field is set in this class.
    /// </summary>
    public TaskAdditionalArmFood()
    {
        NameTask = "Принести съедобные припасы";
        TextTask = "Сидим здесь уже вторую неделю. Ни тебе поспать нормально, ни помыться! "+
                   "Да что уж там, консервы уже на исходе. Если найдешь, к примеру, тушенку, "+
                   "банок пять, так тащи сюда, а то пока паек доставят, мои солдатики "+
                   "ноги протянут. Лады?";
        DescriptionTask = "Принести ";
        QuestSubject = new StewItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharBerill128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Выдается награда
public class TaskAdditionalArmFood0 : ConstructorTasks
{
    /// <summary>
    /// Closing stage of the food chain. Unlike other closing stages, it keeps StewItem as
    /// QuestSubject. RewardMoney is 0.
    /// </summary>
    public TaskAdditionalArmFood0()
    {
        NameTask = "Солдатский паек";
        TextTask = "Душевно, брат! На сытый желудок и в Зоне веселее. Захаживай к нам, если, что...";
        DescriptionTask = string.Empty;
        QuestSubject = new StewItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharBerill128");
        AdditionalTask = true;
        SubjectQuest = true;
    }
}
//Дополнительная задача: Найти отряд разведки
public class TaskAdditionalScoutReport : ConstructorTasks
{
    /// <summary>
    /// Issue stage of the scout-report chain. It has no quest item, no map and no point, and it
    /// does not set SubjectQuest.
    /// </summary>
    public TaskAdditionalScoutReport()
    {
        NameTask = "Найти отряд разведчиков";
        TextTask = "Командование отправило группу разведчиков на Радар, после последнего выброса они перестали выходить "+
        "на связь. Задача отряда: составить подробный отчет о численности противника на Радаре, его расположении... "+
        "Твоя задача: найти пропавший отряд разведчиков, живыми или мертвыми, и доставить доклад "+
        "на ближайшую точку, подконтрольную военным. Если ты согласишься, мои люди перестанут тебя атаковать. Выполняй поручение или проваливай!";
        DescriptionTask = "Принести отчет разведчиков";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharBerill128");
        AdditionalTask = true;
    }
}
//Отчет разведчика
public class TaskAdditionalScoutReport0_1 : ConstructorTasks
{
    /// <summary>
    /// Second stage of the scout-report chain. Its portrait depends on the contents of
    /// Data.CharacterD at the moment of construction.
    /// </summary>
    public TaskAdditionalScoutReport0_1()
    {
        NameTask = "Доставить отчет разведчиков";
        TextTask = "Как видно ''Стоянка на камнях'' проклята всеми мутантами Зоны... Уж слишком часто тут гибнут бойцы. "+
        "Среди трупов наемников, пара погибших солдат. Как видно это наши разведчики. Необходимо осмотреть тайник на "+
        "точке, отыскать доклад и доставить его разведчиков на ближайшую точку, подконтрольную военным.";
        DescriptionTask = "Найти на точке отчет разведчиков, доставить его на ближайшую военную точку.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        if (Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else
        {
            ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharBerill128");
        }
        AdditionalTask = true;
    }
}
