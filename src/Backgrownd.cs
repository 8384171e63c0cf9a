/*
 * Turns pointer input on the background into camera swipes and movement-order resets. Drags write
 * shared static swipe state in CharacterMotion, turning each frame's pointer movement into a
 * target camera position and raising the swipe flag. Clicks work only while Inventory._GGActive is
 * false and the current character is player-controlled. A click moves the marker to the hit point,
 * hides highlighted hexes and destroys target objects.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Backgrownd : MonoBehaviour, IPointerClickHandler, IDragHandler, IBeginDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Seeds the negated start point, so the first OnDrag measures its delta from here.
        CharacterMotion.posSwipe0 = -eventData.position;
    }
    public void OnDrag(PointerEventData eventData)
    {
        if (CharacterMotion.PointInform != null)
        {
            CharacterMotion.PointInform.SetActive(false);
        }
        // While zooming, drags update no swipe state.
        if (CharacterMotion.zoom == false)
        {
			// With the pointer moving from (100,0) to (110,0): posSwipe1=(-100,0) and
			// posSwipe2=(-110,0), giving (-10,0), opposite to the finger. Scaling and adding the
			// camera position turn it into an absolute camera target.
			CharacterMotion.posSwipe1 = CharacterMotion.posSwipe0;
			CharacterMotion.posSwipe0 = -eventData.position;
			CharacterMotion.posSwipe2 = -eventData.position;
			CharacterMotion.VectorOfSwipe = CharacterMotion.posSwipe2 - CharacterMotion.posSwipe1;
			CharacterMotion.VectorOfSwipe /= CharacterMotion.coefficientScreen;
			CharacterMotion.VectorOfSwipe += CharacterMotion._CameraCM.transform.position;
			CharacterMotion.swipe = true;
        }
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        if (Inventory._GGActive == false)
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == true)
            {
                if (CharacterMotion.PointInform != null)
                {
                    CharacterMotion.PointInform.SetActive(false);
                }
                CharacterMotion.GexMarker.SetActive(true);
                CharacterMotion.GexMarker.transform.position = eventData.pointerCurrentRaycast.worldPosition;
                if (CharacterMotion._NextGex.Count > 0)
                {
                    for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
                    {
                        // Zero alpha hides the highlight; each stored name must resolve to a live
                        // object.
                        GameObject.Find(CharacterMotion._NextGex[i].NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
                    }
                    CharacterMotion._NextGex.Clear();
                }
                for (int i = 0; i < CharacterMotion.TargetsList.Count; i++)
                {
                    Destroy(CharacterMotion.TargetsList[i]);
                }
                Inventory._CurrentCharUnit.Clear();
                Inventory._CurrentPoint.Clear();
            }
        }  
    }
}
