/*
 * Defines the anabiotic consumable by filling inherited ItemData members in its constructor. Each
 * new instance loads its sprite and two sounds through Resources.Load, which gives null for a
 * missing path.
 */
using UnityEngine;

public class AnabioticItem : ItemData {
	public AnabioticItem(){
		NameSubject = "Анабиотик";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/anabiotic");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 800;
		DescriptionSubject = "Экспериментальный препарат, разработанный для научно-исследовательских групп, действующих в Зоне. Лежащий в основе препарата тетрадотоксин, известный как ''Порошок Зомби'', вызывает полный паралич центральной нервной системы, что может помочь пережить выброс вне укрытия.";
		WeightSubject = 0.1f;
		Sanitation = 0f;
		XRaySanitation = -1;
		// AnabioticItem is the only item in this document that assigns ProtectionFromEject. Its
		// value here is 39.
		ProtectionFromEject = 39;
		Bleeding = 0f;
		TypeSubj = TypeSubject.OtherSubject;
	}
}
