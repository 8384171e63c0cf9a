/*
 * Defines one mutable data record for every inventory item, and a set of item subclasses whose
 * constructors fill in that record. Each subclass constructor assigns its stats through the
 * inherited property setters and loads its textures and sounds with Resources.Load at construction
 * time. Construction runs in a fixed order: ItemData's field initializers first, then the BaseItem
 * constructor where one is in the chain, then the subclass constructor. Later assignments
 * overwrite earlier ones. No state is shared between instances. State is the only property whose
 * setter does more than store the value.
 */
using UnityEngine;

/// <summary>
/// One shape serves suits, weapons, grenades, consumables and documents alike. Which fields matter
/// depends on TypeSubj, and any field that a given item kind does not use keeps its initializer or
/// type default. Apart from State, no setter checks its input, so negative costs, weights or counts
/// are stored as given.
/// </summary>
public class ItemData
{
        private Texture2D textureSubject;

        private Texture2D textureSubjectSniper;

        private Texture2D iconCharacter;

        private Texture2D iconCharacterDead;

        private Texture2D fireButton;

        private Texture2D cartridgesImage;

        /// <summary>
        /// Of the string fields, only this one, nameSubject, descriptionSubject and the two
        /// installation names start as "None". The other string fields, textOfDocument and
        /// cartridgeType, have no initializer and start null. Code reading them on an item that
        /// never set them gets null, not "None".
        /// </summary>
        private string ingNameSubject = "None";

        private AudioClip audioSlot;

        private AudioClip audioFire;

        private AudioClip audioReload;

        private int costSubject;

        private string textOfDocument;

        private float weightSubject;

        private float weightUpGrade;

        /// <summary>
        /// Starts as TypeSubject.None because None is that enum's first member, value 0. So an item
        /// that never sets TypeSubj, such as DefaultSuit, reports None.
        /// </summary>
        private TypeSubject typeSubject;

        private string nameSubject = "None";

        private string descriptionSubject = "None";

        private float protection;

        private float upGrade;

        private float damage;

        private int range;

        private int minRange;

        private int xRayProtection;

        private int xRaySanitation;

        private int xrayNegatife;

        /// <summary>
        /// Starts at 100, the top of the 0 to 100 range that the State setter keeps. A new item is
        /// therefore at full condition until something assigns State.
        /// </summary>
        private float state = 100f;

        private int cartridge;

        private int cartridgeInMagazineFull;

        /// <summary>
        /// Defaults to 0.3 for every item. Among the constructors here, only DefaultSuit and
        /// SweaterSuit set it to 0. All the other suits keep 0.3 because they never assign Wear.
        /// </summary>
        private float wear = 0.3f;

        private float rateOfFire;

        /// <summary>
        /// Starts at 1, so a freshly built item counts as a single unit. The setter stores any
        /// value, including 0 or a negative number.
        /// </summary>
        private int stack = 1;

        private bool automaticFire;

        private bool sightInstallation = false;

        private bool possibilityOfInstallation = false;

        private string nameOfSightInstallation = "None";

        private bool grenadeInstallation = false;

        private bool grenadePossibilityOfInstallation = false;

        private string nameOfGrenadeInstallation = "None";

        private int protectionFromEject;

        /// <summary>
        /// Stored as a count rather than a flag. The shown constructors set it to 1 for
        /// AnomalousJacket, SunsetSuit, ArmorSuitOne and ChN1Vest, and leave it at 0 for every
        /// other suit.
        /// </summary>
        private int artContainer;

        /// <summary>
        /// Starts false. Among the shown items, only AnomalousJacket sets it to true.
        /// </summary>
        private bool singModification = false;

        private string cartridgeType;

        private TypeGrenade typeGrenade;

        private int doping;

        private float sanitation;

        private float bleeding;

        private float force;

        private int hunger;

        private int thirst;

        private int psiProtection;

        /// <summary>
        /// Has no initializer, so it starts at the enum's value 0. That is TypeWeapon.Weapon, not
        /// None, because Weapon is listed first in TypeWeapon. BaseItem overwrites it with None,
        /// but ArmorItem subclasses never touch it and keep Weapon.
        /// </summary>
        private TypeWeapon typeWeapon;

        public TypeWeapon Type_Weapon
        {
            get
            {
                return this.typeWeapon;
            }
            set
            {
                this.typeWeapon = value;
            }
        }

        public string CartridgeType
        {
            get
            {
                return this.cartridgeType;
            }
            set
            {
                this.cartridgeType = value;
            }
        }

        public bool SingModification
        {
            get
            {
                return this.singModification;
            }
            set
            {
                this.singModification = value;
            }
        }

        public float WeightUpGrade
        {
            get
            {
                return this.weightUpGrade;
            }
            set
            {
                this.weightUpGrade = value;
            }
        }

        public float UpGrade
        {
            get
            {
                return this.upGrade;
            }
            set
            {
                this.upGrade = value;
            }
        }

        public int ArtContainer
        {
            get
            {
                return this.artContainer;
            }
            set
            {
                this.artContainer = value;
            }
        }

        public int ProtectionFromEject
        {
            get
            {
                return this.protectionFromEject;
            }
            set
            {
                this.protectionFromEject = value;
            }
        }

        /// <summary>
        /// The property name has a lowercase "g" while the backing field is
        /// nameOfGrenadeInstallation. Callers must use this exact spelling, since C# member names
        /// are case-sensitive.
        /// </summary>
        public string NameOfgrenadeInstallation
        {
            get
            {
                return this.nameOfGrenadeInstallation;
            }
            set
            {
                this.nameOfGrenadeInstallation = value;
            }
        }

        public bool GrenadePossibilityOfInstallation
        {
            get
            {
                return this.grenadePossibilityOfInstallation;
            }
            set
            {
                this.grenadePossibilityOfInstallation = value;
            }
        }

        public bool GrenadeInstallation
        {
            get
            {
                return this.grenadeInstallation;
            }
            set
            {
                this.grenadeInstallation = value;
            }
        }

        public string NameOfSightInstallation
        {
            get
            {
                return this.nameOfSightInstallation;
            }
            set
            {
                this.nameOfSightInstallation = value;
            }
        }

        public bool PossibilityOfInstallation
        {
            get
            {
                return this.possibilityOfInstallation;
            }
            set
            {
                this.possibilityOfInstallation = value;
            }
        }

        public bool SightInstallation
        {
            get
            {
                return this.sightInstallation;
            }
            set
            {
                this.sightInstallation = value;
            }
        }

        /// <summary>
        /// Plain pass-through. Any limit on stack size has to be enforced by whoever assigns it.
        /// </summary>
        public int Stack
        {
            get
            {
                return this.stack;
            }
            set
            {
                this.stack = value;
            }
        }

        public float RateOfFire
        {
            get
            {
                return this.rateOfFire;
            }
            set
            {
                this.rateOfFire = value;
            }
        }

        public AudioClip AudioFire
        {
            get
            {
                return this.audioFire;
            }
            set
            {
                this.audioFire = value;
            }
        }

        public AudioClip AudioReload
        {
            get
            {
                return this.audioReload;
            }
            set
            {
                this.audioReload = value;
            }
        }

        public AudioClip AudioSlot
        {
            get
            {
                return this.audioSlot;
            }
            set
            {
                this.audioSlot = value;
            }
        }

        public bool AutomaticFire
        {
            get
            {
                return this.automaticFire;
            }
            set
            {
                this.automaticFire = value;
            }
        }

        public int CartridgeInMagazineFull
        {
            get
            {
                return this.cartridgeInMagazineFull;
            }
            set
            {
                this.cartridgeInMagazineFull = value;
            }
        }

        public int Cartridge
        {
            get
            {
                return this.cartridge;
            }
            set
            {
                this.cartridge = value;
            }
        }

        public int XRayProtection
        {
            get
            {
                return this.xRayProtection;
            }
            set
            {
                this.xRayProtection = value;
            }
        }

        public int XRaySanitation
        {
            get
            {
                return this.xRaySanitation;
            }
            set
            {
                this.xRaySanitation = value;
            }
        }

        public int XrayNegatife
        {
            get
            {
                return this.xrayNegatife;
            }
            set
            {
                this.xrayNegatife = value;
            }
        }

        public int PsiProtection
        {
            get
            {
                return this.psiProtection;
            }
            set
            {
                this.psiProtection = value;
            }
        }

        public float Sanitation
        {
            get
            {
                return this.sanitation;
            }
            set
            {
                this.sanitation = value;
            }
        }

        public float Bleeding
        {
            get
            {
                return this.bleeding;
            }
            set
            {
                this.bleeding = value;
            }
        }

        public float Force
        {
            get
            {
                return this.force;
            }
            set
            {
                this.force = value;
            }
        }

        /// <summary>
        /// The only property with a guarded setter. After any assignment the stored value lies
        /// within 0 to 100 inclusive, so readers can rely on that range without clamping again.
        /// </summary>
        public float State
        {
            get
            {
                return this.state;
            }
            set
            {
                // The guard tests the currently stored value, not the incoming one. The field
                // starts at 100 and every set clamps afterwards, so the stored value is normally
                // already in range and the new value is written. The clamping is then done by the
                // two checks below, after the raw value has been stored.
                if (this.state >= 0f && this.state <= 100f)
                {
                    this.state = value;
                }
                // Example: with state at 80, setting -20 first stores -20. This check then raises
                // it to 0.
                if (this.state < 0f)
                {
                    this.state = 0f;
                }
                // Example: with state at 100, setting 150 first stores 150. This check then lowers
                // it to 100. Setting 42.5 passes both checks unchanged.
                if (this.state > 100f)
                {
                    this.state = 100f;
                }
            }
        }

        public float Protection
        {
            get
            {
                return this.protection;
            }
            set
            {
                this.protection = value;
            }
        }

        public int Doping
        {
            get
            {
                return this.doping;
            }
            set
            {
                this.doping = value;
            }
        }

        public string IngNameSubject
        {
            get
            {
                return this.ingNameSubject;
            }
            set
            {
                this.ingNameSubject = value;
            }
        }

        public string NameSubject
        {
            get
            {
                return this.nameSubject;
            }
            set
            {
                this.nameSubject = value;
            }
        }

        public string TextOfDocument
        {
            get
            {
                return this.textOfDocument;
            }
            set
            {
                this.textOfDocument = value;
            }
        }

        public Texture2D TextureSubject
        {
            get
            {
                return this.textureSubject;
            }
            set
            {
                this.textureSubject = value;
            }
        }

        public Texture2D TextureSubjectSniper
        {
            get
            {
                return this.textureSubjectSniper;
            }
            set
            {
                this.textureSubjectSniper = value;
            }
        }

        public Texture2D IconCharacter
        {
            get
            {
                return this.iconCharacter;
            }
            set
            {
                this.iconCharacter = value;
            }
        }

        public Texture2D IconCharacterDead
        {
            get
            {
                return this.iconCharacterDead;
            }
            set
            {
                this.iconCharacterDead = value;
            }
        }

        public Texture2D FireButton
        {
            get
            {
                return this.fireButton;
            }
            set
            {
                this.fireButton = value;
            }
        }

        public Texture2D CartridgesImage
        {
            get
            {
                return this.cartridgesImage;
            }
            set
            {
                this.cartridgesImage = value;
            }
        }

        public int CostSubject
        {
            get
            {
                return this.costSubject;
            }
            set
            {
                this.costSubject = value;
            }
        }

        public string DescriptionSubject
        {
            get
            {
                return this.descriptionSubject;
            }
            set
            {
                this.descriptionSubject = value;
            }
        }

        public float WeightSubject
        {
            get
            {
                return this.weightSubject;
            }
            set
            {
                this.weightSubject = value;
            }
        }

        /// <summary>
        /// Exposes typeSubject under a shorter name. Subclasses assign the nested TypeSubject enum
        /// values through it without qualification, because nested types are inherited members of
        /// ItemData.
        /// </summary>
        public TypeSubject TypeSubj
        {
            get
            {
                return this.typeSubject;
            }
            set
            {
                this.typeSubject = value;
            }
        }

        /// <summary>
        /// Like TypeSubj, a shortened name over typeGrenade. The default is TypeGrenade.None
        /// because None is that enum's first member.
        /// </summary>
        public TypeGrenade TypeGren
        {
            get
            {
                return this.typeGrenade;
            }
            set
            {
                this.typeGrenade = value;
            }
        }

        public float Damage
        {
            get
            {
                return this.damage;
            }
            set
            {
                this.damage = value;
            }
        }

        public int Range
        {
            get
            {
                return this.range;
            }
            set
            {
                this.range = value;
            }
        }

        public int MinRange
        {
            get
            {
                return this.minRange;
            }
            set
            {
                this.minRange = value;
            }
        }

        public float Wear
        {
            get
            {
                return this.wear;
            }
            set
            {
                this.wear = value;
            }
        }

        public int Hunger
        {
            get
            {
                return this.hunger;
            }
            set
            {
                this.hunger = value;
            }
        }

        public int Thirst
        {
            get
            {
                return this.thirst;
            }
            set
            {
                this.thirst = value;
            }
        }

        /// <summary>
        /// Nested inside ItemData, so code outside the class hierarchy refers to it as
        /// ItemData.TypeGrenade. None comes first and is therefore the default value.
        /// </summary>
        public enum TypeGrenade
        {
            None,

            NATO,

            USSR
        }

        /// <summary>
        /// None is the first member, value 0, and is what an unset typeSubject holds. The member
        /// Catridge is spelled as shown, and callers must use that spelling. Reordering members
        /// would change the numeric value behind each item kind and the default of unset fields.
        /// </summary>
        public enum TypeSubject
        {
            None,

            Suit,

            Weapon,

            Artefact,

            Detector,

            MutantsSubject,

            OtherSubject,

            QuestSubject,

            Grenade,

            Catridge,

            Money,

            InformationSubject
        }

        /// <summary>
        /// None is the third member, not the first, so an unset typeWeapon reads as Weapon. Code
        /// that constructs items must assign Type_Weapon explicitly to get None, as BaseItem does.
        /// </summary>
        public enum TypeWeapon
        {
            Weapon,

            Gun,

            None,

            Control
        }
}

/// <summary>
/// Base for items that need neutral defaults. Its constructor runs before any subclass constructor,
/// so subclasses can overwrite any of these assignments.
/// </summary>
public class BaseItem : ItemData
{
	public BaseItem()
	{
		// Reassigns "None", which the field initializer has already set. Any derived constructor
		// that assigns NameSubject later replaces it.
		NameSubject = "None";
		CostSubject = 0;
		// Replaces the field's "None" initializer with an empty string, so a BaseItem description
		// shows nothing rather than the word None.
		DescriptionSubject = string.Empty;
		WeightSubject = 0f;
		TypeSubj = TypeSubject.None;
		// Needed because typeWeapon would otherwise start at 0, which is TypeWeapon.Weapon.
		// Without this line, every plain item would report a weapon subtype.
		Type_Weapon = TypeWeapon.None;
	}
}

/// <summary>
/// Represents an unoccupied slot. Its constructor runs after BaseItem's, so several assignments
/// here repeat values BaseItem already set, and the type fields stay None.
/// </summary>
public class EmptySlotItem : BaseItem
{
	public EmptySlotItem()
	{
		NameSubject = "None";
		// Resources.Load returns null when nothing exists at the path, and casting null gives a
		// null Texture2D. An asset of another type at that path would make the cast throw
		// InvalidCastException. CartridgesImage below loads the same path a second time.
		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
		CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
		CostSubject = 0;
		DescriptionSubject = string.Empty;
		WeightSubject = 0f;
		TypeSubj = TypeSubject.None;
	}
}

/// <summary>
/// Derives from ItemData directly, not from BaseItem. Suits therefore start from the field
/// initializers only: Type_Weapon stays Weapon, Wear is 0.3, and the description is "None" until a
/// constructor sets it.
/// </summary>
public class ArmorItem : ItemData
{
}

/// <summary>
/// Neutral suit with zero protection, cost and weight. It never sets TypeSubj, so it stays
/// TypeSubject.None, unlike the real suits, which set Suit.
/// </summary>
public class DefaultSuit : ArmorItem
{
	public DefaultSuit()
	{
		NameSubject = "None";
		// Uses the same empty-slot image as EmptySlotItem for both textures, so an unsuited
		// character shows an empty slot picture.
		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
		CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
		// Borrows SweaterSuit's character icon, so the portrait looks the same with no suit or
		// with a sweater.
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharSweater");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		// Loads the slot sound from the Sound/Suit folder. All the other suits load
		// Sound/weapons/generic_draw.
		AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
		CostSubject = 0;
		DescriptionSubject = string.Empty;
		WeightSubject = 0f;
		Protection = 0f;
		// Overrides the 0.3 wear default to 0. Besides SweaterSuit, this is the only suit that
		// changes it.
		Wear = 0f;
	}
}

public class SweaterSuit : ArmorItem
{
	/// <summary>
	/// Starting outfit: zero cost and zero bullet protection, but marked as a Suit with
	/// ProtectionFromEject 1 and a small weight.
	/// </summary>
	public SweaterSuit()
	{
		NameSubject = "Свитер";
		// This constructor, unlike DefaultSuit, never assigns CartridgesImage, so that texture
		// stays null for this item.
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharSweater");
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/Sweater");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 0;
		DescriptionSubject = "Старый, изношенный свитер. Правда, еще неплохо греет, ...";
		WeightSubject = 0.3f;
		Protection = 0f;
		ProtectionFromEject = 1;
		TypeSubj = TypeSubject.Suit;
		Wear = 0f;
	}
}

public class LeatherJacket : ArmorItem
{
	/// <summary>
	/// Cheapest paid suit. Protection 10 and ProtectionFromEject 1, with no artifact container;
	/// ArtContainer keeps its default of 0.
	/// </summary>
	public LeatherJacket()
	{
		NameSubject = "Кожаная куртка";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/LeatherJacket");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket256");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 900;
		DescriptionSubject = "Обычная одежда начинающего сталкера. Практически не спасает носителя ни от пуль, ни от аномалий, ни от остальных напастей зоны, но удобна в ношении. Контейнер для артефактов доступен после модернизации.";
		WeightSubject = 1.8f;
		Protection = 10f;
		ProtectionFromEject = 1;
		TypeSubj = TypeSubject.Suit;
	}
}

public class AnomalousJacket : ArmorItem
{
	/// <summary>
	/// Uses LeatherJacket's textures and icon, so it is told apart only by its stats. Compared with
	/// LeatherJacket, it adds PsiProtection 1, Sanitation 1, ArtContainer 1 and SingModification
	/// true, at a lower weight.
	/// </summary>
	public AnomalousJacket()
	{
		NameSubject = "Аномальная куртка";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/LeatherJacket");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket256");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 2000;
		DescriptionSubject = "Кожаная куртка, длительное время, пролежавшая в аномалии. Поговаривали, что она была снята с погибшего в аномалии сталкера. Обрела свойство ускорять метаболизм, тем самым помогает быстрее затягивать раны. Установлен контейнер для артефактов. Уникальный экземпляр.";
		WeightSubject = 1.6f;
		Protection = 10f;
		ProtectionFromEject = 1;
		TypeSubj = TypeSubject.Suit;
		PsiProtection = 1;
		ArtContainer = 1;
		Sanitation = 1f;
		// The only shown constructor that sets this flag. Code that checks SingModification will
		// treat this jacket differently from every other suit here.
		SingModification = true;
	}
}

public class BanditJacket : ArmorItem
{
	/// <summary>
	/// Mid step above LeatherJacket: Protection 15 against 10, cost 1500 against 900. It has no
	/// artifact container and no X-ray protection.
	/// </summary>
	public BanditJacket()
	{
		NameSubject = "Бандитская куртка";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/BanditJacket");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBanditJacket128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 1500;
		DescriptionSubject = "Традиционная одежда бандита и ренегата. Кожаная куртка со вшитыми броневыми элементами. Обеспечивает некоторую защиту владельца от вредных воздействий - впрочем, крайне недостаточную в суровых условиях Зоны. Контейнер для артефактов доступен после модернизации.";
		WeightSubject = 2.3f;
		Protection = 15f;
		ProtectionFromEject = 1;
		TypeSubj = TypeSubject.Suit;
	}
}

public class LeatherCloak : ArmorItem
{
	/// <summary>
	/// Raises ProtectionFromEject to 2 with Protection 20. It is the first suit in this list with
	/// that ProtectionFromEject value, but it still has no X-ray protection.
	/// </summary>
	public LeatherCloak()
	{
		NameSubject = "Кожанный плащ";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/Cloak");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharCloak128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 2000;
		DescriptionSubject = "Обычный плащ из чёрной кожи. Особенной защиты носителю не обеспечивает, разве что не даст замёрзнуть ночью и смягчит укус слепой собаки. Достаточно неудобен, но, тем не менее, часто используется бандитами - возможно, исключительно из-за внешнего вида.";
		WeightSubject = 3f;
		Protection = 20f;
		ProtectionFromEject = 2;
		TypeSubj = TypeSubject.Suit;
	}
}

public class BanditVeteranSuit : ArmorItem
{
	/// <summary>
	/// First shown suit with XRayProtection 1. Its ProtectionFromEject 2 and Protection 30 sit just
	/// below MercenarySuit's 35.
	/// </summary>
	public BanditVeteranSuit()
	{
		NameSubject = "Бандитский комбинезон";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/BanditVeteran");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBandinVeteran128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 6500;
		DescriptionSubject = "От комбинезона наемников отличается лишь цветовым решением. Характеристики немного хуже и отсутствует противогаз. Среди сталкеров носит неофициальное название - Змей. Обычно его носят ветераны криминального мира.";
		WeightSubject = 3.6f;
		Protection = 30f;
		XRayProtection = 1;
		ProtectionFromEject = 2;
		TypeSubj = TypeSubject.Suit;
	}
}

public class MercenarySuit : ArmorItem
{
	/// <summary>
	/// Same XRayProtection and ProtectionFromEject as BanditVeteranSuit. It differs by Protection
	/// 35, cost 6800 and weight 3.7.
	/// </summary>
	public MercenarySuit()
	{
		NameSubject = "Комбинезон наемника";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/SuitMercenar");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMersenary128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 6800;
		DescriptionSubject = "Комбинезон сталкера из группировки ''Наёмники''. За основу взяты образцы экипировки спецназа западных армий. За счёт специальной обработки ткани усилена устойчивость брони при физическом смещении пластин. По защитным характеристикам немного превосходит армейские бронежилеты в своем классе.";
		WeightSubject = 3.7f;
		Protection = 35f;
		ProtectionFromEject = 2;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
	}
}

public class SunsetSuit : ArmorItem
{
	/// <summary>
	/// Highest cost in the list at 17000, with Protection 52 and an artifact container. Compared
	/// with ArmorSuitOne it has more protection but lower XRayProtection, 1 against 2, and lower
	/// ProtectionFromEject, 2 against 4.
	/// </summary>
	public SunsetSuit()
	{
		NameSubject = "Комбинезон ''Закат''";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/sunset");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/sunset96var");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 17000;
		DescriptionSubject = "Переделанная версия копии сталкерского комбинезона - ''Заря'' умелыми техниками из группировки ''Наёмники''. Такие в основном надевают новички группировки. Характеристики немного лучше, чем у ''донора''. Пользуется популярностью у некоторых ренегатов";
		WeightSubject = 5.2f;
		Protection = 52f;
		ProtectionFromEject = 2;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
		ArtContainer = 1;
	}
}

public class ArmySuit : ArmorItem
{
	/// <summary>
	/// Protection 40 but ProtectionFromEject only 1 and no X-ray protection. It is also the
	/// heaviest suit here at 6.5.
	/// </summary>
	public ArmySuit()
	{
		NameSubject = "Бронежилет 6Б5";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/SuitArmy");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharArmy128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 4300;
		// This description string starts and ends with a space, unlike the other descriptions.
		// Display code will show those spaces unless it trims them.
		DescriptionSubject = " Армейский бронежилет. Был на вооруженнии в Советском Союзе с 1986 года. Защита от аномальной активности отсутствует. ";
		WeightSubject = 6.5f;
		Protection = 40f;
		ProtectionFromEject = 1;
		TypeSubj = TypeSubject.Suit;
	}
}

public class ArmorSuitOne : ArmorItem
{
	/// <summary>
	/// Highest XRayProtection at 2 and highest ProtectionFromEject at 4 among the shown suits, with
	/// Protection 50 and an artifact container.
	/// </summary>
	public ArmorSuitOne()
	{
		NameSubject = "Комбинезон Заря";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/SuitStalker");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 15000;
		DescriptionSubject = "Производимый умельцами в зоне, комбинезон сталкера представляет собой эффективное сочетание лёгкого армейского бронежилета комбинезона из прорезиненой ткани. Усилен за счёт встроенных кевларовых пластин. Неплохо защищает от слабого стрелкового оружия. В целом крайне недостаточен для глубоких рейдов и серьёзных операций в узлах Зоны.";
		WeightSubject = 5f;
		Protection = 50f;
		XRayProtection = 2;
		ProtectionFromEject = 4;
		TypeSubj = TypeSubject.Suit;
		ArtContainer = 1;
	}
}

public class ChN1Vest : ArmorItem
{
	/// <summary>
	/// Protection 36, XRayProtection 1 and ProtectionFromEject 2, plus an artifact container. It is
	/// the cheapest shown suit with a container besides AnomalousJacket.
	/// </summary>
	public ChN1Vest()
	{
		NameSubject = "Бронежилет ЧН-1";
		TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/ChN1");
		IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_1_128");
		IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");
		AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");
		CostSubject = 8500;
		DescriptionSubject = "Экипировка бойцов ''Чистого Неба''. Данный бронежилет разрабатывался для проведения поисковых операций в областях с низкой аномальной активностью. Использование довольно качественных материалов повысило устойчивость к износу. Снабжён контейнером для артефактов.";
		WeightSubject = 4f;
		Protection = 36f;
		XRayProtection = 1;
		ProtectionFromEject = 2;
		TypeSubj = TypeSubject.Suit;
		// Like every suit except DefaultSuit and SweaterSuit, this constructor leaves Wear at the
		// 0.3 default and Type_Weapon at Weapon. Callers filtering suits should use TypeSubj, not
		// Type_Weapon.
		ArtContainer = 1;
	}
}
