/*
 * Turns pointer input on map objects (hexes, points and character units found by GameObject name)
 * into movement, targeting and information for the player's current character. Drag callbacks
 * store the negated pointer positions and a scaled swipe vector in static CharacterMotion fields.
 * The click handler then builds a step-by-step path from the clicked hex back to the character's
 * hex, colours it and counts its steps. From that count it sets the move and fire flags in
 * Inventory and builds an on-screen panel listing the points and units on the target hex. All
 * state lives in static fields of CharacterMotion, Inventory, Data and Gexa. OnBeginDrag must run
 * before OnDrag, and a click acts only when the last drag left posSwipe2 equal to posSwipe0.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;

/// <summary>
/// MonoBehaviour that receives Unity EventSystem click, begin-drag and drag callbacks for the
/// object it is attached to; the object's name is the key used to find the matching hex, point or
/// character in the shared lists.
/// </summary>
public class Point : MonoBehaviour, IPointerClickHandler, IDragHandler, IBeginDragHandler
{
    /// <summary>
    /// Seeds posSwipe0 with the negated start position so the first OnDrag call has a previous
    /// sample to subtract from; nothing happens unless the current character is player-controlled.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
            CharacterMotion.posSwipe0 = -eventData.position;
    }

    /// <summary>
    /// Each call shifts the stored samples one step, so posSwipe1 holds the previous frame's
    /// negated position and posSwipe0/posSwipe2 hold the current one; calls are ignored while zoom
    /// is set.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && !CharacterMotion.zoom)
        {
            CharacterMotion.posSwipe1 = CharacterMotion.posSwipe0;
            CharacterMotion.posSwipe0 = -eventData.position;
            
            CharacterMotion.posSwipe2 = -eventData.position;

            // Example: previous pointer (100,200), current (130,190) gives posSwipe1 (-100,-200)
            // and posSwipe2 (-130,-190), so the vector is (-30,10), the pointer delta with its
            // sign flipped.
            CharacterMotion.VectorOfSwipe = CharacterMotion.posSwipe2 - CharacterMotion.posSwipe1;
            // coefficientScreen must be non-zero; it scales the screen-pixel delta before the
            // camera position is added.
            CharacterMotion.VectorOfSwipe /= CharacterMotion.coefficientScreen;
            // After this line the vector holds the camera's current position plus the scaled,
            // negated delta, not a bare delta.
            CharacterMotion.VectorOfSwipe += CharacterMotion._CameraCM.transform.position;
            
            // Set here and not cleared in this class; whatever reads VectorOfSwipe is expected to
            // use and reset this flag.
            CharacterMotion.swipe = true;
        }  
    }

    // Нажатие на точку
    public void OnPointerClick(PointerEventData eventData)
    {
        // Task triggers are processed before anything else; if that leaves GOMessaegeTask set, the
        // whole click is ignored, including path building and the info panel.
        Methods.ProcessTaskTriggers();
        if (!Methods.GOMessaegeTask)
        {
            // Logs the hex ID for every hex whose name matches the clicked object; it changes no
            // state.
            for (int i = 0; i < Gexa.GexLib.Count; i++)
            {
                if (Gexa.GexLib[i].NameGex == gameObject.name)
                {
                    Debug.Log(gameObject.name+" - "+ Gexa.GexLib[i].ID.ToString());    
                }
            }

            Debug.Log(gameObject.name);
            // Clicks made while the current character is not player-controlled stop here after the
            // two log lines.
            if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
            {
                // The hex marker is hidden on every controlled click, even when the tap test below
                // fails.
                CharacterMotion.GexMarker.SetActive(false);
                // A tap counts only when posSwipe2 equals posSwipe0. OnDrag always writes the same
                // value to both, while OnBeginDrag updates only posSwipe0, so a drag that began at
                // a new position with no OnDrag afterwards leaves them unequal. The click is also
                // ignored while Inventory._GGActive is set.
                if (CharacterMotion.posSwipe2 == CharacterMotion.posSwipe0 && !Inventory._GGActive && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    // _DistansMove is recounted from zero by the walk below and later used both
                    // for the move check and for the fire-range check.
                    CharacterMotion._DistansMove = 0;
                    // Clears the previous path: its hexes get a colour with zero alpha before the
                    // list is emptied, so no old highlight remains.
                    if (CharacterMotion._NextGex.Count > 0)
                    {
                        for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
                        {
                            CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
                        }

                        CharacterMotion._NextGex.Clear();
                    }

                    // Each lookup that matches adds the hex twice. The first copy stays as the
                    // path's far end; the second is the working slot that the neighbour search
                    // overwrites. Example: clicking hex T leaves _NextGex as [T, T] and _CurGex as
                    // T.
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == gameObject.name)
                        {
                            CharacterMotion._NextGex.Add(Gexa.GexLib[i]);
                            CharacterMotion._NextGex.Add(Gexa.GexLib[i]);
                            CharacterMotion._CurGex = Gexa.GexLib[i];
                        }
                    }
                    
                    // A clicked point is resolved to the hex it stands on. If several lookups
                    // match the same name, extra entries are added and _CurGex ends as the last
                    // match.
                    for (int i = 0; i < Data.Points.Count; i++)
                    {
                        if (Data.Points[i].namePoint == gameObject.name)
                        {
                            CharacterMotion._NextGex.Add(Data.Points[i].curGexPoint);
                            CharacterMotion._NextGex.Add(Data.Points[i].curGexPoint);
                            CharacterMotion._CurGex = Data.Points[i].curGexPoint;
                        }
                    }

                    // A clicked character is resolved to its current hex. This loop runs last, so
                    // it overrides _CurGex set by the hex and point lookups.
                    for (int i = 0; i < Data.CharacterD.Count; i++)
                    {
                        if (Data.CharacterD[i].CharUnits.name == gameObject.name)
                        {
                            CharacterMotion._NextGex.Add(Data.CharacterD[i].CurGexChar);
                            CharacterMotion._NextGex.Add(Data.CharacterD[i].CurGexChar);
                            CharacterMotion._CurGex = Data.CharacterD[i].CurGexChar;
                        }
                    }

                    // When the target is the character's own hex, no walk happens: the list stays
                    // [T, T] and _DistansMove stays 0.
                    if (CharacterMotion._CurGex.NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
                    {
                        // Walks one hex per pass from the target toward the character, each time
                        // moving the last list entry to the neighbour nearest to the character.
                        // Example for three steps: [T,T] becomes [T,A,A] (distance 1), then
                        // [T,A,B,B] (2), then [T,A,B,C] with C the character's hex (3), and the
                        // loop stops.
                        bool pathIncomplete = true;
                        while (pathIncomplete)
                        {
                            // Distances are measured from the character's hex object, so each step
                            // is a greedy choice by straight-line world distance, not a search
                            // over the whole grid.
                            var GG = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.gameObject;

                            // Neighbour offsets depend on whether the row (GexY) is even or odd,
                            // as in an offset-row hex grid; the two branches probe different X
                            // offsets for the rows above and below.
                            if (CharacterMotion._CurGex.GexY % 2 == 0)
                            {
                                // Hexes are found by building the "{X}x{Y}y" name and scanning
                                // GexLib. The break leaves only this scan; the remaining five
                                // neighbour checks still run against the updated last entry.
                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                                    {
                                        CharacterMotion.GexNears[0] = Gexa.GexLib[i];
                                        // The baseline is whatever the last entry holds now. At
                                        // the start of a pass that is a copy of _CurGex, so a
                                        // neighbour replaces it only if it is closer to the
                                        // character than the current hex.
                                        if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, GG.transform.position)
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                                            break;
                                        }
                                        
                                    }
                                }

                                // Same test for the next neighbour. A candidate that is not closer
                                // than the current best leaves the slot unchanged, so after all
                                // six checks the slot holds the closest one seen.
                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + CharacterMotion._CurGex.GexY + "y")
                                    {
                                        CharacterMotion.GexNears[1] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, GG.transform.position) 
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                                    {
                                        CharacterMotion.GexNears[2] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, GG.transform.position) 
                                            < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    // Even rows reach the X+1 column for the rows above and below;
                                    // the odd-row branch reaches X-1 for them instead.
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                                    {
                                        CharacterMotion.GexNears[3] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, GG.transform.position) 
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                                    {
                                        CharacterMotion.GexNears[4] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, GG.transform.position) 
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                                    {
                                        CharacterMotion.GexNears[5] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, GG.transform.position) 
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                                            break;
                                        }
                                        
                                    }
                                }
                            }
                            else
                            {
                                // In odd rows the first neighbour found is written into the slot
                                // without a distance test, so the remaining five are compared
                                // against it rather than against the current hex.
                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                                    {
                                        CharacterMotion.GexNears[0] = Gexa.GexLib[i];
                                        CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                                        break;
                                    }
                                }

                                // From here on the odd-row checks use the same nearest-so-far
                                // comparison as the even-row branch.
                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + CharacterMotion._CurGex.GexY + "y")
                                    {
                                        CharacterMotion.GexNears[1] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, GG.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                                    {
                                        CharacterMotion.GexNears[2] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, GG.transform.position)
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                                    {
                                        CharacterMotion.GexNears[3] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, GG.transform.position)
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                                    {
                                        CharacterMotion.GexNears[4] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, GG.transform.position) 
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                                            break;
                                        }
                                        
                                    }
                                }

                                for (int i = 0; i < Gexa.GexLib.Count; i++)
                                {
                                    if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                                    {
                                        CharacterMotion.GexNears[5] = Gexa.GexLib[i];
                                        if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, GG.transform.position)
                                        < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, GG.transform.position))
                                        {
                                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                                            break;
                                        }
                                        
                                    }
                                }
                            }
                            
                            // If the chosen neighbour is not yet the character's hex, it becomes
                            // the new current hex and is duplicated to open a fresh working slot
                            // for the next pass.
                            if (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
                            {
                                CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
                                CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
                                CharacterMotion._DistansMove++;
                            }
                            else
                            {
                                // The step onto the character's hex is counted too, so
                                // _DistansMove equals the number of moves and the list length is
                                // _DistansMove + 1.
                                CharacterMotion._DistansMove++;
                                pathIncomplete = false;
                            }
                        }
                    }
                        

                    // Every hex on the path, including the target and the character's hex, is
                    // first coloured as reachable.
                    for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
                    {
                        CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0f, 1f, 1f, 0.8f);
                    }

                    // The list runs from target to character, so the first entries are the ones
                    // farthest away. Example: 4 entries (distance 3) with _PointsMove 2 gives 4 -
                    // 1 - 2 = 1, so only the target is recoloured grey. If _PointsMove is at least
                    // the distance, nothing turns grey.
                    for (int i = 0; i < CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove; i++)
                    {
                        CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
                    }

                    // Moving is allowed only when the distance does not exceed PointsMove; a
                    // distance equal to it is allowed.
                    if (CharacterMotion._DistansMove <= CharacterMotion._PointsMove)
                        Inventory._StateCharacter = true;
                    else
                        Inventory._StateCharacter = false;

                    // The target marker jumps to the clicked object and its name is kept for later
                    // use.
                    CharacterMotion._Turget.transform.position = gameObject.transform.position;
                    CharacterMotion._TurgetGexName = gameObject.name;


                    // TargetGex is set from the hex lookup and then overridden by the character
                    // lookup; the point lookup does not take part here.
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == gameObject.name)
                        {
                            CharacterMotion.TargetGex = Gexa.GexLib[i];
                        }
                    }

                    for (int i = 0; i < Data.CharacterD.Count; i++)
                    {
                        if (Data.CharacterD[i].CharUnits.name == gameObject.name)
                        {
                            CharacterMotion.TargetGex = Data.CharacterD[i].CurGexChar;
                        }
                    }

                    // Both selection lists are rebuilt from scratch below and drive the panel,
                    // sounds, fire flag and selected unit.
                    Inventory._CurrentCharUnit.Clear();
                    Inventory._CurrentPoint.Clear();

                    // The previous info panel is destroyed before a new one may be built, so only
                    // one exists at a time.
                    Destroy(CharacterMotion.PointInform);
                    // While the inventory curtain is visible no panel is built and the selection
                    // lists stay empty.
                    if (!Inventory._CurtainInventory.activeSelf)
                    {
                        CharacterMotion.PointInform =
                            (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
                        CharacterMotion.PointInform.name = "PointInformation";
                        CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
                        // Sizes use integer division of Screen.height. Example: a height of 1080
                        // gives cells of 360 by 108 and a panel 360 wide.
                        CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize =
                            new Vector2(Screen.height / 3, Screen.height / 10);
                        CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>()
                            .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
                        CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left =
                            Inventory._posY4;
                        // The panel opens at the screen point of the click, and the same point is
                        // stored as the place for the fire button.
                        CharacterMotion.PointInform.transform.position = eventData.pointerCurrentRaycast.screenPosition;
                        PointAndChar.PlaseButtonFire = eventData.pointerCurrentRaycast.screenPosition;
                        // Only the first point on the target hex is listed, because of the break
                        // at the end of this branch; _CurrentPoint therefore holds at most one
                        // index, and _CurrentPoint[0] equals i below.
                        for (int i = 0; i < Data.Points.Count; i++)
                        {
                            if (Data.Points[i].curGexPoint == CharacterMotion.TargetGex)
                            {
                                Inventory._CurrentPoint.Add(i);
                                // Each row is a PointInfChild prefab with an icon and a NameChild
                                // text, laid out by the panel's grid.
                                CharacterMotion.PanelInfChild =
                                    (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
                                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform
                                    .GetChild(0));
                                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture =
                                    (Texture)Resources.Load("Sprites/IconGroup/Star");
                                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize =
                                    new Vector2(Inventory._posY9, Inventory._posY9);
                                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>()
                                    .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>()
                                    .SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                                CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
                                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform
                                    .GetChild(0).transform);
                                CharacterMotion.NameChild.GetComponent<Text>().text = Data.Points[i].namePoint;
                                CharacterMotion.NameChild.transform.localPosition =
                                    new Vector2(Screen.height / 5, 0f);
                                CharacterMotion.NameChild.transform.GetComponent<RectTransform>()
                                    .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);

                                // The two "Медведь" detectors report an artefact only when the
                                // character stands on the target hex itself.
                                if ((Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == CharacterMotion.TargetGex
                                     && Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject ==
                                     "Детектор ''Медведь''")
                                    || (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar ==
                                        CharacterMotion.TargetGex
                                        && Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject ==
                                        "Модернизированный ''Медведь''"))
                                {
                                    // Scans a fixed 20 cache slots, so Cache must have at least 20
                                    // entries. At most one artefact row is added, because the loop
                                    // breaks at the first artefact.
                                    for (int G = 0; G < 20; G++)
                                    {
                                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[G].TypeSubj ==
                                            ItemData.TypeSubject.Artefact)
                                        {
                                            CharacterMotion.PanelInfChild =
                                                (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
                                            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion
                                                .PointInform.transform.GetChild(0));
                                            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture =
                                                (Texture)Data.CharacterD[CharacterMotion._curCharacter].DetectorChar
                                                    .TextureSubject;
                                            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>()
                                                    .cellSize =
                                                new Vector2(Inventory._posY9, Inventory._posY9);
                                            CharacterMotion.PanelInfChild.transform.Find("RawImage")
                                                .GetComponent<RectTransform>()
                                                .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
                                                    Screen.height / 9);
                                            CharacterMotion.PanelInfChild.transform.Find("RawImage")
                                                .GetComponent<RectTransform>()
                                                .SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,
                                                    Screen.height / 9);
                                            CharacterMotion.NameChild =
                                                (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
                                            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild
                                                .transform.GetChild(0).transform);
                                            CharacterMotion.NameChild.GetComponent<Text>().text = "Найден артефакт";
                                            CharacterMotion.NameChild.transform.localPosition =
                                                new Vector2(Screen.height / 5, 0f);
                                            CharacterMotion.NameChild.transform.GetComponent<RectTransform>()
                                                .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
                                                    Screen.height / 5);
                                            break;
                                        }
                                    }
                                }

                                // The "Велес" detector has no same-hex requirement, so it reports
                                // an artefact at the clicked point from any distance.
                                if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject ==
                                    "Детектор ''Велес''")
                                {
                                    Debug.Log(358);
                                    for (int G = 0; G < 20; G++)
                                    {
                                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[G].TypeSubj ==
                                            ItemData.TypeSubject.Artefact)
                                        {
                                            CharacterMotion.PanelInfChild =
                                                (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
                                            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion
                                                .PointInform.transform.GetChild(0));
                                            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture =
                                                (Texture)Data.CharacterD[CharacterMotion._curCharacter].DetectorChar
                                                    .TextureSubject;
                                            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>()
                                                    .cellSize =
                                                new Vector2(Inventory._posY9, Inventory._posY9);
                                            CharacterMotion.PanelInfChild.transform.Find("RawImage")
                                                .GetComponent<RectTransform>()
                                                .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
                                                    Screen.height / 9);
                                            CharacterMotion.PanelInfChild.transform.Find("RawImage")
                                                .GetComponent<RectTransform>()
                                                .SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,
                                                    Screen.height / 9);
                                            CharacterMotion.NameChild =
                                                (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
                                            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild
                                                .transform.GetChild(0).transform);
                                            CharacterMotion.NameChild.GetComponent<Text>().text = "Найден артефакт";
                                            CharacterMotion.NameChild.transform.localPosition =
                                                new Vector2(Screen.height / 5, 0f);
                                            CharacterMotion.NameChild.transform.GetComponent<RectTransform>()
                                                .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,
                                                    Screen.height / 5);
                                            break;
                                        }
                                    }
                                }

                                // Ends the point scan after the first match.
                                break;
                            }
                        }

                        // Every character standing on the target hex gets a row, including the
                        // current character when the click was on its own hex.
                        for (int i = 0; i < Data.CharacterD.Count; i++)
                        {
                            if (Data.CharacterD[i].CurGexChar == CharacterMotion.TargetGex)
                            {
                                Inventory._CurrentCharUnit.Add(i);
                                CharacterMotion.PanelInfChild =
                                    (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
                                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform
                                    .GetChild(0));
                                // Living characters show their suit icon and dead ones the dead
                                // icon.
                                if (Data.CharacterD[i].Life)
                                {
                                    CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture =
                                        (Texture)Data.CharacterD[i].SuitChar.IconCharacter;
                                }
                                else
                                {
                                    CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture =
                                        (Texture)Data.CharacterD[i].SuitChar.IconCharacterDead;
                                }

                                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize =
                                    new Vector2(Inventory._posY9, Inventory._posY9);
                                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>()
                                    .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>()
                                    .SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                                CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
                                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform
                                    .GetChild(0).transform);
                                CharacterMotion.NameChild.GetComponent<Text>().text =
                                    Data.CharacterD[i].CharUnits.name;
                                // The unit named "Странник" is shown with the name saved under the
                                // "HeroName" PlayerPrefs key.
                                if (CharacterMotion.NameChild.GetComponent<Text>().text == "Странник")
                                    CharacterMotion.NameChild.GetComponent<Text>().text =
                                        PlayerPrefs.GetString("HeroName");
                                // Matrix is indexed by the current character's type and the listed
                                // character's type. A value of 0 colours the name red.
                                if (GameSettings.Matrix[
                                        Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                                        Data.CharacterD[i].TypeChInt] == 0)
                                {
                                    CharacterMotion.NameChild.GetComponent<Text>().color =
                                        new Color(0.85f, 0f, 0f, 0.9f);
                                }

                                // Values 1 to 4 colour the name yellow; any other value keeps the
                                // prefab's text colour.
                                if (GameSettings.Matrix[
                                        Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                                        Data.CharacterD[i].TypeChInt]
                                    > 0 && GameSettings.Matrix[
                                        Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                                        Data.CharacterD[i].TypeChInt]
                                    < 5)
                                {
                                    CharacterMotion.NameChild.GetComponent<Text>().color =
                                        new Color(0.8f, 0.8f, 0.1f, 0.9f);
                                }

                                CharacterMotion.NameChild.transform.localPosition =
                                    new Vector2(Screen.height / 5, 0f);
                                CharacterMotion.NameChild.transform.GetComponent<RectTransform>()
                                    .SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
                            }
                        }

                        // The action buttons are added after the point and unit rows, so they
                        // appear below them in the panel.
                        PointAndChar.AddTaskButton();
                        PointAndChar.AddGoButton();
                        PointAndChar.AddReloadButton();
                        PointAndChar.AddCompleteMoveButton();
                        // Panel height is one tenth of the screen height per child. Example:
                        // height 1080 with 5 children gives 108 * 5 = 540.
                        CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>()
                            .SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,
                                Screen.height / 10 * CharacterMotion.PointInform.transform.GetChild(0).childCount);

                        // A point with XRay above zero plays the xRay clip; every other case,
                        // including a click with no point, plays the paw sound.
                        if (Inventory._CurrentPoint.Count > 0)
                        {
                            if (Data.Points[Inventory._CurrentPoint[0]].XRay > 0)
                            {
                                Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/xRay");
                                Inventory.SoundMenu.Play();
                            }
                            else
                            {
                                Inventory.PlayPawSound();
                            }
                        }

                        if (Inventory._CurrentPoint.Count == 0)
                            Inventory.PlayPawSound();

                        // The curtain is sized by the number of listed units plus points, at
                        // _posY8 each.
                        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
                            RectTransform.Axis.Vertical,
                            (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8);
                        // A sight adds one hex of range. Example: range 3 with a sight gives 4.
                        Inventory._Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
                        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation)
                            Inventory._Range++;
                        // The else belongs to the inner if, so when no units are listed
                        // _fireButton keeps its previous value. Otherwise firing needs MinRange <=
                        // distance <= range. Example: MinRange 1, range 4: distances 1 to 4 allow
                        // it, and 0 (own hex) does not.
                        if (Inventory._CurrentCharUnit.Count > 0)
                            if (CharacterMotion._DistansMove <= Inventory._Range
                                && CharacterMotion._DistansMove >=
                                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
                                Inventory._fireButton = true;
                            else
                            {
                                Inventory._fireButton = false;
                            }

                        // Chooses which listed unit the inventory acts on, starting from the
                        // current character at position 0.
                        if (Inventory._CurrentCharUnit.Count > 0)
                        {
                            Inventory._currentCharacterNumber = CharacterMotion._curCharacter;
                            Inventory._curNumb = 0;
                            // Going backwards means the last assignment wins, so this picks the
                            // earliest-listed unit other than the current character.
                            for (int i = Inventory._CurrentCharUnit.Count - 1; i >= 0; i--)
                            {
                                if (Inventory._CurrentCharUnit[i] != CharacterMotion._curCharacter)
                                {
                                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[i];
                                    Inventory._curNumb = i;
                                }
                            }

                            // Overrides that choice with the earliest-listed living unit other
                            // than the current character. Example: list [2, 0, 5], current 0, unit
                            // 2 dead, unit 5 alive gives unit 5 at position 2.
                            for (int i = Inventory._CurrentCharUnit.Count - 1; i >= 0; i--)
                            {
                                if (Inventory._CurrentCharUnit[i] != CharacterMotion._curCharacter
                                    && Data.CharacterD[Inventory._CurrentCharUnit[i]].Life)
                                {
                                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[i];
                                    Inventory._curNumb = i;
                                }
                            }
                        }

                        // With no units listed the current character is selected, and _curNumb
                        // keeps its earlier value.
                        if (Inventory._CurrentCharUnit.Count == 0)
                        {
                            Inventory._currentCharacterNumber = CharacterMotion._curCharacter;
                        }

                        // Runs after TargetGex and the selection fields are set for this click, so
                        // the markers are rebuilt from the new target.
                        CharacterMotion.RebuildTargetMarkers();
                    }
                }
            }
        }
    }
}
