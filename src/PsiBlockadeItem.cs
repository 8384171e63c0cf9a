/*
 * Configures the PSI blockade consumable, the only item in this document that assigns
 * PsiProtection.
 */
using UnityEngine;

public class PsiBlockadeItem : ItemData {
	public PsiBlockadeItem(){
		NameSubject = "ПСИ-блокада";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/PSIblockade");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 290;
		DescriptionSubject = "Препарат, блокирующий нервные импульсы и подавляющий эмоции. Используется для противодействия ПСИ-активности. Для эффекта необходимо употреблять перед предполагаемым ПСИ-воздействием. Употреблять более 2 штук не имеет смысла. (Действие препарата ослабивает с каждым ходом. Максимальная защита - 4)";
		WeightSubject = 0.1f;
		Sanitation = 0f;
		// The description states a maximum protection of 4 and says more than two doses is
		// pointless, which matches two doses of 2. This constructor stores only the value for one
		// dose.
		PsiProtection = 2;
		Bleeding = 0f;
		TypeSubj = TypeSubject.OtherSubject;
		Hunger = 0;
		Thirst = -1;
	}
}
