using System.Linq;
using Xunit;

/// <summary>The hero's equipment screen: item cards, equip and unequip, consumables, drop, documents, reload, weight.</summary>
public class EquipmentTests : GameTest
{
    static Character Hero { get { return Data.CharacterD[0]; } }

    /// <summary>A new Stalker game at the hero's first turn, optionally with items put into free backpack slots, then the equipment screen.</summary>
    string OpenEquipment(params ItemData[] extra)
    {
        NewGame();
        Run("tap 640 360", "tap 640 360");
        for (int i = 0; i < extra.Length; i++) Hero.CharBackpack[11 + i] = extra[i];
        return Run("tap InvBut", "screen");
    }

    string Card(string slot) { return Run("click " + slot, "screen"); }

    [Fact]
    public void EquipmentScreenOpensAndCloses()
    {
        string screen = OpenEquipment();
        Assert.Contains("NameGG \"Странник\"", screen);
        Assert.Contains("CashGG \"1800 Ru\"", screen);
        Assert.Contains("Icon [image Sprites/Subject/aptechkaArm]", screen);
        Assert.Contains("Stack \"30\"", screen);
        Assert.Contains("Icon [image Sprites/Suit/LeatherJacket]", screen);
        Assert.DoesNotContain("InvBut", screen);
        screen = Run("click QuitGG", "screen");
        Assert.DoesNotContain("NewEquipmentPanel", screen);
        Assert.Contains("image Sprites/IconGUI/InvBut", screen);
        Assert.True(Inventory._Equipment);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void ItemCardShowsTheItemAndItsActions()
    {
        OpenEquipment();
        string card = Card("EquipmentBackpack8");
        Assert.Contains("NameSubject \"Аптечка армейская\"", card);
        Assert.Contains("Специализированный армейский медицинский набор.", card);
        Assert.Contains("\"Вес: 0.25 кг. Лечение: 33. Кровотечение: -3. \"", card);
        Assert.Contains("Caption \"Использовать\"", card);
        Assert.Contains("Caption \"Выбросить\"", card);
        Assert.Equal("Аптечка армейская", CharacterMotion.SlotSubject.NameSubject);
        card = Card("WeaponGG");
        Assert.Contains("Исправность: 100%. Кол-во патронов: 8 шт.", card);
        Assert.Contains("Caption \"Разрядить\"", card);
        Assert.Contains("Caption \"Убрать\"", card);
        Assert.DoesNotContain("Caption \"Использовать\"", card);
        card = Card("EquipmentBackpack10");
        Assert.Contains("Количество: 30 шт. Вес: 0.06", card);
        Assert.DoesNotContain("InventoryInformation", Run("click DescriptionQuit", "screen"));
        // An empty slot opens no card.
        Assert.DoesNotContain("InventoryInformation", Card("EquipmentBackpack15"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void SuitWeaponDetectorAndArtefactGoOnAndOff()
    {
        OpenEquipment(new SevaSuit(), new AK74(), new JellyfishArtefact());
        // The jacket has no artefact container: the artefact is refused.
        Run("click EquipmentBackpack13", "tap Использовать");
        Assert.Contains("Нет контейнеров для артефактов!", Screen());
        Run("click Close", "click DescriptionQuit");
        Run("click EquipmentBackpack11", "tap Использовать");
        Assert.Equal("Комбинезон Сева", Hero.SuitChar.NameSubject);
        Assert.Equal("Кожаная куртка", Hero.CharBackpack[11].NameSubject);
        Run("click EquipmentBackpack12", "tap Использовать");
        Assert.Equal("АК 74", Hero.WeaponChar.NameSubject);
        Assert.Equal("ПМ", Hero.CharBackpack[12].NameSubject);
        Run("click EquipmentBackpack9", "tap Использовать");
        Assert.Equal("Детектор ''Отклик''", Hero.DetectorChar.NameSubject);
        Assert.Equal("None", Hero.CharBackpack[9].NameSubject);
        Run("click EquipmentBackpack13", "tap Использовать");
        string screen = Run("tap Контейнер №2", "screen");
        Assert.Equal("Медуза", Hero.ArtContainers[1].NameSubject);
        Assert.Equal("None", Hero.CharBackpack[13].NameSubject);
        Assert.Contains("Icon [image Sprites/Suit/Seva", screen);
        Run("click ArtGG1", "tap Убрать");
        Assert.Equal("None", Hero.ArtContainers[1].NameSubject);
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "Медуза");
        Run("click DetectorGG", "tap Убрать", "click WeaponGG", "tap Убрать");
        Assert.Equal("None", Hero.DetectorChar.NameSubject);
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "Детектор ''Отклик''");
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "АК 74");
        Assert.Empty(Game.Errors);
    }
}
