/*
 * Handles dragging a player item during play. On drag start it moves the object onto Panel and
 * lets pointer events pass through it. It then turns off buttons in PlayerItem chosen by the
 * object's tag and by the text of child labels. OnDrag keeps the item under the mouse. OnEndDrag
 * snaps it back to where it started and re-enables all twelve buttons, then turns eight of them
 * off again when Change_Player_IN_GamePlay.ChangeLefttxt is at most zero and slots 6 to 11 all
 * show "-". Pch holds the shared rule for the four Playerch tags and reads the static
 * itemBeginDraged, so it must run after that field is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class DragHandler_IN_GamePlay : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{

    /// <summary>
    /// Static, so it is shared by every instance. It is set to this gameObject when a drag starts
    /// and set to null when it ends, so other code can see which item is being dragged.
    /// </summary>
    public static GameObject itemBeginDraged;
    /// <summary>
    /// Saved when the drag starts so OnEndDrag can put the item back.
    /// </summary>
    Vector3 startposition;
    Transform startParent;
    public Transform Panel;
    /// <summary>
    /// Indices 0 to 11 are used directly, so this list needs at least twelve buttons or an
    /// ArgumentOutOfRangeException is thrown. Slots that are read need a Text on the first child of
    /// child 8 (slots 0 and 3 to 11), and some also need one on child 1 (slots 0, 3 to 5 and 8 to
    /// 11).
    /// </summary>
    public List<UnityEngine.UI.Button> PlayerItem;

    // Start is called before the first frame update
    void Start()
    {

    }
    //Drag
    public void OnBeginDrag(PointerEventData eventData)
    {
        itemBeginDraged = gameObject;
        startposition = transform.position;
        startParent = transform.parent;
        // Needs a CanvasGroup on this object. Turning raycasts off lets the pointer reach whatever
        // lies under the dragged item.
        GetComponent<CanvasGroup>().blocksRaycasts = false;

        // SetParent makes the item the last child of Panel. The original parent was saved above.
        transform.SetParent(Panel);

        // Only the Spiker/Servs branch reads this. The "-" text means an empty label.
        string position = "-";
        switch (gameObject.tag)
        {
            // Leaves only slots 1 and 6 enabled.
            case "Passor":
                PlayerItem[0].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[3].interactable = false;
                PlayerItem[4].interactable = false;
                PlayerItem[5].interactable = false;
                PlayerItem[7].interactable = false;
                PlayerItem[8].interactable = false;
                PlayerItem[9].interactable = false;
                PlayerItem[10].interactable = false;
                PlayerItem[11].interactable = false;
                break;
            // Leaves only slots 2 and 7 enabled.
            case "Libero":
                PlayerItem[0].interactable = false;
                PlayerItem[1].interactable = false;
                PlayerItem[3].interactable = false;
                PlayerItem[4].interactable = false;
                PlayerItem[5].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[8].interactable = false;
                PlayerItem[9].interactable = false;
                PlayerItem[10].interactable = false;
                PlayerItem[11].interactable = false;
                break;
            // Pch handles slots 0 to 7. Each Playerch case then keeps one slot among 8 to 11: ch1
            // keeps 8, ch2 keeps 9, ch3 keeps 10 and ch4 keeps 11.
            case "Playerch1":
                Pch();
                PlayerItem[9].interactable = false;
                PlayerItem[10].interactable = false;
                PlayerItem[11].interactable = false;
                break;
            case "Playerch2":
                Pch();
                PlayerItem[8].interactable = false;
                PlayerItem[10].interactable = false;
                PlayerItem[11].interactable = false;
                break;
            case "Playerch3":
                Pch();
                PlayerItem[8].interactable = false;
                PlayerItem[9].interactable = false;
                PlayerItem[11].interactable = false;
                break;
            case "Playerch4":
                Pch();
                PlayerItem[8].interactable = false;
                PlayerItem[9].interactable = false;
                PlayerItem[10].interactable = false;
                break;
            case "Spiker1":
            case "Spiker2":
            case "Spiker3":
            case "Servs":
                {
                    // Reads this item's own label, the first child of its child 8.
                    position = itemBeginDraged.transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text;
                    if (position != "-")
                    {
                        // The first slot among 8 to 11 whose child 1 text matches keeps its
                        // button, and the other three are turned off. For example, with the label
                        // "3" and slot 10 showing "3", only slot 10 stays enabled. If nothing
                        // matches, all four stay enabled.
                        if (PlayerItem[8].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
                        {
                            PlayerItem[9].interactable = false;
                            PlayerItem[10].interactable = false;
                            PlayerItem[11].interactable = false;
                        }
                        else if (PlayerItem[9].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
                        {
                            PlayerItem[8].interactable = false;
                            PlayerItem[10].interactable = false;
                            PlayerItem[11].interactable = false;
                        }
                        else if (PlayerItem[10].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
                        {
                            PlayerItem[8].interactable = false;
                            PlayerItem[9].interactable = false;
                            PlayerItem[11].interactable = false;
                        }
                        else if (PlayerItem[11].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
                        {
                            PlayerItem[8].interactable = false;
                            PlayerItem[9].interactable = false;
                            PlayerItem[10].interactable = false;
                        }
                    }
                    else
                    {
                        // When this item has no label, every slot among 8 to 11 whose own child 8
                        // label is not "-" is turned off.
                        if (PlayerItem[8].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
                        {
                            PlayerItem[8].interactable = false;
                        }
                        if (PlayerItem[9].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
                        {
                            PlayerItem[9].interactable = false;
                        }
                        if (PlayerItem[10].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
                        {
                            PlayerItem[10].interactable = false;
                        }
                        if (PlayerItem[11].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
                        {
                            PlayerItem[11].interactable = false;
                        }

                    }


                    // These four are turned off in every Spiker/Servs case. Slots 0 and 3 to 5 are
                    // never touched here.
                    PlayerItem[1].interactable = false;
                    PlayerItem[2].interactable = false;
                    PlayerItem[6].interactable = false;
                    PlayerItem[7].interactable = false;
                }
                break;
            // Any other tag turns nothing off.
            default:
                {


                }
                break;


        }

    }
    //Drag
    public void OnDrag(PointerEventData eventData)
    {
        // Input.mousePosition is in screen pixels. So the item only follows the cursor exactly
        // where world positions equal screen pixels.
        transform.position = Input.mousePosition;
    }
    //Drag
    public void OnEndDrag(PointerEventData eventData)
    {
        // Unity's input module sends the drop event before end-drag, so a drop target can still
        // read this field.
        itemBeginDraged = null;
        GetComponent<CanvasGroup>().blocksRaycasts = true;
        // The item always returns to its start position and parent, whatever it was dropped on.
        transform.position = startposition;
        transform.SetParent(startParent);
      
       

        // Re-enables all twelve buttons. This undoes whatever OnBeginDrag turned off, plus
        // anything else that disabled them.
        PlayerItem[0].interactable = true;
        PlayerItem[1].interactable = true;
        PlayerItem[2].interactable = true;
        PlayerItem[3].interactable = true;
        PlayerItem[4].interactable = true;
        PlayerItem[5].interactable = true;
        PlayerItem[6].interactable = true;
        PlayerItem[7].interactable = true;
        PlayerItem[8].interactable = true;
        PlayerItem[9].interactable = true;
        PlayerItem[10].interactable = true;
        PlayerItem[11].interactable = true;

        // Example: ChangeLefttxt is 0 and slots 6 to 11 all read "-". Then slots 1, 2 and 6 to 11
        // are turned off and only 0, 3, 4 and 5 stay enabled. If any of the six labels shows
        // something else, all twelve stay enabled.
        if (Change_Player_IN_GamePlay.ChangeLefttxt <= 0 && PlayerItem[6].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == "-" && PlayerItem[7].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == "-" &&
       PlayerItem[8].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == "-" && PlayerItem[9].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == "-"
       &&
       PlayerItem[10].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == "-" &&
       PlayerItem[11].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == "-")
        {
            PlayerItem[1].interactable = false;
            PlayerItem[2].interactable = false;
            PlayerItem[6].interactable = false;
            PlayerItem[7].interactable = false;

            PlayerItem[8].interactable = false;
            PlayerItem[9].interactable = false;
            PlayerItem[10].interactable = false;
            PlayerItem[11].interactable = false;

        }

    }
    //Drag Pch
    void Pch()
    {
        // Same pattern as the Spiker/Servs branch, but applied to slots 0, 3, 4 and 5.
        string position = itemBeginDraged.transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text;
        if (position != "-")
        {
            // The first matching slot keeps its button, and the other three in this group are
            // turned off. If nothing matches, all four stay enabled.
            if (PlayerItem[0].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
            {
                PlayerItem[3].interactable = false;
                PlayerItem[4].interactable = false;
                PlayerItem[5].interactable = false;
            }
            else if (PlayerItem[3].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
            {
                PlayerItem[0].interactable = false;
                PlayerItem[4].interactable = false;
                PlayerItem[5].interactable = false;
            }
            else if (PlayerItem[4].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
            {
                PlayerItem[0].interactable = false;
                PlayerItem[3].interactable = false;
                PlayerItem[5].interactable = false;
            }
            else if (PlayerItem[5].transform.GetChild(1).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text == position)
            {
                PlayerItem[0].interactable = false;
                PlayerItem[3].interactable = false;
                PlayerItem[4].interactable = false;
            }
        }
        else
        {
            // With no label on the dragged item, every slot in the group whose child 8 label is
            // not "-" is turned off.
            if (PlayerItem[0].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
            {
                PlayerItem[0].interactable = false;
            }
            if (PlayerItem[3].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
            {
                PlayerItem[3].interactable = false;
            }
            if (PlayerItem[4].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
            {
                PlayerItem[4].interactable = false;
            }
            if (PlayerItem[5].transform.GetChild(8).GetChild(0).gameObject.GetComponent<UnityEngine.UI.Text>().text != "-")
            {
                PlayerItem[5].interactable = false;
            }
        }

        // These four are always turned off, whatever the label checks above found.
        PlayerItem[1].interactable = false;
        PlayerItem[2].interactable = false;
        PlayerItem[6].interactable = false;
        PlayerItem[7].interactable = false;

    }
}
