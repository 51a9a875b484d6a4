using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A card of the match's substitution panel, as the slot that another card is dropped on (the
/// dragged card is DragHandler_IN_GamePlay's). The panel's cards are the home players in
/// ControlScript's order (PlayerItem 0 to 5 on court, 6 to 11 on the bench). A card dropped on a
/// slot that its drag left interactable trades places with it; court for bench is a change, six in
/// a set (ChangeLeft, shown as ChangeLefttxt; TempChangeLeft counts those made since the set began).
/// ChangePlayerinGame marks a set begun with the changes given back.
/// </summary>
public class Change_Player_IN_GamePlay : MonoBehaviour, IDropHandler
{
    public static int ChangeLeft = 6, ChangeLefttxt = 6, TempChangeLeft;
    public static bool ChangePlayerinGame;

    ControlScript csc;

    void Start()
    {
        csc = Camera.main.GetComponent<ControlScript>();
        csc.showPlace(place(gameObject), transform);
    }

    int place(GameObject card)
    {
        return GetComponent<DragHandler_IN_GamePlay>().PlayerItem.IndexOf(card.GetComponent<Button>());
    }

    public void OnDrop(PointerEventData eventData)
    {
        GameObject card = DragHandler_IN_GamePlay.itemBeginDraged;
        // A slot that the dragged card may not take (its tag, the pairings) is not interactable.
        if (card == null || !GetComponent<Button>().interactable)
        {
            return;
        }
        int a = place(card), b = place(gameObject);
        if ((a < 6) != (b < 6))
        {
            if (ChangeLefttxt <= 0)
            {
                return;
            }
            ChangeLeft -= 1;
            ChangeLefttxt = ChangeLeft;
            TempChangeLeft += 1;
        }
        csc.ChangePlayer(a, b);
        csc.showPlace(a, card.transform);
        csc.showPlace(b, transform);
    }
}
