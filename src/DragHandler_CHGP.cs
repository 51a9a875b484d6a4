/*
 * Lets a UI element be dragged with the pointer and, while it is held, disables the PlayerItem
 * buttons that the element's tag rules out. OnBeginDrag publishes the element through the static
 * itemBeginDraged, saves its position and parent, stops it blocking raycasts and moves it under
 * panel. OnDrag keeps it on the pointer. OnEndDrag undoes each of those steps and turns buttons 0
 * to 11 back on, so the element returns to where it started and other code learns what was dragged
 * only through itemBeginDraged.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class DragHandler_CHGP: MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler {
  

   
    /// <summary>
    /// Shared by every instance, so one drag is tracked at a time; it is set at drag start and
    /// nulled at drag end.
    /// </summary>
    public static GameObject itemBeginDraged;
    /// <summary>
    /// Saved at drag start so OnEndDrag can put the element back exactly; together with
    /// startParent, nothing else reads it.
    /// </summary>
    private Vector3 startposition;
    private Transform startParent;
    public Transform panel;
	/// <summary>
	/// Indexed 0 to 11 by both drag handlers, so it needs at least twelve buttons or the end of
	/// every drag throws an out-of-range exception.
	/// </summary>
	public List<Button> PlayerItem;

    public void OnBeginDrag(PointerEventData eventData) {
      



        itemBeginDraged = gameObject;
        startposition = transform.position;
        startParent = transform.parent;
        // Lets pointer raycasts pass through the dragged element to whatever lies under it; it
        // needs a CanvasGroup on this object, or this line throws.
        GetComponent<CanvasGroup>().blocksRaycasts = false;


        // Reparented only for the drag; OnEndDrag restores startParent.
        transform.SetParent(panel);
        // A tag not listed here disables nothing. For example, Passor leaves only buttons 1 and 6
        // usable, and Libero leaves only 2 and 7. Every other listed tag turns off 1, 2, 6 and 7
        // and leaves the rest as they were.
        switch (gameObject.tag) {
            case "Spiker1":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
            case "Spiker2":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
            case "Spiker3":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
            case "Playerch1":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
            case "Playerch2":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
            case "Playerch3":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
            case "Playerch4":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;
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
            case "Servs":
                PlayerItem[1].interactable = false;
                PlayerItem[2].interactable = false;
                PlayerItem[6].interactable = false;
                PlayerItem[7].interactable = false;
                break;



        }




    }

    public void OnDrag(PointerEventData eventData) {
        // Screen pixel coordinates are written as the world position, which tracks the pointer
        // only where the canvas maps one world unit to one pixel.
        transform.position = Input.mousePosition;
    }

    public void OnEndDrag(PointerEventData eventData) {
        // Unity's input module sends the drop event before this call, so drop handlers still see
        // the element here.
        itemBeginDraged = null;
        GetComponent<CanvasGroup>().blocksRaycasts = true;
        transform.position = startposition;
        transform.SetParent(startParent);

        // Every index is re-enabled whatever the tag was, so a button that was disabled before the
        // drag also comes back on.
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



    }
   
}
