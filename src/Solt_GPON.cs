/*
 * Handles drops onto a UI slot that holds at most one player item. If the slot already holds an
 * item, it swaps the text under each item's second child's first child between the held item and
 * the dragged one. It then reports both old texts to the GamePlanManager on listplayer. If the
 * slot is empty, it moves the dragged item into the slot instead. The dragged item is read from
 * the static DragHandler_CHGP.itemBeginDraged, so that field must be set before OnDrop runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;



public class Solt_GPON : MonoBehaviour, IDropHandler
{
    string TempNum;
    string TempNum1;
    public GameObject listplayer;

    /// <summary>
    /// The slot's first child, or null when the slot has no children.
    /// </summary>
    public GameObject itemPlayer
    {
        get
        {
            if (transform.childCount > 0)
            {
                return transform.GetChild(0).gameObject;
            }
            return null;
        }
    }
    public void OnDrop(PointerEventData eventData)
    {

        if (itemPlayer)
        {
            // A "Passor" item swaps only with a "Passor" slot, and likewise for "Libero" below.
            if (this.gameObject.tag == "Passor" && DragHandler_CHGP.itemBeginDraged.tag == "Passor")
            {
                // Both old texts are saved before the next lines overwrite them. ChangePlayer gets
                // the held item's old text first and the dragged item's second.
                TempNum = itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                TempNum1 = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = TempNum;
                listplayer.GetComponent<GamePlanManager>().ChangePlayer(TempNum, TempNum1);
                return;
            }
            if (this.gameObject.tag == "Libero" && DragHandler_CHGP.itemBeginDraged.tag == "Libero")
            {
                TempNum = itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                TempNum1 = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = TempNum;
                listplayer.GetComponent<GamePlanManager>().ChangePlayer(TempNum, TempNum1);
                return;
            }

            // Items tagged "Playerch1" to "Playerch4" swap only into slots not tagged "Passor" or
            // "Libero".
            if (DragHandler_CHGP.itemBeginDraged.tag == "Playerch1" || DragHandler_CHGP.itemBeginDraged.tag == "Playerch2" || DragHandler_CHGP.itemBeginDraged.tag == "Playerch3" || DragHandler_CHGP.itemBeginDraged.tag == "Playerch4")
            {
                if (this.gameObject.tag != "Passor" && this.gameObject.tag != "Libero")
                {
                    TempNum = itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                    TempNum1 = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                    itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                    DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = TempNum;
                    listplayer.GetComponent<GamePlanManager>().ChangePlayer(TempNum, TempNum1);
                    return;
                }

            }
            // Covers any other pair where neither tag is "Passor" or "Libero". A mixed pair, such
            // as a "Libero" item dropped on a "Passor" slot, fails every test, so nothing changes
            // and ChangePlayer is not called.
            if (this.gameObject.tag != "Passor" && this.gameObject.tag != "Libero" && DragHandler_CHGP.itemBeginDraged.tag != "Passor" && DragHandler_CHGP.itemBeginDraged.tag != "Libero")
            {
                TempNum = itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                TempNum1 = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                itemPlayer.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text;
                DragHandler_CHGP.itemBeginDraged.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = TempNum;
                listplayer.GetComponent<GamePlanManager>().ChangePlayer(TempNum, TempNum1);
                return;
            }
        }
        else
        {
            // The slot has no child here, so the dragged item is placed into it rather than
            // swapped.
            droop();

        }


    }
    void droop()
    {
        {
            // After reparenting, the dragged item is child 0, so itemPlayer returns it on the next
            // line.
            DragHandler_CHGP.itemBeginDraged.transform.SetParent(transform);
            // SetParent keeps world scale by default, so the local scale is set back to 1 to show
            // the item at the slot's own scale.
            itemPlayer.transform.localScale = new Vector3(1, 1, 1);
        }
    }
}
