/*
 * Runs the online menu's server traffic and its translated captions. Public entry points, often
 * called on a `Network` that is not on any object, hand the work to the Main Camera's `Network`
 * through `Scene`, which starts a coroutine. Each coroutine posts a form with the player's name,
 * then splits the answer into lines by '\n' and each line into fields by '>'. It writes the
 * results into `OnlineGameControl`'s static state and raises flags that other screens poll. Static
 * flags such as `ShowWait`, `ShowWaitno` and `sendresult` let code without a reference ask for UI
 * work, and `Update` carries it out. A paid market order is kept in PlayerPrefs until the server
 * confirms it, and it is resent on every `Start`.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.Android;
using System.Collections;
using System.Collections.Generic;

public partial class Network : MonoBehaviour
{
		/// <summary>
		/// Read here only for `GS_GameLanguage`. It chooses both the caption set in `ShowGUItxt`
		/// and the language of the Android alerts.
		/// </summary>
		GlobalGameData GGD = new GlobalGameData();
		/// <summary>
		/// These arrays are filled in the inspector, slot by slot. `ShowGUItxt` writes fixed
		/// indexes: `GUITEXT` 0 to 138, `GUITEXTMENU` 0 to 70, and only `uitext[5]`. The
		/// inspector's order must therefore match those indexes. Unity serializes public fields, so
		/// sizes set in the inspector replace these initial sizes.
		/// </summary>
		public Text[] uitext = new Text[6], GUITEXT = new Text[139], GUITEXTMENU = new Text[71];
		/// <summary>
		/// Only slots 5 and 7 are read. Each is fetched with `GetComponent&lt;Text&gt;`, so those
		/// objects must carry a `Text` component.
		/// </summary>
		public GameObject[] uiSearch = new GameObject[8];
		/// <summary>Set when the chat opens over the banner (ChatManager.OpenCloseChat).</summary>
		public static bool showads;
		/// <summary>Set when the basket challenge closes (CameraSabad): its result, OnlineGameControl.WinBasket, is to be sent.</summary>
		public static bool sendresult;

		/// <summary>
		/// The online menu opens: its captions in the player's language, a market order that the
		/// server has not confirmed yet, then the club's state from the server and the achievements'
		/// in-progress list (HonorsManager redraws it on "HAST").
		/// </summary>
		void Start()
		{
				// The JNI thread is attached before the activity is fetched. `jo` is the current
				// Android activity, and it receives every "alert" call made by `connectionError`
				// and `upgrade`.
				AndroidJNI.AttachCurrentThread();
				AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				// `jo` is set only here. Alerts run on the `Scene` instance, so the Main Camera's
				// `Network` must have run `Start` before any request fails.
				jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
				// Captions are set before any request, so the wait panel and the search texts
				// already show the player's language.
				ShowGUItxt();
				// A key left by `buyOKSave` means the server has not yet answered "ok" to
				// `sendBuy`. It is sent again on each `Start` until `sendBuy` deletes it.
				if (PlayerPrefs.HasKey("GS_BuyOnline"))
				{
						// The stored value is "itemId>orderId". With an item of "gem10" and an
						// order of "A1", the split gives ["gem10", "A1"]. A value without a '>'
						// leaves no `order[1]`.
						string[] order = PlayerPrefs.GetString("GS_BuyOnline").Split('>');
						buyOK(order[0], order[1]);
				}
				// For "HAST", a failed request shows no alert. `readInfo` still signals
				// `HonorsManager` at the end.
				StartCoroutine(readInfo("HAST"));
		}

		/// <summary>Shows and hides the "please wait" panel while the online server answers.</summary>
		public static bool ShowWait, ShowWaitno;
		/// <summary>
		/// Toggled only from `Update`, on the flags below. Coroutines and other screens never touch
		/// it directly.
		/// </summary>
		public GameObject waitPanel;
		/// <summary>
		/// The Android activity handle, used for native alert dialogs. It takes three strings:
		/// title, message and button text.
		/// </summary>
		AndroidJavaObject jo;
		string onlineUrl = "api.game-server.example/onlinePVB21.php";

		/// <summary>
		/// The online menu's Network (on the main camera) runs the requests: the screens' own
		/// `new Network()` is on no object that could run them.
		/// </summary>
		static Network Scene
		{
				// Looked up on every access. If no active object named "Main Camera" exists,
				// `Find` returns null and `GetComponent` throws. If that object has no `Network`
				// component, the calls that follow fail.
				get { return GameObject.Find("Main Camera").GetComponent<Network>(); }
		}

		/// <summary>
		/// Polls the static flags once per frame on the main thread. Each flag is cleared before it
		/// is acted on, so each setting fires once. If `ShowWait` and `ShowWaitno` are both set in
		/// one frame, the panel ends hidden, because `ShowWaitno` is checked second.
		/// </summary>
		void Update()
		{
				if (ShowWait)
				{
						ShowWait = false;
						waitPanel.SetActive(true);
				}
				if (ShowWaitno)
				{
						ShowWaitno = false;
						waitPanel.SetActive(false);
				}
				if (sendresult)
				{
						sendresult = false;
						// The basket result goes out as req=basket and award=`WinBasket`. It runs
						// on this instance, not through `Scene`, so whichever `Network` runs
						// `Update` first consumes the flag.
						StartCoroutine(coinRequest("req", "basket", "award", OnlineGameControl.WinBasket.ToString()));
				}
		}

		/// <summary>The player-upgrade button: the team from the server, then the list (UpgradePlayerOnline waits for UpgradeOk).</summary>
		public void getUpgrade()
		{
				// `readInfo` sets `UpgradePlayerOnline.UpgradeOk` only after a successful answer
				// has refilled `AllPlayer` and `plusPlayers`. On failure the flag is never set and
				// an alert is shown.
				StartCoroutine(readInfo("upgrade"));
		}

		/// <summary>A team's line-up button (1, 2 or 3): the team from the server, then GamePlanManager shows it.</summary>
		public void getPlan(int team)
		{
				// Builds "t1", "t2" or "t3", the tags that `readInfo`'s follow-up switch expects.
				// Any other number still refreshes the club's state but opens no line-up.
				StartCoroutine(readInfo("t" + team));
		}

		/// <summary>A ranking tab: 0 the clubs of the player's province, 1 of its city, 2 the richest clubs of the country.</summary>
		public void getRank(int type)
		{
				// The type goes to the server unchanged. Only type 2 sets `RankingGameManager`'s
				// two rich-list flags in `readRank`.
				StartCoroutine(readRank(type));
		}

		/// <summary>The "Get Award" button of a ready achievement: HonorsManager collects it.</summary>
		public void getAward(string id)
		{
				// The id is set before the flag, so whoever sees `getinfoid` become true also
				// finds the matching id.
				HonorsManager.getidachive = id;
				HonorsManager.getinfoid = true;
		}

		/// <summary>Collects the reward of a ready achievement (HonorsManager marks it finished).</summary>
		public void getAwardSuccess(string id)
		{
				// A coroutine needs a `MonoBehaviour` that sits on an active GameObject. This
				// instance may have been created with `new`, so the request runs on the Main
				// Camera's instance.
				Network n = Scene;
				n.StartCoroutine(n.coinRequest("req", "award", "id", id));
		}

		/// <summary>A paid market order of a server-side pack (coino, gem): kept until the server confirms it.</summary>
		public void buyOKSave(string itemId, string orderId)
		{
				// Only one pending order is kept: a second save before confirmation overwrites the
				// first. `Save` writes it out at once, so the order survives the app closing
				// before `sendBuy` returns.
				PlayerPrefs.SetString("GS_BuyOnline", itemId + ">" + orderId);
				PlayerPrefs.Save();
		}

		/// <summary>Sends a paid market order of a server-side pack to the server.</summary>
		public void buyOK(string itemId, string orderId)
		{
				Network n = Scene;
				// `sendBuy` shows no wait panel and no alert. On any failure the saved key stays,
				// and the next `Start` retries the order.
				n.StartCoroutine(n.sendBuy(itemId, orderId));
		}

		/// <summary>Ends the wait of a market purchase: 1 bought, 0 cancelled.</summary>
		public void cancellBuy(int state)
		{
				// The state is not read: both a finished and a cancelled purchase only hide the
				// wait panel.
				ShowWaitno = true;
		}

		/// <summary>Asks the server to upgrade a player for the coins that it costs (a row of the upgrade list).</summary>
		public void upgradePlayer(string idp, int coin)
		{
				Network n = Scene;
				// The cost passed here goes to the server as "coin". The server answers with the
				// new balance and upgrade totals, and `upgrade` stores them.
				n.StartCoroutine(n.upgrade(idp, coin));
		}

		/// <summary>
		/// The coins that the next upgrade of a player costs: a tenth of its price, and a tenth more
		/// for each upgrade it has had (each one adds 0.1 to its POW and to its SEP).
		/// </summary>
		public int calcCoinPlusPlayer(string idp)
		{
				// Stays 0 for a player that has no entry in `plusPlayers`, so a never-upgraded
				// player costs one tenth of its price.
				int upgrades = 0;
				if (OnlineGameControl.plusPlayers.ContainsKey(idp))
				{
						// Entry [0] is the player's total POW bonus, and it grows by 0.1 per
						// upgrade, so ×10 rounded gives the count. Example: 0.3 gives 3. Rounding
						// absorbs float error such as 0.29999.
						upgrades = Mathf.RoundToInt(OnlineGameControl.plusPlayers[idp][0] * 10);
				}
				// `AllPlayer[idp][13]` is the price string. The division is integer division, done
				// before the multiply. Example: price 2505 with 3 upgrades gives 2505/10 = 250,
				// then 250 × 4 = 1000. An `idp` missing from `AllPlayer` throws.
				return int.Parse(OnlineGameControl.AllPlayer[idp][13]) / 10 * (upgrades + 1);
		}

		/// <summary>
		/// Saves a team's line-up on the server: its players, their positions and numbers. buy and pay
		/// are "none" when only the line-up changes.
		/// </summary>
		public void buyTeamsOrUpdate(string idteam, List<string> players, List<string> pos, List<string> nums, string buy, string pay)
		{
				Network n = Scene;
				// Runs on `Scene` for the same reason as the other entry points. The lists are
				// joined with commas in `sendTeam`, so no entry may itself contain a comma.
				n.StartCoroutine(n.sendTeam(idteam, players, pos, nums, buy, pay));
		}

		/// <summary>A post to the online server: the player's name and the fields given (name, value, ...).</summary>
		WWW post(params string[] fields)
		{
				// Every request carries "user" first, so the server knows whose club to read or
				// change.
				WWWForm form = new WWWForm();
				form.AddField("user", GlobalGameData.user);
				// Fields are read as name/value pairs. A trailing name without a value is dropped
				// by the `i + 1` bound. Example: `post("req","rank","type","2")` adds user,
				// req=rank and type=2.
				for (int i = 0; i + 1 < fields.Length; i += 2)
				{
						form.AddField(fields[i], fields[i + 1]);
				}
				// Passing a form makes `WWW` send a POST. The caller yields on it and then reads
				// `text` and `error`.
				return new WWW("http://" + onlineUrl, form);
		}

		/// <summary>A team's entry of TeamPlayers: [4] its players' ids, [5] their positions, [6] their numbers.</summary>
		static object[] team(string[] ids, string[] pos, string[] nums)
		{
				// Slots 0 to 3 are left null. Readers of `TeamPlayers` use only [4], [5] and [6],
				// and `sendTeam` builds its entries through this same helper.
				return new object[] { null, null, null, null, ids, pos, nums };
		}

		/// <summary>
		/// The club's state from the server: coins, club, level, place, kits, the players of its teams
		/// and their upgrades, the achievements' progress and the messages. Then what asked for it:
		/// "HAST" the achievements in progress, "upgrade" the upgrade list, "t1".."t3" that team's line-up.
		/// </summary>
		IEnumerator readInfo(string then)
		{
				// The panel is raised before the request and lowered after it, whether the request
				// succeeded or failed.
				ShowWait = true;
				WWW w = post("req", "info");
				yield return w;
				ShowWaitno = true;
				string[] lines = w.text.Split('\n');
				// Success needs both no transport error and a first line that starts with "ok>".
				// Otherwise nothing in `OnlineGameControl` is cleared or changed.
				if (w.error == null && lines[0].StartsWith("ok>"))
				{
						// These four collections are emptied before parsing, so players, teams,
						// upgrades or messages the server no longer sends disappear. `AllHonors`
						// is not cleared: only the progress fields of known achievements are
						// overwritten.
						OnlineGameControl.AllPlayer.Clear();
						OnlineGameControl.TeamPlayers.Clear();
						OnlineGameControl.plusPlayers.Clear();
						OnlineGameControl.Events.Clear();
						// Each line is routed by its first field. Unknown tags, and the empty line
						// that a trailing '\n' produces, fall through the switch unchanged.
						foreach (string line in lines)
						{
								string[] p = line.Split('>');
								switch (p[0])
								{
										case "ok":
												// The "ok" line holds, in order: coins, club name,
												// logo, level, province, city, first kit and second
												// kit. A line with fewer than nine fields, or with a
												// non-number where an int is parsed, throws.
												OnlineGameControl.Coin = int.Parse(p[1]);
												OnlineGameControl.ClubName = p[2];
												OnlineGameControl.clubLogo = int.Parse(p[3]);
												OnlineGameControl.Level = int.Parse(p[4]);
												OnlineGameControl.IDState = int.Parse(p[5]);
												OnlineGameControl.IDCity = int.Parse(p[6]);
												OnlineGameControl.clothFirst = p[7];
												OnlineGameControl.clotheSecond = p[8];
												break;
										case "K":
												// Everything after the "K" tag is a kit id. For
												// example "K>3>7" gives ["3", "7"].
												OnlineGameControl.idcloth = new List<string>(p).GetRange(1, p.Length - 1).ToArray();
												break;
										case "P":
												// `GetRange(1, 14)` keeps p[1] to p[14]. The entry's
												// [0] is therefore the player id, and its [13] is
												// the price that `calcCoinPlusPlayer` divides. A "P"
												// line needs at least 15 fields.
												OnlineGameControl.AllPlayer[p[1]] = new List<string>(p).GetRange(1, 14);
												break;
										case "T":
												// The layout is "T>teamId>ids>positions>numbers",
												// and each list is comma-separated. The entry is
												// built by `team`, so its lists land in slots 4 to
												// 6.
												OnlineGameControl.TeamPlayers[p[1]] = team(p[2].Split(','), p[3].Split(','), p[4].Split(','));
												break;
										case "U":
												// The two totals are stored as floats, in the same
												// [POW, SEP] order that `upgrade` writes after a
												// successful upgrade.
												OnlineGameControl.plusPlayers[p[1]] = new List<float> { float.Parse(p[2]), float.Parse(p[3]) };
												break;
										case "H":
												// Progress for an id missing from `AllHonors` is
												// skipped. Slots 8 and 9 of a known achievement take
												// p[2] and p[3].
												if (OnlineGameControl.AllHonors.ContainsKey(p[1]))
												{
														OnlineGameControl.AllHonors[p[1]][8] = p[2];
														OnlineGameControl.AllHonors[p[1]][9] = p[3];
												}
												break;
										case "M":
												// Messages keep the order of the server's lines.
												OnlineGameControl.Events.Add(p[1]);
												break;
								}
						}
						// The follow-up runs only after a successful parse, so the screens it
						// wakes see fresh data.
						switch (then)
						{
								case "upgrade":
										UpgradePlayerOnline.UpgradeOk = true;
										break;
								case "t1":
								case "t2":
								case "t3":
										// `Cureentteam` is set before `Team2plan` runs, so the
										// plan screen draws the team that was asked for.
										OnlineGameControl.Cureentteam = then;
										FindObjectOfType<GamePlanManager>().Team2plan();
										break;
						}
				}
				else if (then != "HAST")
				{
						// "HAST" is left out here because it is the silent request made on
						// `Start`. Every other caller gets the language's connection alert.
						connectionError();
				}
				if (then == "HAST")
				{
						// This runs whether or not the request succeeded. `HonorsManager` then
						// redraws from whatever `AllHonors` holds.
						HonorsManager.getidachive = "HAST";
				}
		}

		/// <summary>A ranking from the server: the player's place and value and the time left, then the list's rows.</summary>
		IEnumerator readRank(int type)
		{
				// Unlike `readInfo`, any failure here shows an alert and stops before any ranking
				// state changes.
				ShowWait = true;
				WWW w = post("req", "rank", "type", type.ToString());
				yield return w;
				ShowWaitno = true;
				string[] lines = w.text.Split('\n');
				if (w.error != null || !lines[0].StartsWith("ok>"))
				{
						connectionError();
						yield break;
				}
				// The first line is "ok>place>value>time left". A first line with fewer than four
				// fields throws when `me[3]` is read.
				string[] me = lines[0].Split('>');
				OnlineGameControl.MyRank = me[1];
				OnlineGameControl.MyCupRank = me[2];
				// Emptied only after a valid answer, so a failed request leaves the previous
				// ranking in place.
				OnlineGameControl.RankPlayer.Clear();
				for (int i = 1; i < lines.Length; i++)
				{
						string[] p = lines[i].Split('>');
						// Only rows with exactly six fields are kept, keyed by p[1]. Each entry
						// stores all six, tag included. A repeated key keeps the last row.
						if (p.Length == 6)
						{
								OnlineGameControl.RankPlayer[p[1]] = new List<string>(p);
						}
				}
				// Both rich-list flags are true only for type 2, the country-wide richest clubs.
				RankingGameManager.getrichuser = type == 2;
				RankingGameManager.getmyrich = type == 2;
				RankingGameManager.time2endrank = float.Parse(me[3]);
				RankingGameManager.timeactive = true;
				// Set last, so every value above is in place when the ranking screen is told to
				// show.
				RankingGameManager.show2rink = true;
		}

		/// <summary>
		/// The request sends the player and the cost. "ok&gt;coins&gt;pow&gt;sep" means the upgrade
		/// was made, "nocoin" means the club could not pay, and anything else is treated as a
		/// connection failure.
		/// </summary>
		IEnumerator upgrade(string idp, int coin)
		{
				ShowWait = true;
				WWW w = post("req", "upgrade", "idp", idp, "coin", coin.ToString());
				yield return w;
				// Only the first line is read, split on '>'.
				string[] p = w.text.Split('\n')[0].Split('>');
				if (w.error == null && p[0] == "ok")
				{
						OnlineGameControl.Coin = int.Parse(p[1]);
						// Replaces the entry with the server's totals, not with an increment.
						// After "ok>900>0.4>0.4", `calcCoinPlusPlayer` counts 4 upgrades and
						// charges price/10 × 5.
						OnlineGameControl.plusPlayers[idp] = new List<float> { float.Parse(p[2]), float.Parse(p[3]) };
						UpgradePlayerOnline.UpgradeOk = true;
				}
				else
				{
						// Lowered only on this path. After a success, `UpgradeOk` hands control to
						// the upgrade list instead.
						ShowWaitno = true;
						if (w.error == null && p[0] == "nocoin")
						{
								// Language values other than 0, 1 and 2 reach no case, so no alert
								// is shown.
								switch (GGD.GS_GameLanguage)
								{
										case 0:
												jo.Call("alert", new object[] { "BUY NOW FAILED", "You do not have enough coins.", "OK" });
												break;
										case 1:
												jo.Call("alert", new object[] { "کمبود سکه", "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید ", "باشه" });
												break;
										case 2:
												jo.Call("alert", new object[] { "كەمى \u200Cسکه", "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن", "باشه" });
												break;
								}
						}
						else
						{
								// Reached on a transport error or on any answer other than "ok" or
								// "nocoin".
								connectionError();
						}
				}
		}

		IEnumerator sendTeam(string idteam, List<string> players, List<string> pos, List<string> nums, string buy, string pay)
		{
				ShowWait = true;
				// Each list becomes one comma-joined field, for example players "p1,p4" and
				// positions "1,2". `buy` and `pay` are sent even when both are "none".
				WWW w = post("req", "plan", "team", idteam, "players", string.Join(",", players.ToArray()), "pos", string.Join(",", pos.ToArray()), "nums", string.Join(",", nums.ToArray()), "buy", buy, "pay", pay);
				yield return w;
				ShowWaitno = true;
				// Here the first line must be exactly "ok". An answer such as "ok>..." counts as a
				// failure.
				if (w.error == null && w.text.Split('\n')[0] == "ok")
				{
						// The local copy is changed only after the server accepts, and it mirrors
						// what was sent. The line-up screen is therefore current without another
						// `readInfo`.
						OnlineGameControl.TeamPlayers[idteam] = team(players.ToArray(), pos.ToArray(), nums.ToArray());
				}
				else
				{
						connectionError();
				}
		}

		/// <summary>A request whose answer is the club's coins ("ok>coins"): an achievement's reward, the basket challenge's result.</summary>
		IEnumerator coinRequest(params string[] fields)
		{
				// No wait panel is shown for these requests. The answer's first line is expected
				// as "ok>coins".
				WWW w = post(fields);
				yield return w;
				string[] p = w.text.Split('\n')[0].Split('>');
				// Only a transport error shows an alert. A reply other than "ok" leaves the coins
				// unchanged, silently.
				if (w.error != null)
				{
						connectionError();
				}
				else if (p[0] == "ok")
				{
						OnlineGameControl.Coin = int.Parse(p[1]);
				}
		}

		/// <summary>
		/// On success the new balance is stored and the pending key is removed. On any other
		/// outcome the key stays for the next `Start`.
		/// </summary>
		IEnumerator sendBuy(string itemId, string orderId)
		{
				WWW w = post("req", "buy", "item", itemId, "order", orderId);
				yield return w;
				string[] p = w.text.Split('\n')[0].Split('>');
				if (w.error == null && p[0] == "ok")
				{
						OnlineGameControl.Coin = int.Parse(p[1]);
						PlayerPrefs.DeleteKey("GS_BuyOnline");
						PlayerPrefs.Save();
				}
		}

		/// <summary>
		/// Runs on the instance that started the coroutine (the `Scene` one, or the instance whose
		/// `Update` started the basket result), so it uses that instance's `jo` and language.
		/// Language values outside 0 to 2 show nothing.
		/// </summary>
		void connectionError()
		{
				switch (GGD.GS_GameLanguage)
				{
						case 0:
								jo.Call("alert", new object[] { "CONNECTION ERROR", "Unable to connect with the server. Check your internet connection and try again.", "OK" });
								break;
						case 1:
								jo.Call("alert", new object[] { "خطای اتصال", "خطا در اتصال به سرور. لطفا از اتصال خود به اینترنت مطمئن شوید سپس تلاش نمایید", "باشه" });
								break;
						case 2:
								jo.Call("alert", new object[] { "ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی\u200C", "ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل سێرﭬﻪر.تکایه به ئینتەرنێتەوه وەسل ببن و دووبارە هەوڵ بدەن.", "باشه" });
								break;
				}
		}

		/// <summary>
		/// Overwrites the captions assigned in the scene for the chosen language. Case 0 changes
		/// only a few: the award button, the search texts and the player's name. All other captions
		/// keep their scene text.
		/// </summary>
		private void ShowGUItxt()
		{
						switch (GGD.GS_GameLanguage)
						{
									case 0: //EN
												uitext[5].text = "Get Award";
												uiSearch[5].GetComponent<Text>().text = "Opponent search";
												uiSearch[7].GetComponent<Text>().text = "Please wait ...";

												// The player's name is shown as stored, with no text
												// conversion, in every language.
												GUITEXT[16].text = GlobalGameData.user;

												break;
									case 1: //Fa
												// Persian text goes through `faConvert` before it is
												// assigned. The Kurdish branch uses `kuConvert`
												// instead.
												uitext[5].text = "دریافت جایزه".faConvert();

												GUITEXT[0].text = "به والیبال حرفه\u200Cای خوش آمدید".faConvert();
												GUITEXT[1].text = "رفتن به منو".faConvert();
												GUITEXT[2].text = "ثبت نام".faConvert();
												GUITEXT[3].text = "نام باشگاه خود را وارد نمایید".faConvert();
												GUITEXT[4].text = "استان خود را انتخاب نمایید".faConvert();
												GUITEXT[5].text = "شهر خود را انتخاب نمایید".faConvert();
												GUITEXT[6].text = "اول".faConvert();
												GUITEXT[7].text = "دوم".faConvert();

												// In this branch some plain numbers pass through
												// `faConvert`. Others, like the next line, use
												// `faConvertnum`.
												GUITEXT[8].text = "0".faConvert();
												GUITEXT[9].text = "500".faConvertnum();
												GUITEXT[10].text = "0".faConvert();
												GUITEXT[11].text = "0٪".faConvert();
												GUITEXT[12].text = "0٪".faConvert();
												GUITEXT[13].text = "0".faConvert();
												GUITEXT[14].text = "0".faConvert();
												GUITEXT[15].text = "0".faConvert();

												GUITEXT[16].text = GlobalGameData.user;
												GUITEXT[17].text = "1".faConvert();
												GUITEXT[18].text = "درحال اتصال به سرور ... ".faConvert();

												GUITEXT[19].text = "بستن".faConvert();

												GUITEXT[20].text = "درانگیانا".faConvert();
												GUITEXT[21].text = "زریبار".faConvert();
												GUITEXT[22].text = "فیلبند".faConvert();
												GUITEXT[23].text = "بیشه".faConvert();
												GUITEXT[24].text = "قره\u200Cتپه".faConvert();
												GUITEXT[25].text = "گاندو".faConvert();
												GUITEXT[26].text = "قانع".faConvert();
												GUITEXT[27].text = "اوشیدا".faConvert();
												GUITEXT[28].text = "هه\u200Cلو".faConvert();
												GUITEXT[29].text = "هامون".faConvert();
												GUITEXT[30].text = "هه\u200Cست".faConvert();
												GUITEXT[31].text = "بستن".faConvert();

												GUITEXT[32].text = "سکه و الماس رایگان".faConvert();
												GUITEXT[33].text = "رفع خستگی رایگان".faConvert();
												GUITEXT[34].text = "فروشگاه".faConvert();
												GUITEXT[35].text = "انرژی زا".faConvert();
												GUITEXT[36].text = "500".faConvertnum();
												GUITEXT[37].text = "بستن".faConvert();

												GUITEXT[38].text = "000,1 سکه".faConvert();
												GUITEXT[39].text = "089,1 تومان".faConvert();
												GUITEXT[40].text = "0٪".faConvertnum();
												GUITEXT[41].text = "000,5 سکه".faConvert();
												GUITEXT[42].text = "008,8 تومان".faConvert();
												GUITEXT[43].text = "10٪".faConvertnum();
												GUITEXT[44].text = "000,01 سکه".faConvert();
												GUITEXT[45].text = "008,51 تومان".faConvert();
												GUITEXT[46].text = "20٪".faConvertnum();
												GUITEXT[47].text = "000,05 سکه".faConvert();
												GUITEXT[48].text = "000,96 تومان".faConvert();
												GUITEXT[49].text = "30٪".faConvertnum();
												GUITEXT[50].text = "000,001 سکه".faConvert();
												GUITEXT[51].text = "000,99 تومان".faConvert();
												GUITEXT[52].text = "50٪".faConvertnum();
												GUITEXT[53].text = "09 الماس".faConvert();
												GUITEXT[54].text = "000,4 تومان".faConvert();
												GUITEXT[55].text = "0٪".faConvertnum();
												GUITEXT[56].text = " 052 الماس".faConvert();
												GUITEXT[57].text = "000,01 تومان".faConvert();
												GUITEXT[58].text = "10٪".faConvertnum();
												GUITEXT[59].text = "045 الماس".faConvert();
												GUITEXT[60].text = "000,02 تومان".faConvert();
												GUITEXT[61].text = "20٪".faConvertnum();
												GUITEXT[62].text = "529,2 الماس".faConvert();
												GUITEXT[63].text = "000,001 تومان".faConvert();
												GUITEXT[64].text = "30٪".faConvertnum();
												GUITEXT[65].text = "057,6 الماس".faConvert();
												GUITEXT[66].text = "000,002 تومان".faConvert();
												GUITEXT[67].text = "50٪".faConvertnum();
												GUITEXT[68].text = "بستن".faConvert();

												GUITEXT[69].text = "نتیجه بازی".faConvert();
												GUITEXT[70].text = "بستن".faConvert();
												GUITEXT[71].text = "رفتن به منو".faConvert();
												GUITEXT[72].text = "بستن".faConvert();
												GUITEXT[73].text = "اول".faConvert();
												GUITEXT[74].text = "دوم".faConvert();
												GUITEXT[75].text = "بروزرسانی".faConvert();
												GUITEXT[76].text = "بستن".faConvert();
												GUITEXT[77].text = "نام تیم".faConvert();
												GUITEXT[78].text = "محل باشگاه".faConvert();
												GUITEXT[79].text = "وضعیت بازی".faConvert();
												GUITEXT[80].text = "ست\u200Cها".faConvert();
												GUITEXT[81].text = "امتیازات".faConvert();
												GUITEXT[82].text = "زمان بازی".faConvert();
												GUITEXT[83].text = "برای دریافت کد جایزه\nبه شبکه\u200Cهای اجتماعی ما بپیوندید\nبرای عضویت کلیک نمایید".faConvert();
												GUITEXT[84].text = "کد جایزه را وارد نمایید".faConvert();
												GUITEXT[85].text = "بررسی کد جایزه".faConvert();
												GUITEXT[86].text = "?".faConvert();
												GUITEXT[87].text = "?".faConvert();
												GUITEXT[88].text = "بستن".faConvert();
												GUITEXT[89].text = "ادامه بازی".faConvert();
												GUITEXT[90].text = "انصراف از بازی".faConvert();
												GUITEXT[91].text = "جایزه".faConvert();
												GUITEXT[92].text = "دو انگشت خود را روی صفحه قرار دهید".faConvert();
												GUITEXT[93].text = "کاهش خستگی تیم".faConvert();
												GUITEXT[94].text = "بستن".faConvert();
												GUITEXT[95].text = "بستن".faConvert();

												// Indexes in this block are not in ascending order.
												// Each `GUITEXT` index from 0 to 138 is still
												// written once per branch, so a new caption needs a
												// new slot in the array and in the inspector.
												GUITEXT[109].text = "درخواست دوستی".faConvert();
												GUITEXT[110].text = "ترکیب تیم اول".faConvert();
												GUITEXT[111].text = "ترکیب تیم دوم".faConvert();
												GUITEXT[112].text = "ترکیب تیم سوم".faConvert();
												GUITEXT[115].text = "اول".faConvert();
												GUITEXT[116].text = "دوم".faConvert();
												GUITEXT[96].text = "بستن".faConvert();
												GUITEXT[97].text = "دوستان".faConvert();
												GUITEXT[98].text = "درخواست ها".faConvert();
												GUITEXT[99].text = "درخواست های من".faConvert();
												GUITEXT[100].text = "مسدودی ها".faConvert();
												GUITEXT[101].text = "جستجو کاربر".faConvert();
												GUITEXT[102].text = "جستجو".faConvert();
												GUITEXT[103].text = "نام کاربری را وارد نمایید ...".faConvert();
												GUITEXT[104].text = "در انتظار کاربر ...".faConvert();
												GUITEXT[105].text = "بستن".faConvert();
												GUITEXT[106].text = "بروزرسانی".faConvert();
												GUITEXT[107].text = "بستن".faConvert();
												GUITEXT[108].text = "بروزرسانی".faConvert();
												GUITEXT[113].text = "گفتگوی عمومی".faConvert();
												// Assigned without conversion here, and also at the
												// matching line in the Kurdish branch.
												GUITEXT[114].text = "نوشتن پیام ...";
												GUITEXT[117].text = "نه".faConvert();

												GUITEXT[118].text = "بازی با تیم اول".faConvert();
												GUITEXT[119].text = "بازی با تیم دوم".faConvert();
												GUITEXT[120].text = "بازی با تیم سوم".faConvert();
												GUITEXT[121].text = "نمایش ترکیب".faConvert();
												GUITEXT[122].text = "500".faConvertnum();
												GUITEXT[123].text = "نمایش رایگان".faConvert();
												GUITEXT[124].text = "x" + "3".faConvertnum();
												GUITEXT[125].text = "x" + "2".faConvertnum();
												GUITEXT[126].text = "x" + "1".faConvertnum();
												GUITEXT[127].text = "پاک کردن باخت".faConvert();
												GUITEXT[128].text = "نه".faConvert();
												GUITEXT[129].text = "بستن".faConvert();
												GUITEXT[130].text = "بستن".faConvert();
												GUITEXT[131].text = "نظرت در مورد بازی بازی چیه؟\n نظرت رو ثبت کن".faConvert();
												GUITEXT[132].text = "نظر دادن".faConvert();
												GUITEXT[133].text = "گفتگو".faConvert();
												GUITEXT[134].text = "چالش روزانه".faConvert();
												GUITEXT[135].text = "رفتن به چالش".faConvert();
												GUITEXT[136].text = "نه".faConvert();

												GUITEXT[137].text = "بازیکن رایگان".faConvert();
												GUITEXT[138].text = "نه".faConvert();
												#region Menu Persian translation 
												GUITEXTMENU[0].text = "شروع بازی".faConvert();
												GUITEXTMENU[1].text = "بازی آنلاین".faConvert();
												GUITEXTMENU[2].text = "لیست بازی ها".faConvert();
												GUITEXTMENU[3].text = "بازی های درحال انجام".faConvert();
												GUITEXTMENU[4].text = "فروشگاه".faConvert();
												GUITEXTMENU[5].text = "خرید سکه و الماس".faConvert();
												GUITEXTMENU[6].text = "دستاوردها".faConvert();
												GUITEXTMENU[7].text = "ماموریت های آنلاین".faConvert();
												GUITEXTMENU[8].text = "باشگاه من".faConvert();
												GUITEXTMENU[9].text = "مدیریت تیم ها\nنقل و انتقالات\nرده بندی\nامکانات باشگاه".faConvert();
												GUITEXTMENU[10].text = "x" + "3".faConvertnum();
												GUITEXTMENU[11].text = "x" + "20".faConvertnum();
												GUITEXTMENU[12].text = "الماس و سکه رایگان".faConvert();
												GUITEXTMENU[13].text = "x" + "20".faConvertnum();
												GUITEXTMENU[14].text = "والیبال حرفه\u200Cای".faConvert();
												GUITEXTMENU[15].text = "به جمع ما بپیوندید".faConvert();
												GUITEXTMENU[16].text = "والیبال حرفه\u200Cای".faConvert();
												GUITEXTMENU[17].text = "به جمع ما بپیوندید".faConvert();
												GUITEXTMENU[18].text = "رقابت آنلاین".faConvert();
												GUITEXTMENU[19].text = "رقابت آنلاین با تیم اول".faConvert();
												GUITEXTMENU[20].text = "خستگی تیم".faConvert();
												GUITEXTMENU[21].text = "رقابت آنلاین".faConvert();
												GUITEXTMENU[22].text = "رقابت آنلاین با تیم دوم".faConvert();
												GUITEXTMENU[23].text = "خستگی تیم".faConvert();
												GUITEXTMENU[24].text = "رسیدن به سطح 05".faConvert();
												GUITEXTMENU[25].text = "رقابت آنلاین".faConvert();
												GUITEXTMENU[26].text = "رقابت آنلاین با تیم سوم".faConvert();
												GUITEXTMENU[27].text = "خستگی تیم".faConvert();
												GUITEXTMENU[28].text = "رسیدن به سطح 001".faConvert();
												GUITEXTMENU[29].text = "بازی با دوستان".faConvert();
												GUITEXTMENU[30].text = "دوستان رو به چالش بکش".faConvert();
												GUITEXTMENU[31].text = "لیگ روزانه".faConvert();
												GUITEXTMENU[32].text = "چالش روزانه با باشگاه ها".faConvert();
												GUITEXTMENU[33].text = "کاپ ٤ نفره".faConvert();
												GUITEXTMENU[34].text = "رسیدن به قهرمانی".faConvert();
												// Slots 56 and 57 sit with 33 and 34 here, out of
												// index order. Menu slots 35 to 55 follow.
												GUITEXTMENU[56].text = "کاپ ٨ نفره".faConvert();
												GUITEXTMENU[57].text = "رسیدن به قهرمانی".faConvert();
												GUITEXTMENU[35].text = "ترکیب تیم".faConvert();
												GUITEXTMENU[36].text = "مدیریت بازیکنان تیم اول".faConvert();
												GUITEXTMENU[37].text = "ترکیب تیم".faConvert();
												GUITEXTMENU[38].text = "مدیریت بازیکنان تیم دوم".faConvert();
												GUITEXTMENU[39].text = "رسیدن به سطح 05".faConvert();
												GUITEXTMENU[40].text = "ترکیب تیم".faConvert();
												GUITEXTMENU[41].text = "مدیریت بازیکنان تیم سوم".faConvert();
												GUITEXTMENU[42].text = "رسیدن به سطح 001".faConvert();
												GUITEXTMENU[43].text = "امکانات باشگاه".faConvert();
												GUITEXTMENU[44].text = "لوگو، لباس باشگاه\nتوپ و ورزشگاه".faConvert();
												GUITEXTMENU[45].text = "رده بندی".faConvert();
												GUITEXTMENU[46].text = "رتبه باشگاه در بخش های مختلف".faConvert();
												GUITEXTMENU[47].text = "نقل و انتقلات".faConvert();
												GUITEXTMENU[48].text = "بستن قرارداد بازیکنان تیم اول".faConvert();
												GUITEXTMENU[49].text = "نقل و انتقلات".faConvert();
												GUITEXTMENU[50].text = "بستن قرارداد بازیکنان تیم دوم".faConvert();
												GUITEXTMENU[51].text = "رسیدن به سطح 05".faConvert();
												GUITEXTMENU[52].text = "نقل و انتقلات".faConvert();
												GUITEXTMENU[53].text = "بستن قرارداد بازیکنان تیم سوم".faConvert();
												GUITEXTMENU[54].text = "رسیدن به سطح 001".faConvert();
												GUITEXTMENU[55].text = "x" + "3".faConvertnum();
												GUITEXTMENU[58].text = "رسیدن به سطح 5".faConvert();
												GUITEXTMENU[59].text = "رسیدن به سطح 01".faConvert();
												GUITEXTMENU[60].text = "بازیکن رایگان".faConvert();
												GUITEXTMENU[61].text = "بهترین بازیکنان را به ترکیب اضافه کن".faConvert();
												GUITEXTMENU[62].text = "ارتقای بازیکن".faConvert();
												GUITEXTMENU[63].text = "ستاره\u200Cهاتو رو پر رنگ کن".faConvert();
												GUITEXTMENU[64].text = "لیگ آنلاین".faConvert();
												GUITEXTMENU[65].text = "بزودی ...".faConvert();
												GUITEXTMENU[66].text = "رسیدن به سطح 5".faConvert();

												GUITEXTMENU[67].text = "500".faConvertnum();
												GUITEXTMENU[68].text = "250".faConvertnum();
												GUITEXTMENU[69].text = "500".faConvertnum();
												GUITEXTMENU[70].text = "بستن".faConvert();

												// Set through `GetComponent<Text>` on the search
												// objects, unlike the direct `Text` references
												// above.
												uiSearch[5].GetComponent<Text>().text = "جستجوی حریف".faConvert();
												uiSearch[7].GetComponent<Text>().text = "لطفا کمی صبر نمایید".faConvert();

												#endregion
												break;

									case 2:
												// The Kurdish captions pass through `kuConvert`.
												// Numbers still go through `faConvertnum`.
												uitext[5].text = "گرتنی ﺧﻪﻟﺎت".kuConvert();
												GUITEXT[0].text = "ﺑﻪﺧ\uE006ﺮﺑ\uE006ﻦ ﺑﯚ یاری ﺗﯚﭘﯽ ﺑﺎ\uE008ﻪ".kuConvert();
												GUITEXT[1].text = "ﭼﻮون ﺑﯚ ﻣ\uE006ﻨﻮ".kuConvert();
												GUITEXT[2].text = "ﺗﯚﻣﺎرﺑﻮون".kuConvert();
												GUITEXT[3].text = "نازناوی یاﻧﻪی ﻟ\uE006ﺮە ﺗﯚﻣﺎر ﻛﻪن".kuConvert();
												GUITEXT[4].text = "پار\uE005ﺰگای ﺧﯚتان ﻟ\uE006ﺮه ھﻪ\uE008ﺒﮋ\uE005ﺮە".kuConvert();
												GUITEXT[5].text = "شاری ﺧﯚتان ﻟ\uE006ﺮه ھﻪ\uE008ﺒﮋ\uE005ﺮە".kuConvert();
												GUITEXT[6].text = "ﯾﻪﮐﻪم".kuConvert();
												GUITEXT[7].text = "دووەم".kuConvert();

												GUITEXT[8].text = "0".faConvertnum();
												GUITEXT[9].text = "500".faConvertnum();
												GUITEXT[10].text = "0".faConvertnum();
												GUITEXT[11].text = "0٪".faConvertnum();
												GUITEXT[12].text = "0٪".faConvertnum();
												GUITEXT[13].text = "0".faConvertnum();
												GUITEXT[14].text = "0".faConvertnum();
												GUITEXT[15].text = "0".faConvertnum();

												GUITEXT[16].text = GlobalGameData.user;
												GUITEXT[17].text = "1".faConvertnum();
												GUITEXT[18].text = "ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل ﺳ\uE006ﺮﭬﻪر ...".kuConvert();

												GUITEXT[19].text = "ﺑﻪستن".kuConvert();

												GUITEXT[20].text = "درانگیانا".kuConvert();
												GUITEXT[21].text = "زر\uE005ﺒﺎر".kuConvert();
												GUITEXT[22].text = "فیلبند".kuConvert();
												GUITEXT[23].text = "ﺑ\uE006ﺸﻪ".kuConvert();
												GUITEXT[24].text = "ﻗﻪرەﺗﻪﭘﻪ".kuConvert();
												GUITEXT[25].text = "ﮔﺎﻧﺪۆ".kuConvert();
												GUITEXT[26].text = "قانع".kuConvert();
												GUITEXT[27].text = "ﺋﯚﺷﯿﺪا".kuConvert();
												GUITEXT[28].text = "ھﻪ\uE008ﯚ".kuConvert();
												GUITEXT[29].text = "هامون".kuConvert();
												GUITEXT[30].text = "هه\u200Cست".kuConvert();
												GUITEXT[31].text = "ﺑﻪستن".kuConvert();

												GUITEXT[32].text = "ز\uE005ﺮ و ﮔﻪوھﻪر ﺧﯚڕایی".kuConvert();
												GUITEXT[33].text = "ﮐﻪم کردنی ﺷﻪﻛﻪتی به ﺧﯚڕایی".kuConvert();
												GUITEXT[34].text = "فرۆشگا".kuConvert();
												GUITEXT[35].text = "لابردنی ﺷﻪﻛﻪتی".kuConvert();
												GUITEXT[36].text = "500".faConvertnum();
												GUITEXT[37].text = "ﺑﻪستن".kuConvert();

												// The word and the number are converted separately
												// and then joined, each by its own converter.
												GUITEXT[38].text = "ز\uE005ﺮ".kuConvert() + " 1,000".faConvertnum();
												GUITEXT[39].text = "ﺗﻤﻪن".kuConvert() + " 1,980".faConvertnum();
												GUITEXT[40].text = "0٪".faConvertnum();
												GUITEXT[41].text = "ز\uE005ﺮ".kuConvert() + " 5,000".faConvertnum();
												GUITEXT[42].text = "ﺗﻤﻪن".kuConvert() + " 8,800".faConvertnum();
												GUITEXT[43].text = "10٪".faConvertnum();
												GUITEXT[44].text = "ز\uE005ﺮ".kuConvert() + " 10,000".faConvertnum();
												GUITEXT[45].text = "ﺗﻤﻪن".kuConvert() + " 15,800".faConvertnum();
												GUITEXT[46].text = "20٪".faConvertnum();
												GUITEXT[47].text = "ز\uE005ﺮ".kuConvert() + " 50,000".faConvertnum();
												GUITEXT[48].text = "ﺗﻤﻪن".kuConvert() + " 69,000".faConvertnum();
												GUITEXT[49].text = "30٪".faConvertnum();
												GUITEXT[50].text = "ز\uE005ﺮ".kuConvert() + " 100,000".faConvertnum();
												GUITEXT[51].text = "ﺗﻤﻪن".kuConvert() + " 99,000".faConvertnum();
												GUITEXT[52].text = "50٪".faConvertnum();
												GUITEXT[53].text = "ﮔﻪوھﻪر".kuConvert() + " 90".faConvertnum();
												GUITEXT[54].text = "ﺗﻤﻪن".kuConvert() + " 4,000".faConvertnum();
												GUITEXT[55].text = "0٪".faConvertnum();
												GUITEXT[56].text = "ﮔﻪوھﻪر".kuConvert() + " 250".faConvertnum();
												GUITEXT[57].text = "ﺗﻤﻪن".kuConvert() + " 10,000".faConvertnum();
												GUITEXT[58].text = "10٪".faConvertnum();
												GUITEXT[59].text = "ﮔﻪوھﻪر".kuConvert() + " 540".faConvertnum();
												GUITEXT[60].text = "ﺗﻤﻪن".kuConvert() + " 20,000".faConvertnum();
												GUITEXT[61].text = "20٪".faConvertnum();
												GUITEXT[62].text = "ﮔﻪوھﻪر".kuConvert() + " 2,925".faConvertnum();
												GUITEXT[63].text = "ﺗﻤﻪن".kuConvert() + " 100,000".faConvertnum();
												GUITEXT[64].text = "30٪".faConvertnum();
												GUITEXT[65].text = "ﮔﻪوھﻪر".kuConvert() + " 6,750".faConvertnum();
												GUITEXT[66].text = "ﺗﻤﻪن".kuConvert() + " 200,000".faConvertnum();
												GUITEXT[67].text = "50٪".faConvertnum();
												GUITEXT[68].text = "ﺑﻪستن".kuConvert();

												GUITEXT[69].text = "ﻧﻪﺗﯿﺠﻪ یاری".kuConvert();
												GUITEXT[70].text = "ﺑﻪستن".kuConvert();
												GUITEXT[71].text = "ﭼﻮون ﺑﯚ ﻣ\uE006ﻨﻮ".kuConvert();
												GUITEXT[72].text = "ﺑﻪستن".kuConvert();
												GUITEXT[73].text = "ﯾﻪﮐﻪم".kuConvert();
												GUITEXT[74].text = "دووەم".kuConvert();
												GUITEXT[75].text = "گرتنی ﻧﻪﺗﯿﺠﻪ".kuConvert();
												GUITEXT[76].text = "ﺑﻪستن".kuConvert();
												GUITEXT[77].text = "ناوی تیپ".kuConvert();
												GUITEXT[78].text = "ناونیشان یانه".kuConvert();
												GUITEXT[79].text = "ﺣﺎﻟﻪتی یاری".kuConvert();
												GUITEXT[80].text = "ﮔ\uE006ﻤﻪکان".kuConvert();
												GUITEXT[81].text = "خا\uE008ﻪکان".kuConvert();
												GUITEXT[82].text = "کاتی یاری".kuConvert();
												GUITEXT[83].text = "ﺑﯚ گرتنی ژمارەی ﺧﻪ\uE008ﺎت به\nﺗﯚرە ﮐﯚﻣﻪﻟﺎﯾﻪﺗﯿﻪکانی ئیمه پیوەندی بگرن".kuConvert();
												GUITEXT[84].text = "ژمارەی ﺧﻪ\uE008ﺎت ﻟ\uE006ﺮە ﺗﯚﻣﺎر ﻛﻪن".kuConvert();
												GUITEXT[85].text = "گرتنی ﺧﻪ\uE008ﺎت".kuConvert();
												GUITEXT[86].text = "?".kuConvert();
												GUITEXT[87].text = "?".kuConvert();
												GUITEXT[88].text = "ﺑﻪستن".kuConvert();
												GUITEXT[89].text = "در\uE005ﮋەدانی یاری".kuConvert();
												GUITEXT[90].text = "ھﻪ\uE008ﻮەﺷﺎﻧﺪﻧﻪوی یاری".kuConvert();
												GUITEXT[91].text = "ﺧﻪ\uE008ﺎت".kuConvert();
												GUITEXT[92].text = "دوو ﭘﻪﻧﺠﻪو بیخه ﺳﻪر ﺷﺎﺷﻪﻛﻪ".kuConvert();
												GUITEXT[93].text = "ﮐﻪم کردنی ﺷﻪﻛﻪتی".kuConvert();
												GUITEXT[94].text = "ﺑﻪستن".kuConvert();
												GUITEXT[95].text = "ﺑﻪستن".kuConvert();

												GUITEXT[109].text = "ھﺎوڕ\uE005ﻪﺗﯽ".kuConvert();
												GUITEXT[110].text = "پلانی تیپی ﯾﻪﮐﻪم".kuConvert();
												GUITEXT[111].text = "پلانی تیپی دوم".kuConvert();
												GUITEXT[112].text = "پلانی تیپی ﺳ\uE006ﮫﻪم".kuConvert();
												GUITEXT[115].text = "ﯾﻪﮐﻪم".kuConvert();
												GUITEXT[116].text = "دووەم".kuConvert();
												GUITEXT[96].text = "ﺑﻪستن".kuConvert();
												GUITEXT[97].text = "دۆﺳﺘﺎن".kuConvert();
												GUITEXT[98].text = "داخوازﯾﻪکان".kuConvert();
												GUITEXT[99].text = "داخوازﯾﻪکان من".kuConvert();
												GUITEXT[100].text = "ﺑﻠﺎﻛﻪﮐﺎن".kuConvert();
												GUITEXT[101].text = "ﮔﻪڕان".kuConvert();
												GUITEXT[102].text = "ﮔﻪڕان".kuConvert();
												GUITEXT[103].text = "نازناو یاریزان ...".kuConvert();
												GUITEXT[104].text = "ﭼﺎوەڕوان یاریزان ...".kuConvert();
												GUITEXT[105].text = "ﺑﻪستن".kuConvert();
												GUITEXT[106].text = "گرتنی ﻧﻪﺗﯿﺠﻪ".kuConvert();
												GUITEXT[107].text = "ﺑﻪستن".kuConvert();
												GUITEXT[108].text = "گرتنی ﻧﻪﺗﯿﺠﻪ".kuConvert();
												GUITEXT[113].text = "وتوو\uE005ﮋ ".kuConvert();
												GUITEXT[114].text = "نووسین په\u200Cیام ...";
												GUITEXT[117].text = "نه".kuConvert();

												GUITEXT[118].text = "یاری به تیپی ﯾﻪﮐﻪم".kuConvert();
												GUITEXT[119].text = "یاری به تیپی دوم".kuConvert();
												GUITEXT[120].text = "یاری به تیپی ﺳ\uE006ﮫﻪم".kuConvert();
												GUITEXT[121].text = "نیشاندان".kuConvert();
												GUITEXT[122].text = "500".faConvertnum();
												GUITEXT[123].text = "نیشاندان".kuConvert();
												GUITEXT[124].text = "x" + "3".faConvertnum();
												GUITEXT[125].text = "x" + "2".faConvertnum();
												GUITEXT[126].text = "x" + "1".faConvertnum();
												GUITEXT[127].text = "ﺳ\uE001ﯾﻨﻪوه ی دۆران".kuConvert();
												GUITEXT[128].text = "نه".kuConvert();
												GUITEXT[129].text = "ﺑﻪستن".kuConvert();
												GUITEXT[130].text = "ﺑﻪستن".kuConvert();
												GUITEXT[131].text = "دانی ٥ ﺋﻪﺳﺘ\uE006ﺮه ﺑﯚ پشتگیری".kuConvert();
												GUITEXT[132].text = "پشتگیری کردن".kuConvert();
												GUITEXT[133].text = "ﭼﻪت".kuConvert();
												GUITEXT[134].text = "چالش رۆژانه".kuConvert();
												GUITEXT[135].text = "چوون ﺑﯚ چالش".kuConvert();
												GUITEXT[136].text = "نه".kuConvert();

												GUITEXT[137].text = "یاریزان ﺧﯚڕایی".kuConvert();
												GUITEXT[138].text = "نه".kuConvert();
												#region Menu Kurd translation
												GUITEXTMENU[0].text = "دەس ﭘ\uE004 کردن".kuConvert();
												GUITEXTMENU[1].text = "یاری ئانلاین".kuConvert();
												GUITEXTMENU[2].text = "لیستی یارﯾﻪکان".kuConvert();
												GUITEXTMENU[3].text = "یارﯾﻪکانی ئنجام بوو".kuConvert();
												GUITEXTMENU[4].text = "فرۆشگا".kuConvert();
												GUITEXTMENU[5].text = "ﮐ\uE001\uE005ﻨﯽ ز\uE005ﺮ و ﮔﻪوھﻪر".kuConvert();
												GUITEXTMENU[6].text = "دەﺳﻜﻪوﺗﻪﮐﺎن".kuConvert();
												GUITEXTMENU[7].text = "ﺋﻪرﻛﻪکانی ئانلاین".kuConvert();
												GUITEXTMENU[8].text = "یاﻧﻪی من".kuConvert();
												GUITEXTMENU[9].text = "پلانی یاری\nگواﺳﺘﻨﻪوه\nریزﺑﻪندی\nﻛﻪرەﺳﺘﻪﮐﺎﻧﯽ یانه".kuConvert();
												GUITEXTMENU[10].text = "x" + "3".faConvertnum();
												GUITEXTMENU[11].text = "x" + "20".faConvertnum();
												GUITEXTMENU[12].text = "ز\uE005ﺮ و ﮔﻪوھﻪر ﺧﯚڕایی".kuConvert();
												GUITEXTMENU[13].text = "x" + "20".faConvertnum();
												GUITEXTMENU[14].text = "ﮐﻪﻧﺎﻟﯽ تلگرام".kuConvert();
												GUITEXTMENU[15].text = "پیوەندی ﻟﻪﮔﻪل ئیمه".kuConvert();
												GUITEXTMENU[16].text = "\uE008ﺎﭘﻪڕەی ئنستاگرام".kuConvert();
												GUITEXTMENU[17].text = "پیوەندی ﻟﻪﮔﻪل ئیمه".kuConvert();
												GUITEXTMENU[18].text = "رﮐﻪﺑﻪری ئانلاین".kuConvert();
												GUITEXTMENU[19].text = "رﮐﻪﺑﻪری ئانلاین به تیپی ﯾﻪﮐﻪم".kuConvert();
												GUITEXTMENU[20].text = "ﺷﻪﻛﻪتی تیپ".kuConvert();
												GUITEXTMENU[21].text = "رﮐﻪﺑﻪری ئانلاین".kuConvert();
												GUITEXTMENU[22].text = "رﮐﻪﺑﻪری ئانلاین به تیپی دوم".kuConvert();
												GUITEXTMENU[23].text = "ﺷﻪﻛﻪتی تیپ".kuConvert();
												GUITEXTMENU[24].text = "ﮔﻪیشتن به ئاستی 05".kuConvert();
												GUITEXTMENU[25].text = "رﮐﻪﺑﻪری ئانلاین".kuConvert();
												GUITEXTMENU[26].text = "رﮐﻪﺑﻪری ئانلاین به تیپی ﺳ\uE006ﮫﻪم".kuConvert();
												GUITEXTMENU[27].text = "ﺷﻪﻛﻪتی تیپ".kuConvert();
												GUITEXTMENU[28].text = "ﮔﻪیشتن به ئاستی 001".kuConvert();
												GUITEXTMENU[29].text = "یاری دۆﺳﺘﺎن".kuConvert();
												GUITEXTMENU[30].text = "یاری ﻟﻪﮔﻪل دۆﺳﺘﺎن".kuConvert();
												GUITEXTMENU[31].text = "خولی رۆژانه".kuConvert();
												GUITEXTMENU[32].text = "ﮔﻪیشتن به ئاستی ﭘ\uE006ﺸﮑﻪوتن".kuConvert();
												GUITEXTMENU[33].text = "رﮐﻪﺑﻪری ئانلاین ٤ تیپی".kuConvert();
												GUITEXTMENU[34].text = "".kuConvert();
												GUITEXTMENU[56].text = "رﮐﻪﺑﻪری ئانلاین ٨ تیپی".kuConvert();
												GUITEXTMENU[57].text = "".kuConvert();
												GUITEXTMENU[35].text = "پلانی یاری".kuConvert();
												GUITEXTMENU[36].text = "پلانی تیپی ﯾﻪﮐﻪم".kuConvert();
												GUITEXTMENU[37].text = "پلانی یاری".kuConvert();
												GUITEXTMENU[38].text = "پلانی تیپی دوم".kuConvert();
												GUITEXTMENU[39].text = "ﮔﻪیشتن به ئاستی 05".kuConvert();
												GUITEXTMENU[40].text = "پلانی یاری".kuConvert();
												GUITEXTMENU[41].text = "پلانی تیپی ﺳ\uE006ﮫﻪم".kuConvert();
												GUITEXTMENU[42].text = "ﮔﻪیشتن به ئاستی 001".kuConvert();
												GUITEXTMENU[43].text = "ﻛﻪرەﺳﺘﻪﮐﺎﻧﯽ یانه".kuConvert();
												GUITEXTMENU[44].text = "ﻟﯚﮔﯚ\nجلو\u200Cﺑﻪرگ\nﺗﯚپ\nھﯚڵ".kuConvert();
												GUITEXTMENU[45].text = "ریزﺑﻪندی".kuConvert();
												GUITEXTMENU[46].text = "ریزﺑﻪندی ﺑﻪﺷﻪ جیاوازەکان".kuConvert();
												GUITEXTMENU[47].text = "گواﺳﺘﻨﻪوه".kuConvert();
												GUITEXTMENU[48].text = "گواﺳﺘﻨﻪوەی یاریزانانی تیپی ﯾﻪﮐﻪم".kuConvert();
												GUITEXTMENU[49].text = "گواﺳﺘﻨﻪوه".kuConvert();
												GUITEXTMENU[50].text = "گواﺳﺘﻨﻪوەی یاریزانانی تیپی دوم".kuConvert();
												GUITEXTMENU[51].text = "ﮔﻪیشتن به ئاستی 05".kuConvert();
												GUITEXTMENU[52].text = "گواﺳﺘﻨﻪوه".kuConvert();
												GUITEXTMENU[53].text = "گواﺳﺘﻨﻪوەی یاریزانانی تیپی ﺳ\uE006ﮫﻪم".kuConvert();
												GUITEXTMENU[54].text = "ﮔﻪیشتن به ئاستی 001".kuConvert();
												GUITEXTMENU[55].text = "x" + "3".faConvertnum();
												GUITEXTMENU[58].text = "ﮔﻪیشتن به ئاستی 5".kuConvert();
												GUITEXTMENU[59].text = "ﮔﻪیشتن به ئاستی 01".kuConvert();
												GUITEXTMENU[60].text = "یاریزان ﺧﯚڕایی".kuConvert();
												GUITEXTMENU[61].text = "باشترین یاریزان وەرگره".kuConvert();
												GUITEXTMENU[62].text = "ﺳﻪ\u200Cرخستنی یاریزان".kuConvert();
												GUITEXTMENU[63].text = "ﺋﺴﺘ\uE006ﺮەﻛﺎﻧﺖ پر رەﻧﮓ که".kuConvert();
												GUITEXTMENU[64].text = "یاری خول".kuConvert();
												GUITEXTMENU[65].text = "ﺑﻪم زووانه".kuConvert();
												GUITEXTMENU[66].text = "ﮔﻪیشتن به ئاستی 5".kuConvert();

												GUITEXTMENU[67].text = "500".faConvertnum();
												GUITEXTMENU[68].text = "250".faConvertnum();
												GUITEXTMENU[69].text = "500".faConvertnum();
												GUITEXTMENU[70].text = "ﺑﻪستن".kuConvert();

												// Covers the same two search captions as the other
												// language branches.
												uiSearch[5].GetComponent<Text>().text = "ﺑﻪدواﮔﻪرانی ڕەﮐﻪﺑﻪر".kuConvert();
												uiSearch[7].GetComponent<Text>().text = "تکایه چاوەڕان به...".kuConvert();
												#endregion
												break;
						}
		}
}
