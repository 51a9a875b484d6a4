/*
 * Fills the shop screen's labels and lock states from two inputs: the language index
 * GGD.GS_GameLanguage and the ownership map GlobalGameData.BuyUser. ReadDataShop takes one of
 * three hard-coded branches, 0, 1 or 2. Each branch walks fixed child indices under BuyItem,
 * TeamItem, BallItem, CourtItem, ExtraItem and TabSellPanel, and writes every row's name, price
 * and status Text. For team, ball, court and extra rows, a key present in BuyUser turns the status
 * into a day count and disables the row's Button; a missing key shows a lock label. The method
 * reads BuyUser and the language index without writing either, and it relies on the scene
 * hierarchy having exactly the child layout that the indices assume.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class ShopCode : MonoBehaviour
{
    #region Shop

    /// <summary>
    /// Rebuilds every shop label in one pass, so call it after BuyUser has been filled and again
    /// whenever ownership or language changes. Each call overwrites all texts it touches. Buttons
    /// only ever move to non-interactable here, and no line sets interactable back to true. A row
    /// disabled by an earlier call therefore stays disabled after its key leaves BuyUser, unless
    /// other code re-enables it. Nothing is cached: every line walks the hierarchy with GetChild
    /// and calls GetComponent again.
    /// </summary>
    public void ReadDataShop()
    {
        // The language index is read once at entry. Its value alone picks which of the three label
        // sets is written; a change to it made during the call is seen only on the next call.
        int type = GGD.GS_GameLanguage;

        // Only 0, 1 and 2 have a case, and there is no default. Any other value matches nothing,
        // so the method returns without changing a single label, Button or GuiText entry, and the
        // shop keeps whatever it showed before.
        switch (type)
        {
            // Branch 0 writes plain Latin-script literals straight into the Text components with
            // no helper calls. Unlike branches 1 and 2 it never writes GuiText entries 0 to 12.
            // Those labels keep their current text, which may be scene text or text left by an
            // earlier call made with a different language index.
            case 0:
                // Coin
                BuyItem.GetChild(0).GetChild(0).GetComponent<Text>().text = "3,000 Coin";
                // BuyItem rows have their own layout: child 0 holds the amount text, and the price
                // sits under child 2 and then its child 0. Child 1 of a BuyItem row is not written
                // anywhere in this method. Row 0 pairs 3,000 Coin with 2,000 Toman, a ratio of 1.5
                // coins per Toman.
                BuyItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = "2,000 Toman";

                // Coin 2
                BuyItem.GetChild(1).GetChild(0).GetComponent<Text>().text = "7,000 Coin";
                // Row 1 pairs 7,000 Coin with 4,000 Toman, a ratio of 1.75. These strings are
                // display text only; nothing in this method parses them back into numbers or uses
                // them to charge for a purchase.
                BuyItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = "4,000 Toman";

                // Coin 3
                BuyItem.GetChild(2).GetChild(0).GetComponent<Text>().text = "15,000 Coin";
                // Row 2 pairs 15,000 Coin with 10,000 Toman, a ratio of 1.5. The comma separators
                // are part of each literal, so reformatting an amount means editing the string
                // itself, once in each language branch.
                BuyItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = "10,000 Toman";

                // Coin 4
                BuyItem.GetChild(3).GetChild(0).GetComponent<Text>().text = "32,000 Coin";
                // Row 3 pairs 32,000 Coin with 20,000 Toman, a ratio of 1.6. If BuyItem has fewer
                // than four children, Transform.GetChild throws at this index and every assignment
                // after it in the branch is skipped.
                BuyItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = "20,000 Toman";

                // Coin 5
                BuyItem.GetChild(4).GetChild(0).GetComponent<Text>().text = "67,000 Coin";
                // Row 4 pairs 67,000 Coin with 40,000 Toman, a ratio of 1.675, the highest of the
                // six coin rows.
                BuyItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = "40,000 Toman";

                // Coin 6
                BuyItem.GetChild(5).GetChild(0).GetComponent<Text>().text = "160,000 Coin";
                // Row 5, the largest pack, pairs 160,000 Coin with 100,000 Toman, a ratio of 1.6.
                // BuyItem rows get no ownership check and no Button change, unlike the team, ball,
                // court and extra rows further down.
                BuyItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = "100,000 Toman";

                // Credit
                BuyItem.GetChild(6).GetChild(0).GetComponent<Text>().text = "1,000 Credit";
                // Row 6 is the credit pack. Its price label receives the bare digits 1000, with no
                // currency word and no thousands separator, unlike the six coin rows above.
                BuyItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = "1000";


                // Team 1
                TeamItem.GetChild(0).GetChild(0).GetComponent<Text>().text = "BRAZIL";
                // Team rows share one layout. Child 0 is the name Text, child 1 then its child 0
                // is the price, child 2 then its child 0 is the status, and the row object itself
                // carries the Button. Name and price are written before the ownership check, so
                // they refresh whether or not the team is owned.
                TeamItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Ownership is decided by key presence alone, and the stored value is not
                // inspected. An entry whose value is 0 still counts as owned and still disables
                // the row. TeamItem slot 0 is tied to key team_1.
                if (GlobalGameData.BuyUser.ContainsKey("team_1"))
                {
                    // The stored value becomes text through string concatenation, so a value of 12
                    // shows as "12 Day". The suffix stays singular whatever the number, and the
                    // indexer runs only after ContainsKey has confirmed the key.
                    TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_1"] + " Day";
                    // Disabling the row's Button keeps the player from clicking an item that is
                    // already held. Only the Button's interactable flag changes; the row's Text
                    // and any other components keep their state.
                    TeamItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    // The unowned branch writes only the status text and leaves interactable
                    // alone. A row that has never been disabled therefore keeps the interactable
                    // state it had in the scene.
                    TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 2
                TeamItem.GetChild(1).GetChild(0).GetComponent<Text>().text = "RUSSIA";
                // Slot 1 (RUSSIA) shows price 5000. Like every team price in this branch, it has
                // no thousands separator, while the coin, court and extra prices do.
                TeamItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Key team_2 drives slot 1. For the first nine team slots the key number equals
                // the slot index plus one; that relation breaks at slot 9.
                if (GlobalGameData.BuyUser.ContainsKey("team_2"))
                {
                    TeamItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_2"] + " Day";
                    TeamItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 3
                TeamItem.GetChild(2).GetChild(0).GetComponent<Text>().text = "POLAND";
                // Slot 2 is POLAND at 5000.
                TeamItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 2 reads team_3. For example, if BuyUser holds team_3 with value 5, this row
                // shows "5 Day" and its Button is disabled, while every other row is decided by
                // its own key only.
                if (GlobalGameData.BuyUser.ContainsKey("team_3"))
                {
                    TeamItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_3"] + " Day";
                    TeamItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 4
                TeamItem.GetChild(3).GetChild(0).GetComponent<Text>().text = "U.S.A";
                // Slot 3 is U.S.A at 5000. Periods inside the name are plain characters in the
                // literal.
                TeamItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 3 reads team_4. Each owned row looks the same key up twice, once with
                // ContainsKey and once with the indexer, so a renamed key must be edited in both
                // places or the indexer throws for the missing key.
                if (GlobalGameData.BuyUser.ContainsKey("team_4"))
                {
                    TeamItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_4"] + " Day";
                    TeamItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 5
                TeamItem.GetChild(4).GetChild(0).GetComponent<Text>().text = "ITALY";
                // Slot 4 (ITALY) at 5000. Its name, price and status are all reached through the
                // same GetChild(4) call, so moving the row in the hierarchy moves all three
                // together.
                TeamItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 4 reads team_5; the slot-plus-one rule still holds here.
                if (GlobalGameData.BuyUser.ContainsKey("team_5"))
                {
                    TeamItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_5"] + " Day";
                    TeamItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 6
                TeamItem.GetChild(5).GetChild(0).GetComponent<Text>().text = "ARGENTINA";
                // Slot 5 (ARGENTINA) at 5000.
                TeamItem.GetChild(5).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 5 reads team_6. If the status Text under child 2 is missing, GetComponent
                // returns null and the .text assignment throws, which stops the rest of the
                // branch.
                if (GlobalGameData.BuyUser.ContainsKey("team_6"))
                {
                    TeamItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_6"] + " Day";
                    TeamItem.GetChild(5).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 7
                TeamItem.GetChild(6).GetChild(0).GetComponent<Text>().text = "JAPAN";
                // Slot 6 (JAPAN) at 5000, the last of the first run of seven 5000-priced teams.
                TeamItem.GetChild(6).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 6 reads team_7.
                if (GlobalGameData.BuyUser.ContainsKey("team_7"))
                {
                    TeamItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_7"] + " Day";
                    TeamItem.GetChild(6).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 8
                TeamItem.GetChild(7).GetChild(0).GetComponent<Text>().text = "BULGARIA";
                // BULGARIA in slot 7 is the first team priced at 4000. Team prices here are 5000,
                // 4000 or 3000 and are set row by row, not derived from the slot.
                TeamItem.GetChild(7).GetChild(1).GetChild(0).GetComponent<Text>().text = "4000";
                // Slot 7 reads team_8, the last key that still follows slot plus one without a
                // skipped number before it.
                if (GlobalGameData.BuyUser.ContainsKey("team_8"))
                {
                    TeamItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_8"] + " Day";
                    TeamItem.GetChild(7).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 9
                TeamItem.GetChild(8).GetChild(0).GetComponent<Text>().text = "SERBIA";
                // Slot 8 (SERBIA) returns to 5000.
                TeamItem.GetChild(8).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 8 reads team_9. This is the last slot where the key number equals slot plus
                // one.
                if (GlobalGameData.BuyUser.ContainsKey("team_9"))
                {
                    TeamItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_9"] + " Day";
                    TeamItem.GetChild(8).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 10
                TeamItem.GetChild(9).GetChild(0).GetComponent<Text>().text = "FRANCE";
                TeamItem.GetChild(9).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 9 (FRANCE) reads team_11, not team_10. Across all 23 team slots, keys
                // team_10, team_12, team_19, team_24 and team_25 are never looked up, so entries
                // under those keys have no effect on this screen.
                if (GlobalGameData.BuyUser.ContainsKey("team_11"))
                {
                    TeamItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_11"] + " Day";
                    TeamItem.GetChild(9).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 11
                TeamItem.GetChild(10).GetChild(0).GetComponent<Text>().text = "IRAN";
                TeamItem.GetChild(10).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 10 (IRAN) reads team_13, skipping team_12. From here through slot 15 the
                // key number is the slot index plus three: 10 to 13, 11 to 14, and so on up to 15
                // to 18.
                if (GlobalGameData.BuyUser.ContainsKey("team_13"))
                {
                    TeamItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_13"] + " Day";
                    TeamItem.GetChild(10).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 12
                TeamItem.GetChild(11).GetChild(0).GetComponent<Text>().text = "BELGIUM";
                // Slot 11 (BELGIUM) is the first team priced at 3000.
                TeamItem.GetChild(11).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 11 reads team_14, following the plus-three offset.
                if (GlobalGameData.BuyUser.ContainsKey("team_14"))
                {
                    TeamItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_14"] + " Day";
                    TeamItem.GetChild(11).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 13
                TeamItem.GetChild(12).GetChild(0).GetComponent<Text>().text = "AUSTRALIA";
                // Slot 12 (AUSTRALIA) at 4000.
                TeamItem.GetChild(12).GetChild(1).GetChild(0).GetComponent<Text>().text = "4000";
                // Slot 12 reads team_15.
                if (GlobalGameData.BuyUser.ContainsKey("team_15"))
                {
                    TeamItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_15"] + " Day";
                    TeamItem.GetChild(12).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 14
                TeamItem.GetChild(13).GetChild(0).GetComponent<Text>().text = "CHINA";
                // Slot 13 (CHINA) at 3000.
                TeamItem.GetChild(13).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 13 reads team_16.
                if (GlobalGameData.BuyUser.ContainsKey("team_16"))
                {
                    TeamItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_16"] + " Day";
                    TeamItem.GetChild(13).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 15
                TeamItem.GetChild(14).GetChild(0).GetComponent<Text>().text = "CANADA";
                // Slot 14 (CANADA) at 4000, the last 4000-priced team.
                TeamItem.GetChild(14).GetChild(1).GetChild(0).GetComponent<Text>().text = "4000";
                // Slot 14 reads team_17.
                if (GlobalGameData.BuyUser.ContainsKey("team_17"))
                {
                    TeamItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_17"] + " Day";
                    TeamItem.GetChild(14).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 16
                TeamItem.GetChild(15).GetChild(0).GetComponent<Text>().text = "KOREA";
                // Slot 15 (KOREA) at 3000.
                TeamItem.GetChild(15).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 15 reads team_18, the last slot on the plus-three offset.
                if (GlobalGameData.BuyUser.ContainsKey("team_18"))
                {
                    TeamItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_18"] + " Day";
                    TeamItem.GetChild(15).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 17
                TeamItem.GetChild(16).GetChild(0).GetComponent<Text>().text = "MEXICO";
                TeamItem.GetChild(16).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 16 (MEXICO) reads team_20, skipping team_19. The offset becomes four and
                // holds through slot 19, which reads team_23.
                if (GlobalGameData.BuyUser.ContainsKey("team_20"))
                {
                    TeamItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_20"] + " Day";
                    TeamItem.GetChild(16).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 18
                TeamItem.GetChild(17).GetChild(0).GetComponent<Text>().text = "SPAIN";
                TeamItem.GetChild(17).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 17 (SPAIN) reads team_21: 17 plus 4.
                if (GlobalGameData.BuyUser.ContainsKey("team_21"))
                {
                    TeamItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_21"] + " Day";
                    TeamItem.GetChild(17).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 19
                TeamItem.GetChild(18).GetChild(0).GetComponent<Text>().text = "PORTUGAL";
                TeamItem.GetChild(18).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 18 (PORTUGAL) reads team_22.
                if (GlobalGameData.BuyUser.ContainsKey("team_22"))
                {
                    TeamItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_22"] + " Day";
                    TeamItem.GetChild(18).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 20
                TeamItem.GetChild(19).GetChild(0).GetComponent<Text>().text = "NETHERLANDS";
                TeamItem.GetChild(19).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 19 (NETHERLANDS) reads team_23, the last slot on the plus-four offset.
                if (GlobalGameData.BuyUser.ContainsKey("team_23"))
                {
                    TeamItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_23"] + " Day";
                    TeamItem.GetChild(19).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 21
                TeamItem.GetChild(20).GetChild(0).GetComponent<Text>().text = "SLOVENIA";
                // Slot 20 (SLOVENIA) is priced at 5000, though the teams just before it are at
                // 3000. Prices here do not rise or fall with the slot order.
                TeamItem.GetChild(20).GetChild(1).GetChild(0).GetComponent<Text>().text = "5000";
                // Slot 20 reads team_26, jumping over team_24 and team_25. The offset is six for
                // the last three slots: 20 to 26, 21 to 27, 22 to 28.
                if (GlobalGameData.BuyUser.ContainsKey("team_26"))
                {
                    TeamItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_26"] + " Day";
                    TeamItem.GetChild(20).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 22
                TeamItem.GetChild(21).GetChild(0).GetComponent<Text>().text = "TUNISIA";
                TeamItem.GetChild(21).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 21 (TUNISIA) reads team_27.
                if (GlobalGameData.BuyUser.ContainsKey("team_27"))
                {
                    TeamItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_27"] + " Day";
                    TeamItem.GetChild(21).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Team 23
                TeamItem.GetChild(22).GetChild(0).GetComponent<Text>().text = "VENEZUELA";
                TeamItem.GetChild(22).GetChild(1).GetChild(0).GetComponent<Text>().text = "3000";
                // Slot 22 (VENEZUELA) reads team_28. This is the highest team index written, so
                // TeamItem needs at least 23 children or GetChild(22) throws.
                if (GlobalGameData.BuyUser.ContainsKey("team_28"))
                {
                    TeamItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["team_28"] + " Day";
                    TeamItem.GetChild(22).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }


                // Ball 1
                BallItem.GetChild(0).GetChild(0).GetComponent<Text>().text = "Mikasa 1";
                // Ball rows use the team row layout. Every ball in this branch is priced at 100,
                // the lowest price among rows that have an ownership check.
                BallItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Ball slot 0 reads key ball_2, not ball_1. Every ball slot i maps to ball_(i+2),
                // so the 29 slots cover ball_2 through ball_30, and ball_1 is never consulted
                // here.
                if (GlobalGameData.BuyUser.ContainsKey("ball_2"))
                {
                    // The displayed name number is one below the key number: "Mikasa 1" is
                    // governed by ball_2. Keep both in mind when matching a purchase record to a
                    // row.
                    BallItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_2"] + " Day";
                    BallItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    // An unowned ball shows Lock and leaves the Button as it was.
                    BallItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 2
                BallItem.GetChild(1).GetChild(0).GetComponent<Text>().text = "Mikasa 2";
                BallItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 1 ("Mikasa 2") reads ball_3.
                if (GlobalGameData.BuyUser.ContainsKey("ball_3"))
                {
                    BallItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_3"] + " Day";
                    BallItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 3
                BallItem.GetChild(2).GetChild(0).GetComponent<Text>().text = "Mikasa 3";
                BallItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 2 ("Mikasa 3") reads ball_4. With ball_4 mapped to 30, this row shows "30
                // Day" and becomes non-interactable.
                if (GlobalGameData.BuyUser.ContainsKey("ball_4"))
                {
                    BallItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_4"] + " Day";
                    BallItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 4
                BallItem.GetChild(3).GetChild(0).GetComponent<Text>().text = "Mikasa 4";
                BallItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 3 ("Mikasa 4") reads ball_5.
                if (GlobalGameData.BuyUser.ContainsKey("ball_5"))
                {
                    BallItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_5"] + " Day";
                    BallItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 5
                BallItem.GetChild(4).GetChild(0).GetComponent<Text>().text = "Mikasa 5";
                BallItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 4 ("Mikasa 5") reads ball_6. If the stored value is a reference that is
                // null, C# string concatenation treats it as empty and the label becomes " Day".
                if (GlobalGameData.BuyUser.ContainsKey("ball_6"))
                {
                    BallItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_6"] + " Day";
                    BallItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 6
                BallItem.GetChild(5).GetChild(0).GetComponent<Text>().text = "Mikasa 6";
                BallItem.GetChild(5).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 5 ("Mikasa 6") reads ball_7.
                if (GlobalGameData.BuyUser.ContainsKey("ball_7"))
                {
                    BallItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_7"] + " Day";
                    BallItem.GetChild(5).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 7
                BallItem.GetChild(6).GetChild(0).GetComponent<Text>().text = "Mikasa 7";
                BallItem.GetChild(6).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 6 ("Mikasa 7") reads ball_8.
                if (GlobalGameData.BuyUser.ContainsKey("ball_8"))
                {
                    BallItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_8"] + " Day";
                    BallItem.GetChild(6).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 8
                BallItem.GetChild(7).GetChild(0).GetComponent<Text>().text = "Mikasa 8";
                BallItem.GetChild(7).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 7 ("Mikasa 8") reads ball_9.
                if (GlobalGameData.BuyUser.ContainsKey("ball_9"))
                {
                    BallItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_9"] + " Day";
                    BallItem.GetChild(7).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 9
                BallItem.GetChild(8).GetChild(0).GetComponent<Text>().text = "Mikasa 9";
                BallItem.GetChild(8).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 8 ("Mikasa 9") reads ball_10, the first two-digit ball key.
                if (GlobalGameData.BuyUser.ContainsKey("ball_10"))
                {
                    BallItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_10"] + " Day";
                    BallItem.GetChild(8).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 10
                BallItem.GetChild(9).GetChild(0).GetComponent<Text>().text = "Mikasa 10";
                BallItem.GetChild(9).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 9 ("Mikasa 10") reads ball_11.
                if (GlobalGameData.BuyUser.ContainsKey("ball_11"))
                {
                    BallItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_11"] + " Day";
                    BallItem.GetChild(9).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 11
                BallItem.GetChild(10).GetChild(0).GetComponent<Text>().text = "Mikasa 11";
                BallItem.GetChild(10).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 10 ("Mikasa 11") reads ball_12.
                if (GlobalGameData.BuyUser.ContainsKey("ball_12"))
                {
                    BallItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_12"] + " Day";
                    BallItem.GetChild(10).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 12
                BallItem.GetChild(11).GetChild(0).GetComponent<Text>().text = "Mikasa 12";
                BallItem.GetChild(11).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 11 ("Mikasa 12") reads ball_13.
                if (GlobalGameData.BuyUser.ContainsKey("ball_13"))
                {
                    BallItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_13"] + " Day";
                    BallItem.GetChild(11).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 13
                BallItem.GetChild(12).GetChild(0).GetComponent<Text>().text = "Mikasa 13";
                BallItem.GetChild(12).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 12 ("Mikasa 13") reads ball_14.
                if (GlobalGameData.BuyUser.ContainsKey("ball_14"))
                {
                    BallItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_14"] + " Day";
                    BallItem.GetChild(12).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 14
                BallItem.GetChild(13).GetChild(0).GetComponent<Text>().text = "Mikasa 14";
                BallItem.GetChild(13).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 13 ("Mikasa 14") reads ball_15.
                if (GlobalGameData.BuyUser.ContainsKey("ball_15"))
                {
                    BallItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_15"] + " Day";
                    BallItem.GetChild(13).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 15
                BallItem.GetChild(14).GetChild(0).GetComponent<Text>().text = "Mikasa 15";
                BallItem.GetChild(14).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 14 ("Mikasa 15") reads ball_16, about halfway through the 29 ball rows.
                if (GlobalGameData.BuyUser.ContainsKey("ball_16"))
                {
                    BallItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_16"] + " Day";
                    BallItem.GetChild(14).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 16
                BallItem.GetChild(15).GetChild(0).GetComponent<Text>().text = "Mikasa 16";
                BallItem.GetChild(15).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 15 ("Mikasa 16") reads ball_17.
                if (GlobalGameData.BuyUser.ContainsKey("ball_17"))
                {
                    BallItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_17"] + " Day";
                    BallItem.GetChild(15).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 17
                BallItem.GetChild(16).GetChild(0).GetComponent<Text>().text = "Mikasa 17";
                BallItem.GetChild(16).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 16 ("Mikasa 17") reads ball_18.
                if (GlobalGameData.BuyUser.ContainsKey("ball_18"))
                {
                    BallItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_18"] + " Day";
                    BallItem.GetChild(16).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 18
                BallItem.GetChild(17).GetChild(0).GetComponent<Text>().text = "Mikasa 18";
                BallItem.GetChild(17).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 17 ("Mikasa 18") reads ball_19.
                if (GlobalGameData.BuyUser.ContainsKey("ball_19"))
                {
                    BallItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_19"] + " Day";
                    BallItem.GetChild(17).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 19
                BallItem.GetChild(18).GetChild(0).GetComponent<Text>().text = "Mikasa 19";
                BallItem.GetChild(18).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 18 ("Mikasa 19") reads ball_20.
                if (GlobalGameData.BuyUser.ContainsKey("ball_20"))
                {
                    BallItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_20"] + " Day";
                    BallItem.GetChild(18).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 20
                BallItem.GetChild(19).GetChild(0).GetComponent<Text>().text = "Mikasa 20";
                BallItem.GetChild(19).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 19 ("Mikasa 20") reads ball_21.
                if (GlobalGameData.BuyUser.ContainsKey("ball_21"))
                {
                    BallItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_21"] + " Day";
                    BallItem.GetChild(19).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 21
                BallItem.GetChild(20).GetChild(0).GetComponent<Text>().text = "Mikasa 21";
                BallItem.GetChild(20).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 20 ("Mikasa 21") reads ball_22.
                if (GlobalGameData.BuyUser.ContainsKey("ball_22"))
                {
                    BallItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_22"] + " Day";
                    BallItem.GetChild(20).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 22
                BallItem.GetChild(21).GetChild(0).GetComponent<Text>().text = "Mikasa 22";
                BallItem.GetChild(21).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 21 ("Mikasa 22") reads ball_23.
                if (GlobalGameData.BuyUser.ContainsKey("ball_23"))
                {
                    BallItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_23"] + " Day";
                    BallItem.GetChild(21).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 23
                BallItem.GetChild(22).GetChild(0).GetComponent<Text>().text = "Mikasa 23";
                BallItem.GetChild(22).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 22 ("Mikasa 23") reads ball_24.
                if (GlobalGameData.BuyUser.ContainsKey("ball_24"))
                {
                    BallItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_24"] + " Day";
                    BallItem.GetChild(22).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 24
                BallItem.GetChild(23).GetChild(0).GetComponent<Text>().text = "Mikasa 24";
                BallItem.GetChild(23).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 23 ("Mikasa 24") reads ball_25.
                if (GlobalGameData.BuyUser.ContainsKey("ball_25"))
                {
                    BallItem.GetChild(23).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_25"] + " Day";
                    BallItem.GetChild(23).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(23).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 25
                BallItem.GetChild(24).GetChild(0).GetComponent<Text>().text = "Mikasa 25";
                BallItem.GetChild(24).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 24 ("Mikasa 25") reads ball_26.
                if (GlobalGameData.BuyUser.ContainsKey("ball_26"))
                {
                    BallItem.GetChild(24).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_26"] + " Day";
                    BallItem.GetChild(24).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(24).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 26
                BallItem.GetChild(25).GetChild(0).GetComponent<Text>().text = "Mikasa 26";
                BallItem.GetChild(25).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 25 ("Mikasa 26") reads ball_27.
                if (GlobalGameData.BuyUser.ContainsKey("ball_27"))
                {
                    BallItem.GetChild(25).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_27"] + " Day";
                    BallItem.GetChild(25).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(25).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 27
                BallItem.GetChild(26).GetChild(0).GetComponent<Text>().text = "Mikasa 27";
                BallItem.GetChild(26).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 26 ("Mikasa 27") reads ball_28.
                if (GlobalGameData.BuyUser.ContainsKey("ball_28"))
                {
                    BallItem.GetChild(26).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_28"] + " Day";
                    BallItem.GetChild(26).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(26).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 28
                BallItem.GetChild(27).GetChild(0).GetComponent<Text>().text = "Mikasa 28";
                BallItem.GetChild(27).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 27 ("Mikasa 28") reads ball_29.
                if (GlobalGameData.BuyUser.ContainsKey("ball_29"))
                {
                    BallItem.GetChild(27).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_29"] + " Day";
                    BallItem.GetChild(27).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(27).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Ball 29
                BallItem.GetChild(28).GetChild(0).GetComponent<Text>().text = "Mikasa 29";
                BallItem.GetChild(28).GetChild(1).GetChild(0).GetComponent<Text>().text = "100";
                // Slot 28 ("Mikasa 29") reads ball_30, the last ball key. BallItem needs at least
                // 29 children for this index to resolve.
                if (GlobalGameData.BuyUser.ContainsKey("ball_30"))
                {
                    BallItem.GetChild(28).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_30"] + " Day";
                    BallItem.GetChild(28).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(28).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }


                // Stadium 1
                CourtItem.GetChild(0).GetChild(0).GetComponent<Text>().text = "Summit Court";
                // Court rows use the team row layout. Their price literal includes a thousands
                // separator, "1,000", unlike the separator-free team and ball prices.
                CourtItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Court slot i reads key stadium_(i+1), so slot 0 checks stadium_1 and the five
                // slots cover stadium_1 to stadium_5 with no gaps.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_1"))
                {
                    // An owned court shows its stored value followed by " Day", the same format as
                    // teams and balls.
                    CourtItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["stadium_1"] + " Day";
                    CourtItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Stadium 2
                CourtItem.GetChild(1).GetChild(0).GetComponent<Text>().text = "Beach";
                CourtItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Court slot 1 (Beach) reads stadium_2.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_2"))
                {
                    CourtItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["stadium_2"] + " Day";
                    CourtItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Stadium 3
                CourtItem.GetChild(2).GetChild(0).GetComponent<Text>().text = "Street";
                CourtItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Court slot 2 (Street) reads stadium_3.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_3"))
                {
                    CourtItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["stadium_3"] + " Day";
                    CourtItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Stadium 4
                CourtItem.GetChild(3).GetChild(0).GetComponent<Text>().text = "City";
                CourtItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Court slot 3 reads stadium_4.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_4"))
                {
                    CourtItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["stadium_4"] + " Day";
                    CourtItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Stadium 5
                CourtItem.GetChild(4).GetChild(0).GetComponent<Text>().text = "City";
                CourtItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Court slot 4 reads stadium_5, the highest court index, so CourtItem needs at
                // least five children.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_5"))
                {
                    CourtItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["stadium_5"] + " Day";
                    CourtItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }


                // Additional
                ExtraItem.GetChild(0).GetChild(0).GetComponent<Text>().text = "Show Ball Hit Position";
                // Extra rows use the same three-child layout as teams. The first one is priced at
                // 10,000, the highest price of any row that has an ownership check.
                ExtraItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = "10,000";
                // Extra keys are named, not numbered: slot 0 reads ball_pos, slot 1 no_ads and
                // slot 2 pm_spiker. A typo in any of them silently leaves that row locked.
                if (GlobalGameData.BuyUser.ContainsKey("ball_pos"))
                {
                    // An owned extra shows the stored value plus " Day"; a stored value of 3 gives
                    // "3 Day".
                    ExtraItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["ball_pos"] + " Day";
                    ExtraItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Additional
                ExtraItem.GetChild(1).GetChild(0).GetComponent<Text>().text = "No Ads";
                // The second extra row is priced at 1,000.
                ExtraItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Slot 1 reads no_ads. As with every row here, presence alone disables the Button,
                // whatever the stored value.
                if (GlobalGameData.BuyUser.ContainsKey("no_ads"))
                {
                    ExtraItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["no_ads"] + " Day";
                    ExtraItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Additional
                ExtraItem.GetChild(2).GetChild(0).GetComponent<Text>().text = "Auto Move Spikers Player";
                // The third extra row is also priced at 1,000.
                ExtraItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = "1,000";
                // Slot 2 reads pm_spiker, the last ownership check in this branch.
                if (GlobalGameData.BuyUser.ContainsKey("pm_spiker"))
                {
                    ExtraItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = GlobalGameData.BuyUser["pm_spiker"] + " Day";
                    ExtraItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = "Lock";
                }

                // Tab Sell
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().text = "VIDEO AWARD";
                // Tab labels are reached through TabSellPanel.transform, then child 0, child 0,
                // tab index i, and child 0 of that. The four tabs use indices 0 to 3, and tabs 1
                // and 2 get the same literal in this branch.
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = "CLICK AWARD";
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = "CLICK AWARD";
                // Tab 3 is the last tab written; the panel needs a fourth child at that level or
                // GetChild(3) throws.
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(3).GetChild(0).GetComponent<Text>().text = "CHRAGE BUY";
                // Ends branch 0 without writing GuiText, so the header labels that branches 1 and
                // 2 set are left as they are.
                break;
            // Branch 1 sends every string through the Fa helpers: words go through Fa.faConvert
            // and digit strings through Fa.faConvertnum, and where a label shows both, the two
            // results are concatenated. The slot-to-key mapping for teams, balls, courts and
            // extras is the same as in branch 0.
            case 1:

                ///: FARCS

                // Gui Text
                GuiText[0].text = Fa.faConvert("سکه و اعتبار");
                // Entry 0, set just above, and the entries that follow fill GuiText indices 0
                // through 12 in order. GuiText must hold at least 13 elements, and each element
                // must be non-null, or the first bad index throws and the shop rows below are
                // never written.
                GuiText[1].text = Fa.faConvert("تیم");
                GuiText[2].text = Fa.faConvert("توپ");
                GuiText[3].text = Fa.faConvert("سالن");
                GuiText[4].text = Fa.faConvert("امکانات");
                // Entries 5 to 7 continue the fixed header sequence. Their order in GuiText is
                // what ties each string to a particular on-screen label, so reordering the array
                // in the scene mislabels the headers.
                GuiText[5].text = Fa.faConvert("سکه رایگان");
                GuiText[6].text = Fa.faConvert("جایزه");
                GuiText[7].text = Fa.faConvert("کد جایزه");
                // Entries 8 and 9 are the last two short labels before the longer prompt strings
                // at 10 to 12.
                GuiText[8].text = Fa.faConvert("عمومی");
                GuiText[9].text = Fa.faConvert("شخصی");
                GuiText[10].text = Fa.faConvert("کد جایزه را وارد نمایید");
                // Entry 11 contains embedded \n escapes, so the line breaks are part of the
                // literal handed to Fa.faConvert rather than produced by the Text component.
                GuiText[11].text = Fa.faConvert("برای دریافت کدهای جایزه\nبه کانال تلگرامی و یا اینیستاگرام ما\nبپیوندید. ");
                // Entry 12 is the last GuiText index written by either branch.
                GuiText[12].text = Fa.faConvert("بررسی کد جایزه");



                // Coin
                BuyItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("3,000");
                // In each coin row the unit word, which starts with a space, is converted first
                // and the number is appended after it. This is the reverse of branch 0's
                // number-then-unit order; here the unit result comes before
                // Fa.faConvertnum("2,000").
                BuyItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" تومان") + Fa.faConvertnum("2,000");

                // Coin 2
                BuyItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("7,000");
                // Row 1 keeps the same amounts as branch 0, 7,000 for 4,000, only passed through
                // the Fa helpers.
                BuyItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" تومان") + Fa.faConvertnum("4,000");

                // Coin 3
                BuyItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("15,000");
                // Row 2: 15,000 for 10,000. The separators stay inside the string given to
                // Fa.faConvertnum.
                BuyItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" تومان") + Fa.faConvertnum("10,000");

                // Coin 4
                BuyItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("32,000");
                // Row 3: 32,000 for 20,000.
                BuyItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" تومان") + Fa.faConvertnum("20,000");

                // Coin 5
                BuyItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("67,000");
                // Row 4: 67,000 for 40,000.
                BuyItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" تومان") + Fa.faConvertnum("40,000");

                // Coin 6
                BuyItem.GetChild(5).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("160,000");
                // Row 5: 160,000 for 100,000, the largest pack, matching branch 0.
                BuyItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" تومان") + Fa.faConvertnum("100,000");

                // Credit
                BuyItem.GetChild(6).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" اعتبار") + Fa.faConvertnum("1,000");
                // The credit price again gets digits only, through Fa.faConvertnum("1000") with no
                // unit word, matching branch 0's bare 1000.
                BuyItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1000");


                // Team 1
                TeamItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("برزیل");
                // Team prices in this branch go through Fa.faConvertnum, and each row keeps the
                // same 5000, 4000 or 3000 value as the matching row of branch 0.
                TeamItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Same key as branch 0 slot 0, team_1. The Persian branch shares BuyUser with the
                // others, so ownership shown here always agrees with the other languages for the
                // same data.
                if (GlobalGameData.BuyUser.ContainsKey("team_1"))
                {
                    // The stored value becomes a string through concatenation with an empty string
                    // before Fa.faConvertnum receives it, and the converted unit word is placed
                    // before the number. A value of 7 passes "7" to the helper.
                    TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_1"] + "");
                    TeamItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    // The unowned status is a single converted word, with no number appended.
                    TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 2
                TeamItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("روسیه");
                TeamItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 1 reads team_2, as in branch 0.
                if (GlobalGameData.BuyUser.ContainsKey("team_2"))
                {
                    TeamItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_2"] + "");
                    TeamItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 3
                TeamItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("لهستان");
                TeamItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 2 reads team_3.
                if (GlobalGameData.BuyUser.ContainsKey("team_3"))
                {
                    TeamItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_3"] + "");
                    TeamItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 4
                TeamItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert("آمریکا");
                TeamItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 3 reads team_4.
                if (GlobalGameData.BuyUser.ContainsKey("team_4"))
                {
                    TeamItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_4"] + "");
                    TeamItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 5
                TeamItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Fa.faConvert("ایتالیا");
                TeamItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 4 reads team_5.
                if (GlobalGameData.BuyUser.ContainsKey("team_5"))
                {
                    TeamItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_5"] + "");
                    TeamItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 6
                TeamItem.GetChild(5).GetChild(0).GetComponent<Text>().text = Fa.faConvert("آرژانتین");
                TeamItem.GetChild(5).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 5 reads team_6.
                if (GlobalGameData.BuyUser.ContainsKey("team_6"))
                {
                    TeamItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_6"] + "");
                    TeamItem.GetChild(5).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 7
                TeamItem.GetChild(6).GetChild(0).GetComponent<Text>().text = Fa.faConvert("ژاپن");
                TeamItem.GetChild(6).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 6 reads team_7.
                if (GlobalGameData.BuyUser.ContainsKey("team_7"))
                {
                    TeamItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_7"] + "");
                    TeamItem.GetChild(6).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 8
                TeamItem.GetChild(7).GetChild(0).GetComponent<Text>().text = Fa.faConvert("بلغارستان");
                // Slot 7 is priced at 4000 here too.
                TeamItem.GetChild(7).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("4000");
                // Slot 7 reads team_8.
                if (GlobalGameData.BuyUser.ContainsKey("team_8"))
                {
                    TeamItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_8"] + "");
                    TeamItem.GetChild(7).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 9
                TeamItem.GetChild(8).GetChild(0).GetComponent<Text>().text = Fa.faConvert("صربستان");
                TeamItem.GetChild(8).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 8 reads team_9.
                if (GlobalGameData.BuyUser.ContainsKey("team_9"))
                {
                    TeamItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_9"] + "");
                    TeamItem.GetChild(8).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 10
                TeamItem.GetChild(9).GetChild(0).GetComponent<Text>().text = Fa.faConvert("فرانسه");
                TeamItem.GetChild(9).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 9 reads team_11. The gaps at team_10, team_12, team_19, team_24 and team_25
                // repeat exactly in this branch, so a change to the mapping must be made in all
                // three branches.
                if (GlobalGameData.BuyUser.ContainsKey("team_11"))
                {
                    TeamItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_11"] + "");
                    TeamItem.GetChild(9).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 11
                TeamItem.GetChild(10).GetChild(0).GetComponent<Text>().text = Fa.faConvert("ایران");
                TeamItem.GetChild(10).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 10 reads team_13.
                if (GlobalGameData.BuyUser.ContainsKey("team_13"))
                {
                    TeamItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_13"] + "");
                    TeamItem.GetChild(10).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 12
                TeamItem.GetChild(11).GetChild(0).GetComponent<Text>().text = Fa.faConvert("بلژیک");
                // Slot 11 at 3000.
                TeamItem.GetChild(11).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 11 reads team_14.
                if (GlobalGameData.BuyUser.ContainsKey("team_14"))
                {
                    TeamItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_14"] + "");
                    TeamItem.GetChild(11).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 13
                TeamItem.GetChild(12).GetChild(0).GetComponent<Text>().text = Fa.faConvert("استرالیا");
                TeamItem.GetChild(12).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("4000");
                // Slot 12 reads team_15, price 4000.
                if (GlobalGameData.BuyUser.ContainsKey("team_15"))
                {
                    TeamItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_15"] + "");
                    TeamItem.GetChild(12).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 14
                TeamItem.GetChild(13).GetChild(0).GetComponent<Text>().text = Fa.faConvert("چین");
                TeamItem.GetChild(13).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 13 reads team_16.
                if (GlobalGameData.BuyUser.ContainsKey("team_16"))
                {
                    TeamItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_16"] + "");
                    TeamItem.GetChild(13).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 15
                TeamItem.GetChild(14).GetChild(0).GetComponent<Text>().text = Fa.faConvert("کانادا");
                TeamItem.GetChild(14).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("4000");
                // Slot 14 reads team_17, price 4000.
                if (GlobalGameData.BuyUser.ContainsKey("team_17"))
                {
                    TeamItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_17"] + "");
                    TeamItem.GetChild(14).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 16
                TeamItem.GetChild(15).GetChild(0).GetComponent<Text>().text = Fa.faConvert("کره جنوبی");
                // Slot 15's name literal contains a space between two words; the whole string,
                // space included, goes to Fa.faConvert as one call.
                TeamItem.GetChild(15).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 15 reads team_18.
                if (GlobalGameData.BuyUser.ContainsKey("team_18"))
                {
                    TeamItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_18"] + "");
                    TeamItem.GetChild(15).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 17
                TeamItem.GetChild(16).GetChild(0).GetComponent<Text>().text = Fa.faConvert("مکزیک");
                TeamItem.GetChild(16).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 16 reads team_20.
                if (GlobalGameData.BuyUser.ContainsKey("team_20"))
                {
                    TeamItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_20"] + "");
                    TeamItem.GetChild(16).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 18
                TeamItem.GetChild(17).GetChild(0).GetComponent<Text>().text = Fa.faConvert("اسپانیا");
                TeamItem.GetChild(17).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 17 reads team_21.
                if (GlobalGameData.BuyUser.ContainsKey("team_21"))
                {
                    TeamItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_21"] + "");
                    TeamItem.GetChild(17).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 19
                TeamItem.GetChild(18).GetChild(0).GetComponent<Text>().text = Fa.faConvert("پرتغال");
                TeamItem.GetChild(18).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 18 reads team_22.
                if (GlobalGameData.BuyUser.ContainsKey("team_22"))
                {
                    TeamItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_22"] + "");
                    TeamItem.GetChild(18).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 20
                TeamItem.GetChild(19).GetChild(0).GetComponent<Text>().text = Fa.faConvert("هلند");
                TeamItem.GetChild(19).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 19 reads team_23.
                if (GlobalGameData.BuyUser.ContainsKey("team_23"))
                {
                    TeamItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_23"] + "");
                    TeamItem.GetChild(19).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 21
                TeamItem.GetChild(20).GetChild(0).GetComponent<Text>().text = Fa.faConvert("اسلوونی");
                TeamItem.GetChild(20).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 20 reads team_26, priced at 5000 as in branch 0.
                if (GlobalGameData.BuyUser.ContainsKey("team_26"))
                {
                    TeamItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_26"] + "");
                    TeamItem.GetChild(20).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 22
                TeamItem.GetChild(21).GetChild(0).GetComponent<Text>().text = Fa.faConvert("تونس");
                TeamItem.GetChild(21).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 21 reads team_27.
                if (GlobalGameData.BuyUser.ContainsKey("team_27"))
                {
                    TeamItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_27"] + "");
                    TeamItem.GetChild(21).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Team 23
                TeamItem.GetChild(22).GetChild(0).GetComponent<Text>().text = Fa.faConvert("ونزوئلا");
                TeamItem.GetChild(22).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 22 reads team_28, the last team row.
                if (GlobalGameData.BuyUser.ContainsKey("team_28"))
                {
                    TeamItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["team_28"] + "");
                    TeamItem.GetChild(22).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }


                // Ball 1
                BallItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 1");
                // Ball names in this branch combine a converted word with a number inside one
                // literal, so digits and letters go through Fa.faConvert together, while the price
                // goes separately through Fa.faConvertnum.
                BallItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Ball slot 0 reads ball_2 here as well; the slot-plus-two mapping is shared by
                // all three branches.
                if (GlobalGameData.BuyUser.ContainsKey("ball_2"))
                {
                    BallItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_2"] + "");
                    BallItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 2
                BallItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 2");
                BallItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 1 reads ball_3.
                if (GlobalGameData.BuyUser.ContainsKey("ball_3"))
                {
                    BallItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_3"] + "");
                    BallItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 3
                BallItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 3");
                BallItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 2 reads ball_4.
                if (GlobalGameData.BuyUser.ContainsKey("ball_4"))
                {
                    BallItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_4"] + "");
                    BallItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 4
                BallItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 4");
                BallItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 3 reads ball_5.
                if (GlobalGameData.BuyUser.ContainsKey("ball_5"))
                {
                    BallItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_5"] + "");
                    BallItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 5
                BallItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 5");
                BallItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 4 reads ball_6.
                if (GlobalGameData.BuyUser.ContainsKey("ball_6"))
                {
                    BallItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_6"] + "");
                    BallItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 6
                BallItem.GetChild(5).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 6");
                BallItem.GetChild(5).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 5 reads ball_7.
                if (GlobalGameData.BuyUser.ContainsKey("ball_7"))
                {
                    BallItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_7"] + "");
                    BallItem.GetChild(5).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 7
                BallItem.GetChild(6).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 7");
                BallItem.GetChild(6).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 6 reads ball_8.
                if (GlobalGameData.BuyUser.ContainsKey("ball_8"))
                {
                    BallItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_8"] + "");
                    BallItem.GetChild(6).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 8
                BallItem.GetChild(7).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 8");
                BallItem.GetChild(7).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 7 reads ball_9.
                if (GlobalGameData.BuyUser.ContainsKey("ball_9"))
                {
                    BallItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_9"] + "");
                    BallItem.GetChild(7).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 9
                BallItem.GetChild(8).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 9");
                // Slot 8's name carries the single digit 9; the last single-digit name in this
                // list.
                BallItem.GetChild(8).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 8 reads ball_10.
                if (GlobalGameData.BuyUser.ContainsKey("ball_10"))
                {
                    BallItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_10"] + "");
                    BallItem.GetChild(8).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 10
                BallItem.GetChild(9).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 01");
                BallItem.GetChild(9).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 9 reads ball_11.
                if (GlobalGameData.BuyUser.ContainsKey("ball_11"))
                {
                    BallItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_11"] + "");
                    BallItem.GetChild(9).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 11
                BallItem.GetChild(10).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 11");
                BallItem.GetChild(10).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 10 reads ball_12. Its literal "11" reads the same in either digit order.
                if (GlobalGameData.BuyUser.ContainsKey("ball_12"))
                {
                    BallItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_12"] + "");
                    BallItem.GetChild(10).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 12
                BallItem.GetChild(11).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 21");
                // Slot 11 holds "21" for branch 0's "Mikasa 12".
                BallItem.GetChild(11).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 11 reads ball_13.
                if (GlobalGameData.BuyUser.ContainsKey("ball_13"))
                {
                    BallItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_13"] + "");
                    BallItem.GetChild(11).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 13
                BallItem.GetChild(12).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 31");
                BallItem.GetChild(12).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 12 reads ball_14; its literal ends in "31" for branch 0's 13.
                if (GlobalGameData.BuyUser.ContainsKey("ball_14"))
                {
                    BallItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_14"] + "");
                    BallItem.GetChild(12).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 14
                BallItem.GetChild(13).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 41");
                BallItem.GetChild(13).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 13 reads ball_15.
                if (GlobalGameData.BuyUser.ContainsKey("ball_15"))
                {
                    BallItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_15"] + "");
                    BallItem.GetChild(13).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 15
                BallItem.GetChild(14).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 51");
                BallItem.GetChild(14).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 14 reads ball_16.
                if (GlobalGameData.BuyUser.ContainsKey("ball_16"))
                {
                    BallItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_16"] + "");
                    BallItem.GetChild(14).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 16
                BallItem.GetChild(15).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 61");
                BallItem.GetChild(15).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 15 reads ball_17.
                if (GlobalGameData.BuyUser.ContainsKey("ball_17"))
                {
                    BallItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_17"] + "");
                    BallItem.GetChild(15).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 17
                BallItem.GetChild(16).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 71");
                BallItem.GetChild(16).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 16 reads ball_18.
                if (GlobalGameData.BuyUser.ContainsKey("ball_18"))
                {
                    BallItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_18"] + "");
                    BallItem.GetChild(16).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 18
                BallItem.GetChild(17).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 81");
                BallItem.GetChild(17).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 17 reads ball_19.
                if (GlobalGameData.BuyUser.ContainsKey("ball_19"))
                {
                    BallItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_19"] + "");
                    BallItem.GetChild(17).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 19
                BallItem.GetChild(18).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 91");
                BallItem.GetChild(18).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 18 reads ball_20.
                if (GlobalGameData.BuyUser.ContainsKey("ball_20"))
                {
                    BallItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_20"] + "");
                    BallItem.GetChild(18).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 20
                BallItem.GetChild(19).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 02");
                BallItem.GetChild(19).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 19 reads ball_21.
                if (GlobalGameData.BuyUser.ContainsKey("ball_21"))
                {
                    BallItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_21"] + "");
                    BallItem.GetChild(19).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 21
                BallItem.GetChild(20).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 12");
                BallItem.GetChild(20).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 20 reads ball_22.
                if (GlobalGameData.BuyUser.ContainsKey("ball_22"))
                {
                    BallItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_22"] + "");
                    BallItem.GetChild(20).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 22
                BallItem.GetChild(21).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 22");
                BallItem.GetChild(21).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 21 reads ball_23.
                if (GlobalGameData.BuyUser.ContainsKey("ball_23"))
                {
                    BallItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_23"] + "");
                    BallItem.GetChild(21).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 23
                BallItem.GetChild(22).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 32");
                BallItem.GetChild(22).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 22 reads ball_24.
                if (GlobalGameData.BuyUser.ContainsKey("ball_24"))
                {
                    BallItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_24"] + "");
                    BallItem.GetChild(22).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 24
                BallItem.GetChild(23).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 42");
                BallItem.GetChild(23).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 23 reads ball_25.
                if (GlobalGameData.BuyUser.ContainsKey("ball_25"))
                {
                    BallItem.GetChild(23).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_25"] + "");
                    BallItem.GetChild(23).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(23).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 25
                BallItem.GetChild(24).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 52");
                BallItem.GetChild(24).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 24 reads ball_26.
                if (GlobalGameData.BuyUser.ContainsKey("ball_26"))
                {
                    BallItem.GetChild(24).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_26"] + "");
                    BallItem.GetChild(24).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(24).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 26
                BallItem.GetChild(25).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 62");
                BallItem.GetChild(25).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 25 reads ball_27.
                if (GlobalGameData.BuyUser.ContainsKey("ball_27"))
                {
                    BallItem.GetChild(25).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_27"] + "");
                    BallItem.GetChild(25).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(25).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 27
                BallItem.GetChild(26).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 72");
                BallItem.GetChild(26).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 26 reads ball_28.
                if (GlobalGameData.BuyUser.ContainsKey("ball_28"))
                {
                    BallItem.GetChild(26).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_28"] + "");
                    BallItem.GetChild(26).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(26).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 28
                BallItem.GetChild(27).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 82");
                BallItem.GetChild(27).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 27 reads ball_29.
                if (GlobalGameData.BuyUser.ContainsKey("ball_29"))
                {
                    BallItem.GetChild(27).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_29"] + "");
                    BallItem.GetChild(27).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(27).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Ball 29
                BallItem.GetChild(28).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 92");
                BallItem.GetChild(28).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 28 reads ball_30, the last ball row in this branch.
                if (GlobalGameData.BuyUser.ContainsKey("ball_30"))
                {
                    BallItem.GetChild(28).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_30"] + "");
                    BallItem.GetChild(28).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(28).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }


                // Stadium 1
                CourtItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("والیبال حرفه ای");
                // Court prices go through Fa.faConvertnum with the separator kept in the literal,
                // "1,000".
                CourtItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 0 reads stadium_1; court keys follow slot plus one with no gaps in
                // every branch.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_1"))
                {
                    CourtItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_1"] + "");
                    CourtItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Stadium 2
                CourtItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("ساحل");
                CourtItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 1 reads stadium_2.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_2"))
                {
                    CourtItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_2"] + "");
                    CourtItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Stadium 3
                CourtItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("کوهستان");
                CourtItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 2 reads stadium_3.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_3"))
                {
                    CourtItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_3"] + "");
                    CourtItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Stadium 4
                CourtItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert("خیابان");
                CourtItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 3 reads stadium_4.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_4"))
                {
                    CourtItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_4"] + "");
                    CourtItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Stadium 5
                CourtItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Fa.faConvert("شهر");
                CourtItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 4 reads stadium_5.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_5"))
                {
                    CourtItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_5"] + "");
                    CourtItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }


                // Additional
                ExtraItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("نمایش محل برخورد توپ");
                // Extra slot 0 keeps the 10,000 price from branch 0.
                ExtraItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("10,000");
                // Extra slot 0 reads ball_pos.
                if (GlobalGameData.BuyUser.ContainsKey("ball_pos"))
                {
                    ExtraItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_pos"] + "");
                    ExtraItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Additional
                ExtraItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("حذف تبلیغات");
                ExtraItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Extra slot 1 reads no_ads.
                if (GlobalGameData.BuyUser.ContainsKey("no_ads"))
                {
                    ExtraItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["no_ads"] + "");
                    ExtraItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }

                // Additional
                ExtraItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("جابجایی اتوماتیک اسپک زن ها");
                ExtraItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Extra slot 2 reads pm_spiker.
                if (GlobalGameData.BuyUser.ContainsKey("pm_spiker"))
                {
                    ExtraItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" روز") + Fa.faConvertnum(GlobalGameData.BuyUser["pm_spiker"] + "");
                    ExtraItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("قفل");
                }


                // Tab Sell
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("جایزه ویدیویی");
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("جایزه کلیکی");
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("جایزه کلیکی");
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert("خرید شارژ");
                // Ends branch 1; GuiText, shop rows and tabs have all been rewritten for this
                // language.
                break;
            // Branch 2 uses Ku.kuConvert for most of its own words and for GuiText. It still calls
            // the Fa helpers for the coin amounts, every number, the coin and credit unit words
            // and the ball names, so one label can join output from both helpers.
            case 2:

                ///: KURD: Surani

                // Gui Text
                GuiText[0].text = Ku.kuConvert("سکه و وەﻋﺪە");
                // GuiText entries 1 to 12 follow the same index order as branch 1, so each index
                // maps to the same on-screen label in both branches.
                GuiText[1].text = Ku.kuConvert("تیپ");
                GuiText[2].text = Ku.kuConvert("ﺗﯚپ");
                GuiText[3].text = Ku.kuConvert("ھﯚڵ");
                GuiText[4].text = Ku.kuConvert("ﺋﻤﮑﺎﻧﺎت");
                GuiText[5].text = Ku.kuConvert("ﺳﮑﻪی ﺧﯚڕاﯾﯽ");
                GuiText[6].text = Ku.kuConvert("ﺧﻪﻻت");
                GuiText[7].text = Ku.kuConvert("ﮐﯚدی ﺧﻪﻻت");
                GuiText[8].text = Ku.kuConvert("گشتی");
                GuiText[9].text = Ku.kuConvert("ﺗﺎﯾﺒﻪت");
                GuiText[10].text = Ku.kuConvert("ﮐﯚدی ﺧﻪﻻت ﻟ\uE006ﺮه ﻟ\uE006ﺪن");
                // Entry 11 again has an embedded \n, so its line break comes from the literal.
                GuiText[11].text = Ku.kuConvert("ﺋﻪﮔﻪر دەﺗﻪوﯾﺖ ﮐﯚدی ﺧﻪﻻت دەﺴﺖ ﺑﮑﻪوﯾﺖ\nﭘﻪﯾﻮەﻧﺪی ﺑﮑﻪﺑﻪ ﺗﻠﻪﮔﺮام  و یا ﺋﯿﻨﺴﺘﺎﮔﺮام ﺋﯿﻤﻪ.");
                // Entry 12 is the last GuiText index written in this branch as well.
                GuiText[12].text = Ku.kuConvert("ﭘﺸﮑﻨ\uE006ﻦ ﮐﯚدی ﺧﻪﻻت");



                // Coin
                BuyItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("3,000");
                // Coin amounts use Fa.faConvert for the unit word, while the price unit comes from
                // Ku.kuConvert, with the digits from Fa.faConvertnum appended after it in both
                // cases.
                BuyItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" ﺗﻤﻪن") + Fa.faConvertnum("2,000");

                // Coin 2
                BuyItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("7,000");
                // Row 1: 7,000 for 4,000, the same numbers as the other branches.
                BuyItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" ﺗﻤﻪن") + Fa.faConvertnum("4,000");

                // Coin 3
                BuyItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("15,000");
                // Row 2: 15,000 for 10,000.
                BuyItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" ﺗﻤﻪن") + Fa.faConvertnum("10,000");

                // Coin 4
                BuyItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("32,000");
                // Row 3: 32,000 for 20,000.
                BuyItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" ﺗﻤﻪن") + Fa.faConvertnum("20,000");

                // Coin 5
                BuyItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("67,000");
                // Row 4: 67,000 for 40,000.
                BuyItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" ﺗﻤﻪن") + Fa.faConvertnum("40,000");

                // Coin 6
                BuyItem.GetChild(5).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" سکه") + Fa.faConvertnum("160,000");
                // Row 5: 160,000 for 100,000.
                BuyItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" ﺗﻤﻪن") + Fa.faConvertnum("100,000");

                // Credit
                BuyItem.GetChild(6).GetChild(0).GetComponent<Text>().text = Fa.faConvert(" اعتبار") + Fa.faConvertnum("1,000");
                // The credit price is digits only through Fa.faConvertnum, and the credit unit
                // word above comes from Fa.faConvert rather than the Ku helper.
                BuyItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1000");


                // Team 1
                TeamItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺑ\uE001ازﯾﻞ");
                // Team names here go through Ku.kuConvert, while every price still goes through
                // Fa.faConvertnum.
                TeamItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 0 reads team_1, the same mapping as branches 0 and 1.
                if (GlobalGameData.BuyUser.ContainsKey("team_1"))
                {
                    // The day label joins a Ku-converted unit word with the number from
                    // Fa.faConvertnum, the unit first and the number second, the same order as
                    // branch 1.
                    TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_1"] + "");
                    TeamItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 2
                TeamItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ڕووسيا");
                TeamItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 1 reads team_2.
                if (GlobalGameData.BuyUser.ContainsKey("team_2"))
                {
                    TeamItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_2"] + "");
                    TeamItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 3
                TeamItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﭘﯚ\uE008ﯚﻧﯿﺎ");
                TeamItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 2 reads team_3.
                if (GlobalGameData.BuyUser.ContainsKey("team_3"))
                {
                    TeamItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_3"] + "");
                    TeamItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 4
                TeamItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺋﻪﻣﺮﯾﮑﺎ");
                TeamItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 3 reads team_4.
                if (GlobalGameData.BuyUser.ContainsKey("team_4"))
                {
                    TeamItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_4"] + "");
                    TeamItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 5
                TeamItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺋﯿﺘﺎﻟﯿﺎ");
                TeamItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 4 reads team_5.
                if (GlobalGameData.BuyUser.ContainsKey("team_5"))
                {
                    TeamItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_5"] + "");
                    TeamItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 6
                TeamItem.GetChild(5).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺋﺎرژاﻧﺘﯿﻦ");
                TeamItem.GetChild(5).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 5 reads team_6.
                if (GlobalGameData.BuyUser.ContainsKey("team_6"))
                {
                    TeamItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_6"] + "");
                    TeamItem.GetChild(5).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 7
                TeamItem.GetChild(6).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("يابان");
                TeamItem.GetChild(6).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 6 reads team_7.
                if (GlobalGameData.BuyUser.ContainsKey("team_7"))
                {
                    TeamItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_7"] + "");
                    TeamItem.GetChild(6).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 8
                TeamItem.GetChild(7).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺑﻮ\uE008ﮕﺎرﯾﺎ");
                // Slot 7 at 4000.
                TeamItem.GetChild(7).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("4000");
                // Slot 7 reads team_8.
                if (GlobalGameData.BuyUser.ContainsKey("team_8"))
                {
                    TeamItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_8"] + "");
                    TeamItem.GetChild(7).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 9
                TeamItem.GetChild(8).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺳ\uE006ﺮﺑﯿﺎ");
                TeamItem.GetChild(8).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 8 reads team_9.
                if (GlobalGameData.BuyUser.ContainsKey("team_9"))
                {
                    TeamItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_9"] + "");
                    TeamItem.GetChild(8).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 10
                TeamItem.GetChild(9).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻓﻪڕاﻧﺴﺎ");
                TeamItem.GetChild(9).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 9 reads team_11, with the same skipped keys as the other branches.
                if (GlobalGameData.BuyUser.ContainsKey("team_11"))
                {
                    TeamItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_11"] + "");
                    TeamItem.GetChild(9).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 11
                TeamItem.GetChild(10).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺋ\uE006ﺮان");
                TeamItem.GetChild(10).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 10 reads team_13.
                if (GlobalGameData.BuyUser.ContainsKey("team_13"))
                {
                    TeamItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_13"] + "");
                    TeamItem.GetChild(10).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 12
                TeamItem.GetChild(11).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("بلژیک");
                TeamItem.GetChild(11).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 11 reads team_14.
                if (GlobalGameData.BuyUser.ContainsKey("team_14"))
                {
                    TeamItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_14"] + "");
                    TeamItem.GetChild(11).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 13
                TeamItem.GetChild(12).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ئوستراليا");
                TeamItem.GetChild(12).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("4000");
                // Slot 12 reads team_15.
                if (GlobalGameData.BuyUser.ContainsKey("team_15"))
                {
                    TeamItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_15"] + "");
                    TeamItem.GetChild(12).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 14
                TeamItem.GetChild(13).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("چین");
                TeamItem.GetChild(13).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 13 reads team_16.
                if (GlobalGameData.BuyUser.ContainsKey("team_16"))
                {
                    TeamItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_16"] + "");
                    TeamItem.GetChild(13).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 15
                TeamItem.GetChild(14).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﮐﻪﻧﻪدا");
                TeamItem.GetChild(14).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("4000");
                // Slot 14 reads team_17.
                if (GlobalGameData.BuyUser.ContainsKey("team_17"))
                {
                    TeamItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_17"] + "");
                    TeamItem.GetChild(14).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 16
                TeamItem.GetChild(15).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﮐﯚريا");
                TeamItem.GetChild(15).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 15 reads team_18.
                if (GlobalGameData.BuyUser.ContainsKey("team_18"))
                {
                    TeamItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_18"] + "");
                    TeamItem.GetChild(15).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 17
                TeamItem.GetChild(16).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻣ\uE006ﮑﺰﯾﮑﯚ");
                TeamItem.GetChild(16).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 16 reads team_20.
                if (GlobalGameData.BuyUser.ContainsKey("team_20"))
                {
                    TeamItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_20"] + "");
                    TeamItem.GetChild(16).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 18
                TeamItem.GetChild(17).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ئیسپانیا");
                TeamItem.GetChild(17).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 17 reads team_21.
                if (GlobalGameData.BuyUser.ContainsKey("team_21"))
                {
                    TeamItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_21"] + "");
                    TeamItem.GetChild(17).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 19
                TeamItem.GetChild(18).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﭘﯚرﺗﻮﮔﺎڵ");
                TeamItem.GetChild(18).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 18 reads team_22.
                if (GlobalGameData.BuyUser.ContainsKey("team_22"))
                {
                    TeamItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_22"] + "");
                    TeamItem.GetChild(18).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 20
                TeamItem.GetChild(19).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ھﯚ\uE008ﻪﻧﺪا");
                TeamItem.GetChild(19).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 19 reads team_23.
                if (GlobalGameData.BuyUser.ContainsKey("team_23"))
                {
                    TeamItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_23"] + "");
                    TeamItem.GetChild(19).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 21
                TeamItem.GetChild(20).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺳﻠﯚﭬ\uE006ﻨﯿﺎ");
                TeamItem.GetChild(20).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("5000");
                // Slot 20 reads team_26.
                if (GlobalGameData.BuyUser.ContainsKey("team_26"))
                {
                    TeamItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_26"] + "");
                    TeamItem.GetChild(20).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 22
                TeamItem.GetChild(21).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("تونس");
                TeamItem.GetChild(21).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 21 reads team_27.
                if (GlobalGameData.BuyUser.ContainsKey("team_27"))
                {
                    TeamItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_27"] + "");
                    TeamItem.GetChild(21).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Team 23
                TeamItem.GetChild(22).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻓﻪﻧﺰوﺋﻼ");
                TeamItem.GetChild(22).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("3000");
                // Slot 22 reads team_28.
                if (GlobalGameData.BuyUser.ContainsKey("team_28"))
                {
                    TeamItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["team_28"] + "");
                    TeamItem.GetChild(22).GetComponent<Button>().interactable = false;
                }
                else
                {
                    TeamItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }


                // Ball 1
                BallItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 1");
                BallItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Ball slot 0 reads ball_2.
                if (GlobalGameData.BuyUser.ContainsKey("ball_2"))
                {
                    BallItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_2"] + "");
                    BallItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 2
                BallItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 2");
                BallItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 1 reads ball_3.
                if (GlobalGameData.BuyUser.ContainsKey("ball_3"))
                {
                    BallItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_3"] + "");
                    BallItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 3
                BallItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 3");
                BallItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 2 reads ball_4.
                if (GlobalGameData.BuyUser.ContainsKey("ball_4"))
                {
                    BallItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_4"] + "");
                    BallItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 4
                BallItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 4");
                BallItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 3 reads ball_5.
                if (GlobalGameData.BuyUser.ContainsKey("ball_5"))
                {
                    BallItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_5"] + "");
                    BallItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 5
                BallItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 5");
                BallItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 4 reads ball_6.
                if (GlobalGameData.BuyUser.ContainsKey("ball_6"))
                {
                    BallItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_6"] + "");
                    BallItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 6
                BallItem.GetChild(5).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 6");
                BallItem.GetChild(5).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 5 reads ball_7.
                if (GlobalGameData.BuyUser.ContainsKey("ball_7"))
                {
                    BallItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_7"] + "");
                    BallItem.GetChild(5).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(5).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 7
                BallItem.GetChild(6).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 7");
                BallItem.GetChild(6).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 6 reads ball_8.
                if (GlobalGameData.BuyUser.ContainsKey("ball_8"))
                {
                    BallItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_8"] + "");
                    BallItem.GetChild(6).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(6).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 8
                BallItem.GetChild(7).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 8");
                BallItem.GetChild(7).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 7 reads ball_9.
                if (GlobalGameData.BuyUser.ContainsKey("ball_9"))
                {
                    BallItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_9"] + "");
                    BallItem.GetChild(7).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(7).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 9
                BallItem.GetChild(8).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 9");
                BallItem.GetChild(8).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 8 reads ball_10.
                if (GlobalGameData.BuyUser.ContainsKey("ball_10"))
                {
                    BallItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_10"] + "");
                    BallItem.GetChild(8).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(8).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 10
                BallItem.GetChild(9).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 01");
                BallItem.GetChild(9).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 9 reads ball_11; the name literal uses the same "01" digit order as branch
                // 1.
                if (GlobalGameData.BuyUser.ContainsKey("ball_11"))
                {
                    BallItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_11"] + "");
                    BallItem.GetChild(9).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(9).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 11
                BallItem.GetChild(10).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 11");
                BallItem.GetChild(10).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 10 reads ball_12.
                if (GlobalGameData.BuyUser.ContainsKey("ball_12"))
                {
                    BallItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_12"] + "");
                    BallItem.GetChild(10).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(10).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 12
                BallItem.GetChild(11).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 21");
                BallItem.GetChild(11).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 11 reads ball_13.
                if (GlobalGameData.BuyUser.ContainsKey("ball_13"))
                {
                    BallItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_13"] + "");
                    BallItem.GetChild(11).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(11).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 13
                BallItem.GetChild(12).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 31");
                BallItem.GetChild(12).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 12 reads ball_14.
                if (GlobalGameData.BuyUser.ContainsKey("ball_14"))
                {
                    BallItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_14"] + "");
                    BallItem.GetChild(12).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(12).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 14
                BallItem.GetChild(13).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 41");
                BallItem.GetChild(13).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 13 reads ball_15.
                if (GlobalGameData.BuyUser.ContainsKey("ball_15"))
                {
                    BallItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_15"] + "");
                    BallItem.GetChild(13).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(13).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 15
                BallItem.GetChild(14).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 51");
                BallItem.GetChild(14).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 14 reads ball_16.
                if (GlobalGameData.BuyUser.ContainsKey("ball_16"))
                {
                    BallItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_16"] + "");
                    BallItem.GetChild(14).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(14).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 16
                BallItem.GetChild(15).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 61");
                BallItem.GetChild(15).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 15 reads ball_17.
                if (GlobalGameData.BuyUser.ContainsKey("ball_17"))
                {
                    BallItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_17"] + "");
                    BallItem.GetChild(15).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(15).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 17
                BallItem.GetChild(16).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 71");
                BallItem.GetChild(16).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 16 reads ball_18.
                if (GlobalGameData.BuyUser.ContainsKey("ball_18"))
                {
                    BallItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_18"] + "");
                    BallItem.GetChild(16).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(16).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 18
                BallItem.GetChild(17).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 81");
                BallItem.GetChild(17).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 17 reads ball_19.
                if (GlobalGameData.BuyUser.ContainsKey("ball_19"))
                {
                    BallItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_19"] + "");
                    BallItem.GetChild(17).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(17).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 19
                BallItem.GetChild(18).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 91");
                BallItem.GetChild(18).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 18 reads ball_20.
                if (GlobalGameData.BuyUser.ContainsKey("ball_20"))
                {
                    BallItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_20"] + "");
                    BallItem.GetChild(18).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(18).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 20
                BallItem.GetChild(19).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 02");
                BallItem.GetChild(19).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 19 reads ball_21.
                if (GlobalGameData.BuyUser.ContainsKey("ball_21"))
                {
                    BallItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_21"] + "");
                    BallItem.GetChild(19).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(19).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 21
                BallItem.GetChild(20).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 12");
                BallItem.GetChild(20).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 20 reads ball_22.
                if (GlobalGameData.BuyUser.ContainsKey("ball_22"))
                {
                    BallItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_22"] + "");
                    BallItem.GetChild(20).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(20).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 22
                BallItem.GetChild(21).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 22");
                BallItem.GetChild(21).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 21 reads ball_23.
                if (GlobalGameData.BuyUser.ContainsKey("ball_23"))
                {
                    BallItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_23"] + "");
                    BallItem.GetChild(21).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(21).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 23
                BallItem.GetChild(22).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 32");
                BallItem.GetChild(22).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 22 reads ball_24.
                if (GlobalGameData.BuyUser.ContainsKey("ball_24"))
                {
                    BallItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_24"] + "");
                    BallItem.GetChild(22).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(22).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 24
                BallItem.GetChild(23).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 42");
                BallItem.GetChild(23).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 23 reads ball_25.
                if (GlobalGameData.BuyUser.ContainsKey("ball_25"))
                {
                    BallItem.GetChild(23).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_25"] + "");
                    BallItem.GetChild(23).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(23).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 25
                BallItem.GetChild(24).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 52");
                BallItem.GetChild(24).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 24 reads ball_26.
                if (GlobalGameData.BuyUser.ContainsKey("ball_26"))
                {
                    BallItem.GetChild(24).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_26"] + "");
                    BallItem.GetChild(24).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(24).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 26
                BallItem.GetChild(25).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 62");
                BallItem.GetChild(25).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 25 reads ball_27.
                if (GlobalGameData.BuyUser.ContainsKey("ball_27"))
                {
                    BallItem.GetChild(25).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_27"] + "");
                    BallItem.GetChild(25).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(25).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 27
                BallItem.GetChild(26).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 72");
                BallItem.GetChild(26).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 26 reads ball_28.
                if (GlobalGameData.BuyUser.ContainsKey("ball_28"))
                {
                    BallItem.GetChild(26).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_28"] + "");
                    BallItem.GetChild(26).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(26).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 28
                BallItem.GetChild(27).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 82");
                BallItem.GetChild(27).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 27 reads ball_29.
                if (GlobalGameData.BuyUser.ContainsKey("ball_29"))
                {
                    BallItem.GetChild(27).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_29"] + "");
                    BallItem.GetChild(27).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(27).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Ball 29
                BallItem.GetChild(28).GetChild(0).GetComponent<Text>().text = Fa.faConvert("میکاسا 92");
                BallItem.GetChild(28).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("100");
                // Slot 28 reads ball_30.
                if (GlobalGameData.BuyUser.ContainsKey("ball_30"))
                {
                    BallItem.GetChild(28).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_30"] + "");
                    BallItem.GetChild(28).GetComponent<Button>().interactable = false;
                }
                else
                {
                    BallItem.GetChild(28).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }


                // Stadium 1
                CourtItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("Summit Court");
                CourtItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 0 reads stadium_1.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_1"))
                {
                    CourtItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_1"] + "");
                    CourtItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Stadium 2
                CourtItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﮐﻪﻧﺎر دەرﯾﺎ");
                CourtItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 1 reads stadium_2.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_2"))
                {
                    CourtItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_2"] + "");
                    CourtItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Stadium 3
                CourtItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("کو\uE005ﺴﺘﺎن");
                CourtItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 2 reads stadium_3.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_3"))
                {
                    CourtItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_3"] + "");
                    CourtItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Stadium 4
                CourtItem.GetChild(3).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ناو ﺷﻪﻗﺎم");
                CourtItem.GetChild(3).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 3 reads stadium_4.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_4"))
                {
                    CourtItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_4"] + "");
                    CourtItem.GetChild(3).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(3).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Stadium 5
                CourtItem.GetChild(4).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ناو شار");
                CourtItem.GetChild(4).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Court slot 4 reads stadium_5.
                if (GlobalGameData.BuyUser.ContainsKey("stadium_5"))
                {
                    CourtItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["stadium_5"] + "");
                    CourtItem.GetChild(4).GetComponent<Button>().interactable = false;
                }
                else
                {
                    CourtItem.GetChild(4).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }


                // Additional
                ExtraItem.GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("نيشاندانی ﺳ\uE006ﺒﻪری ﺗﯚپ");
                ExtraItem.GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("10,000");
                // Extra slot 0 reads ball_pos, price 10,000.
                if (GlobalGameData.BuyUser.ContainsKey("ball_pos"))
                {
                    ExtraItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["ball_pos"] + "");
                    ExtraItem.GetChild(0).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Additional
                ExtraItem.GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("لابردنی ڕ\uE005ﮑﻼم یاری");
                ExtraItem.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Extra slot 1 reads no_ads.
                if (GlobalGameData.BuyUser.ContainsKey("no_ads"))
                {
                    ExtraItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["no_ads"] + "");
                    ExtraItem.GetChild(1).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Additional
                ExtraItem.GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("جولاندنی ﺋﯚﺗﯚﻣﺎﺗﯿﮑﯽ یازیزانان");
                ExtraItem.GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvertnum("1,000");
                // Extra slot 2 reads pm_spiker, the last ownership check in the method.
                if (GlobalGameData.BuyUser.ContainsKey("pm_spiker"))
                {
                    ExtraItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(" رۆژ") + Fa.faConvertnum(GlobalGameData.BuyUser["pm_spiker"] + "");
                    ExtraItem.GetChild(2).GetComponent<Button>().interactable = false;
                }
                else
                {
                    ExtraItem.GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻗﻮﻓ\uE007");
                }

                // Tab Sell
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺳﻪﯾﺮ کردنی ﭬﯿﺪﯾﯚ");
                // In this branch tabs 1 and 2 get different literals, while branches 0 and 1 give
                // both tabs the same text.
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺳﻪﯾﺮ کردنی و\uE005ﺒﺴﺎﯾﺖ");
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("داﻣﻪزراندن ﺑﻪرنامه");
                // Tab 3 is the last label written by branch 2.
                TabSellPanel.transform.GetChild(0).GetChild(0).GetChild(3).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﮐ\uE001ﯾﻨﯽ وەﻋﺪەی ﻣﯚبایل");

                // Ends branch 2. Whichever branch ran, the method returns right after it, with no
                // shared code after the switch.
                break;
        }
    }

    #endregion
}
