/*
 * Builds a readable quest document: name, icon, inventory sound, price 1000, weight 0.01 and the
 * QuestSubject type, plus a long TextOfDocument holding the note body. It shares MutantPartBase
 * with the creature drops and detectors, and only the type and document text set it apart.
 */
using UnityEngine;

public class StalkerNotesDocument : MutantPartBase
{
    //Записки сталкера
    public StalkerNotesDocument()
    {
        // The number is part of the display name itself; no separate field holds it.
        NameSubject = "Записки сталкера N0003";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/dokuments_0");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        // The description is only a short hint. The readable content sits in TextOfDocument below.
        DescriptionSubject = "Видимо заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        // Typed QuestSubject, unlike KhmuryNote, which carries a document text too but is typed
        // InformationSubject.
        TypeSubj = ItemData.TypeSubject.QuestSubject;

        // Each \n separates paragraphs, so the body shows as three paragraphs: the first two
        // literals end with \n and the last has none.
        TextOfDocument = "Сегодня было 26 июня 2010 года. Несмотря на все прогнозы, Украина так и не вступила в НАТО, и закрыла Зону от всех иностранных спецслужб и военных. Собственные войска, охранявшие зону, не слишком ревностно исполняли свои обязанности. Солдатам-срочникам не платили, и вход на Зону стоил 100 гривен – мелочь для удачливого сталкера, так же как и для шпиона. Впрочем, агенты иностранной разведки не лазили в Зону, они предпочитали довольствоваться рассказами сталкеров, и платили наличными за артефакты, вынесенные оттуда.\n" +
                             "Если бы Зона была расположена не в Украине, попасть туда было бы намного сложнее – спецслужбы наглухо отгородили бы её от остального мира. К счастью для сталкеров, этого не произошло, и многие из них ходили в Зону как на работу… Зона любит сюрпризы, и после каждого всплеска активности закрывались одни и открывались другие комариные плеши; пара безвредных холмов становились мясорубкой, и судьба сталкера, попавшего между ними, была незавидна.\n" +
                             "Зона... Она не жалует чужаков, вторгающихся на её территорию. Но существуют способы сделаться «незаметным» для неё. Во - первых, в Зоне нельзя кричать и вообще шуметь. Крики и шум привлекут к вам нежелательных гостей – стражей спокойствия Зоны.Во - вторых, в Зоне нет места эмоциям.Здесь гораздо легче выжить уравновешенному и спокойному человеку, чем неуравновешенному.Зона чувствует, что у человека на душе, и ловушка, сработавшая на человека с нечистой совестью может игнорировать того, чья совесть чиста. В третьих, в Зоне нельзя бежать. Если ловушка захлопнулась – бег не поможет, если же нет – от неё можно спокойно уйти. Вообще все в Зоне подчинено особому ритму, и тому, кто научился вживаться в особую атмосферу этого места нечего бояться – нужно только внимательно глядеть по сторонам.";
    }
}
