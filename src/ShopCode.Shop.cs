/*
 * Runs the shop scene on Android, where every alert, permission and connectivity check goes
 * through the current activity object that Start fetches over JNI. go2Shop gates entry on a
 * permission, checkHackProgram, a local file and connectivity, then serverCheck opens the shop
 * panel once the server answers and raises showdata. The next FixedUpdate consumes that flag to
 * refresh the display. Coin-to-credit purchases run from buyCredit2 through a native confirm
 * dialog to buyCreditOk and saveCreditDB, which posts an encrypted snapshot of the balances and
 * then adjusts coins and credits on the coiCreScript component. buyItemV only hands an item id to
 * StoryUserScript through static fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;
using System.IO;
public partial class ShopCode : MonoBehaviour {

	const string cryptoKey = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";
	const int keySize = 256;
	const int ivSize = 16;
	/// <summary>
	/// Passed to encrypt as the key for the purchase payload in saveCreditDB.
	/// </summary>
	string key2 = "YOUR_16CHAR_KEY!";
	/// <summary>
	/// Posted as form field ms2 next to the ciphertext in ms1; it is read right after encrypt runs.
	/// </summary>
	string iv_to_pass_to_decryption = "";
	string shopUrl = "api.game-server.example/shopPVB21.php";

	public Transform BuyItem, TeamItem, BallItem, CourtItem, ExtraItem;
	public GameObject TabSellPanel, ShopPanel, waitPanel, waitPanelShop;
	public Text[] GuiText = new Text[13];
	public Text TeamTxt, BallTxt, CourtTxt, UserTxt, CoinTxt, CreditTxt;
	public Button Shopbtn;
	/// <summary>
	/// Set by serverCheck and saveCreditDB and cleared by FixedUpdate, so each set causes exactly
	/// one display refresh.
	/// </summary>
	[HideInInspector] public bool showdata;

	/// <summary>
	/// GS_GameLanguage picks the text set for every message: 0 English, 1 Persian, 2 Kurdish; any
	/// other value shows no alert and leaves labels unchanged.
	/// </summary>
	public GlobalGameData GGD = new GlobalGameData();
	public AndroidJavaObject jo;
	public coiCreScript coR;
	storeSetScript storeUs = new storeSetScript();

	/// <summary>
	/// Must run before any method that calls jo, since jo stays null until here; GameObject.Find
	/// returns null if no object named CoiCre is in the scene, and the GetComponent call then
	/// throws.
	/// </summary>
	void Start(){
		AndroidJNI.AttachCurrentThread();
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		coR = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
	}

	// Opens the shop once its server answers: the items, the counts of what the player owns, the purse.
	IEnumerator serverCheck(){
		// A plain GET used only as a reachability test: the body is ignored and only check.error
		// decides the branch.
		WWW check = new WWW("http://" + shopUrl);
		yield return check;
		if(check.error == null){
			waitPanel.SetActive(false);
			Shopbtn.interactable = true;
			ShopPanel.SetActive(true);
			CheakByued();
			showdata = true;
		}else{
			// Started by its string name, so renaming ReloadFun would not fail to compile, only
			// fail at runtime.
			StartCoroutine("ReloadFun");
		}
	}

	// Leaving the shop: the menu's standard banner is shown again.
	void showBannerStandard(){
		GlobalGameData.showStandardbanner = true;
	}

	// Thousands separators, for example 12500 becomes "12,500".
	string convert2money(string txt){
		// float.Parse throws on text that is not a number and reads it with the current culture;
		// one decimal place survives, so "1234.56" becomes "1,234.6".
		return string.Format("{0:#,0.#}", float.Parse(txt));
	}
        
	
	/// <summary>
	/// Counts owned items by key presence alone; the values in BuyUser are never read. The starting
	/// counts 4, 1 and 1 are items held without buying, and each listed key adds one. Balls list
	/// keys 2 to 30 and stadiums 1 to 5, so full ownership reads 30/30 and 6/6. Example: a BuyUser
	/// holding only ball_2 and stadium_3 shows "30/2" and "6/2".
	/// </summary>
	void CheakByued(){
		int team_num = 4;
		int ball_num = 1;
		int court_num = 1;

		if(GlobalGameData.BuyUser.ContainsKey("team_1")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_2")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_3")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_4")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_5")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_6")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_7")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_8")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_9")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_11")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_13")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_14")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_15")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_16")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_17")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_18")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_20")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_21")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_22")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_23")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_25")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_26")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_27")){
			team_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("team_28")){
			team_num += 1;
		}
		
		
		if(GlobalGameData.BuyUser.ContainsKey("ball_2")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_3")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_4")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_5")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_6")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_7")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_8")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_9")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_10")){
			ball_num += 1;
		}
		
		
		if(GlobalGameData.BuyUser.ContainsKey("ball_11")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_12")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_13")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_14")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_15")){
			ball_num += 1;
		}
		
if(GlobalGameData.BuyUser.ContainsKey("ball_16")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_17")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_18")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_19")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_20")){
			ball_num += 1;
		}
		
		
		if(GlobalGameData.BuyUser.ContainsKey("ball_21")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_22")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_23")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_24")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_25")){
			ball_num += 1;
		}

		if(GlobalGameData.BuyUser.ContainsKey("ball_26")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_27")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_28")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_29")){
			ball_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("ball_30")){
			ball_num += 1;
		}
		
		if(GlobalGameData.BuyUser.ContainsKey("stadium_1")){
			court_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("stadium_2")){
			court_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("stadium_3")){
			court_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("stadium_4")){
			court_num += 1;
		}
		if(GlobalGameData.BuyUser.ContainsKey("stadium_5")){
			court_num += 1;
		}
		

		
		
		// Each label is the total, a slash, then the owned count. Languages 1 and 2 send that same
		// string through Fa.faConvertnum before it is shown.
		switch (GGD.GS_GameLanguage){
		case 0:
			TeamTxt.text = "27/"+team_num;
			BallTxt.text = "30/"+ball_num;
	  		CourtTxt.text = "6/"+court_num;
			break;
		case 1:
		case 2:
			TeamTxt.text = Fa.faConvertnum("27/"+team_num);
			BallTxt.text = Fa.faConvertnum("30/"+ball_num);
	  		CourtTxt.text = Fa.faConvertnum("6/"+court_num);
			break;
		}
		team_num = 4;
		ball_num = 1;
		court_num = 1;
				
	}
	

	
	/// <summary>
	/// The flag is cleared before the two calls, so a refresh requested while they run is still
	/// picked up on the next fixed step.
	/// </summary>
	void FixedUpdate(){
		if(showdata){
			showdata = false;
			ReadDataShop();
			showusercoinetbar ();
		}
	}
	

	/// <summary>
	/// Waits ten seconds of scaled game time, then quits the application.
	/// </summary>
	IEnumerator exitFun(){
		yield return new WaitForSeconds (10);
		Application.Quit();
	}
	
	/// <summary>
	/// Shows the wait panel for one second, then hides it and re-enables the shop button so the
	/// player can try again.
	/// </summary>
	IEnumerator ReloadFun(){
			waitPanel.SetActive(true);
		  yield return new WaitForSeconds(1f);
		  waitPanel.SetActive(false);
		 Shopbtn.interactable = true;
		
	}
	
		/// <summary>
		/// Only waits for the end of the frame; go2Shop starts it without waiting on it, so the
		/// checks that follow run in the same frame.
		/// </summary>
		IEnumerator CheckConnection(){
		yield return new WaitForEndOfFrame();	
	}
	
	/// <summary>
	/// The static MenuScript flags are set before LoadScene so the menu scene finds them on load,
	/// and the store plugin's service is unbound before the scene changes.
	/// </summary>
	public void Back2Menu(){		
		MenuScript.menufade = false;
		MenuScript.MenuExit = true;
		showBannerStandard();
		MyketPlugin.MyketIAB.unbindService();
		SceneManager.LoadScene("Menu");
	}
	
	/// <summary>
	/// Nothing happens when the permission query answers "no" or checkHackProgram fails. The shop
	/// opens only if the local file exists and checkInternet returns 1. Otherwise an alert appears
	/// only when offline, so with the file missing but a connection present the tap has no visible
	/// effect.
	/// </summary>
	public void go2Shop(){
		if(jo.Call<string>("checkPermissionID",2) != "no"){
			StartCoroutine("CheckConnection");
			if(checkHackProgram()){
				// checkInternet is queried here and again in the else branch, so the two answers
				// can differ if connectivity changes in between.
				if(File.Exists(Application.persistentDataPath + "/.]drxW4^P#Q4=ZX=%#(_.dat") && jo.CallStatic<int>("checkInternet") == 1){
					waitPanel.SetActive(true);
		  			Shopbtn.interactable = false;
					StartCoroutine(serverCheck());
				}else{
					if(jo.CallStatic<int>("checkInternet") != 1){ 
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							jo.Call("alert",  new object[]{"CONNECTION ERROR" , "Unable to connect with the server. Check your internet connection and try again." , "OK"});
							break;
						case 1:
							jo.Call("alert",  new object[]{"خطای اتصال" , "خطا در اتصال به سرور. لطفا از اتصال خود به اینترنت مطمئن شوید سپس تلاش نمایید" , "باشه"});
							break;
						case 2:
							jo.Call("alert",  new object[]{"ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی\u200C" , "ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل سێرﭬﻪر.تکایه به ئینتەرنێتەوه وەسل ببن و دووبارە هەوڵ بدەن." , "باشه"});
							break;
						}
							StartCoroutine("ReloadFun");
			   		}
					
				}		
			}
		}
	}

	/// <summary>
	/// Receives the dialog's answer as a string: "no" means declined, and any other value must
	/// parse as an int or int.Parse throws. The connection test runs before the "no" check. Only
	/// the five package sizes 500, 1000, 2000, 5000 and 10000 do anything, and the coin balance is
	/// checked again here because it may have changed since buyCredit2 asked.
	/// </summary>
	public void buyCreditOk (string coinNum2) {
		int coinNumI;
		if(jo.CallStatic<int>("checkInternet") != 1){ 
			switch (GGD.GS_GameLanguage)
			{
			case 0:
				jo.Call("alert",  new object[]{"CONNECTION ERROR" , "Unable to connect with the server. Check your internet connection and try again." , "OK"});
				break;
			case 1:
				jo.Call("alert",  new object[]{"خطای اتصال" , "خطا در اتصال به سرور. لطفا از اتصال خود به اینترنت مطمئن شوید سپس تلاش نمایید." , "باشه"});
				break;
			case 2:
				jo.Call("alert",  new object[]{"ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی\u200C" , "ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل سێرﭬﻪر.تکایه به ئینتەرنێتەوه وەسل ببن و دووبارە هەوڵ بدەن." , "باشه"});
				break;
			}
			return;
		}
		if(coinNum2 != "no" && checkHackProgram()){
			coinNumI =int.Parse(coinNum2);
			switch (coinNumI)
    		{
	        	case 500:
						if(coR.CoiFun >= coinNumI){
							waitPanelShop.SetActive(true);
							StartCoroutine(saveCreditDB(coinNumI));						
						}else{
								switch (GGD.GS_GameLanguage)
		   						{
		   						case 0:
									jo.Call("alert",  new object[]{"BUY NOW FAILED" , "You do not have enough coins."  , "OK"});		
		   							break;
		   						case 1:
									jo.Call("alert",  new object[]{"کمبود سکه" , "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید "  , "باشه"});	
		   							break;
		   						case 2:
									jo.Call("alert",  new object[]{"كەمى \u200Cسکه" , "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن" , "باشه"});
		   							break;
		   						}
								
				
						}
	                    break;
	        	case 1000:
						if(coR.CoiFun >= coinNumI){
							waitPanelShop.SetActive(true);
							StartCoroutine(saveCreditDB(coinNumI));						
						}else{
								switch (GGD.GS_GameLanguage)
		   						{
		   						case 0:
									jo.Call("alert",  new object[]{"BUY NOW FAILED" , "You do not have enough coins."  , "OK"});		
		   							break;
		   						case 1:
									jo.Call("alert",  new object[]{"کمبود سکه" , "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید "  , "باشه"});	
		   							break;
		   						case 2:
									jo.Call("alert",  new object[]{"كەمى \u200Cسکه" , "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن" , "باشه"});
		   							break;
		   						}
						}
							
	                    break;
	        	case 2000:
						if(coR.CoiFun >= coinNumI){
							waitPanelShop.SetActive(true);
							StartCoroutine(saveCreditDB(coinNumI));						
						}
							
	                    break;
		         case 5000:
						if(coR.CoiFun >= coinNumI){
							waitPanelShop.SetActive(true);
							StartCoroutine(saveCreditDB(coinNumI));						
						}else{
								switch (GGD.GS_GameLanguage)
		   						{
		   						case 0:
									jo.Call("alert",  new object[]{"BUY NOW FAILED" , "You do not have enough coins."  , "OK"});		
		   							break;
		   						case 1:
									jo.Call("alert",  new object[]{"کمبود سکه" , "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید "  , "باشه"});	
		   							break;
		   						case 2:
									jo.Call("alert",  new object[]{"كەمى \u200Cسکه" , "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن" , "باشه"});
		   							break;
		   						}		
						}
	                    break;
		        case 10000:
						if(coR.CoiFun >= coinNumI){
							waitPanelShop.SetActive(true);
							StartCoroutine(saveCreditDB(coinNumI));						
						}else{
							switch (GGD.GS_GameLanguage)
		   						{
		   						case 0:
									jo.Call("alert",  new object[]{"BUY NOW FAILED" , "You do not have enough coins."  , "OK"});		
		   							break;
		   						case 1:
									jo.Call("alert",  new object[]{"کمبود سکه" , "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید "  , "باشه"});	
		   							break;
		   						case 2:
									jo.Call("alert",  new object[]{"كەمى \u200Cسکه" , "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن" , "باشه"});
		   							break;
		   						}
						}		
						break;     	
    		}
			
		

		}
	}
	/// <summary>
	/// Builds a '&gt;'-separated snapshot of user, credits, coins, countBuy, the constant "1122"
	/// and the pending coin-purchase ids (or "47" when none are pending), encrypts it and posts it.
	/// The snapshot is taken before the switch, so it holds the balances from before this purchase.
	/// </summary>
	IEnumerator saveCreditDB(int coinNum) {
		string marja = "1122";
		string buyIds = "";
		if(StoryUserScript.coin.Count > 0){
			buyIds = coR.getCoinBuy();
		}else{
			buyIds = "47";
		}
		
		string text_to_pass_to_encrypter = GlobalGameData.user+">"+coR.CreFun.ToString()+">"+coR.CoiFun.ToString()+">"+GlobalGameData.countBuy.ToString()+">"+marja+">"+buyIds;
		string encrypted = encrypt(text_to_pass_to_encrypter,key2);
		WWWForm formbuyAI = new WWWForm();
		formbuyAI.AddField("ms1", encrypted);
		formbuyAI.AddField("ms2", iv_to_pass_to_decryption);
		WWW buyPost2 = new WWW("http://" + shopUrl,formbuyAI);
		yield return buyPost2;
		string[] arrayMessage = buyPost2.text.Split ('\n');
		// Only a first response line of exactly "ok" clears the pending coin records and deletes
		// their local file, so unconfirmed records are sent again with the next purchase.
		if (arrayMessage [0] == "ok") {
			StoryUserScript.coin = new Dictionary<int, List<string>> ();
			string BuyPath = Application.persistentDataPath + "/.[dvfw9^Pq6O=ZA=%#(_.dat";
			if(File.Exists(BuyPath)){
				File.Delete(BuyPath);
			}
		}
		
		// Coins spent map to credits gained: 500→1000, 1000→3000, 2000→7000, 5000→20000,
		// 10000→50000. Example: 6000 coins and 200 credits after a 5000 purchase become 1000 coins
		// and 20200 credits, then saveUserStore persists them.
		switch (coinNum)
    	{
	        case 500:
				coR.CoiFun -= coinNum;
				coR.CreFun += 1000;
				storeUs.saveUserStore();
	            break;
	        case 1000:
				coR.CoiFun -= coinNum;
				coR.CreFun += 3000;
				storeUs.saveUserStore();
	            break;
	        case 2000:
				coR.CoiFun -= coinNum;
				coR.CreFun +=7000;
				storeUs.saveUserStore();
	            break;
	        case 5000:
				waitPanelShop.SetActive(true);
				coR.CoiFun -= coinNum;
				coR.CreFun += 20000;
				storeUs.saveUserStore();
	            break;   
	        case 10000:
				coR.CoiFun -= coinNum;
				coR.CreFun +=50000;
				storeUs.saveUserStore();
				break;     	
    	}
		waitPanelShop.SetActive(false);
		switch (GGD.GS_GameLanguage)
		{
		case 0:
			jo.Call("alert",  new object[]{"BUY SUCCESSFULLY" , "Your Buy successfully" , "OK"});
			break;
		case 1:
			jo.Call("alert",  new object[]{"والیبال حرفه ای", "خرید شما با موفقیت انجام شد." , "باشه"});
			break;
		case 2:
			jo.Call("alert",  new object[]{"تۆپی باﻟﻪی  پێشکەوتوو" , "ﮐڕینی ئێوە به ﺳﻪرﮐﻪوﺗﻮﯾﯽ تۆمار بو." , "باشه"});
			break;
		}	
		// Triggers FixedUpdate to redraw the owned counts and balances with the new values.
		showdata = true;		
	}
	/// <summary>
	/// Checks the balance before asking, so the dialog never opens for an unaffordable package. The
	/// receiver name "ShopCode", the method "buyCreditOk" and the two answer values go to the
	/// dialog as plain strings, so they must keep matching the scene object's name and the method's
	/// name.
	/// </summary>
	public void buyCredit2 (int coinNum) {
		
		if(coR.CoiFun >= coinNum){
			switch (GGD.GS_GameLanguage)
		   			{
		   			case 0:
						jo.Call("alertBack2",  new object[]{"Confirm" , "Do you want to buy it?"  , "Yes" , "No" , "ShopCode" , "buyCreditOk" , coinNum.ToString() , "no"});
		   				break;
		   			case 1:
						jo.Call("alertBack2",  new object[]{ "تایید خرید" , "آیا از خرید خود مطمئن هستید؟" , "بله" , "خیر" , "ShopCode" , "buyCreditOk"  , coinNum.ToString(), "no"});
		   				break;
		   			case 2:
						jo.Call("alertBack2",  new object[]{"پشتگيرى لە ﮐڕین" , "دڵنيان له ﮐڕینی؟" , "بەڵێ" , "نەخێر" ,  "ShopCode" , "buyCreditOk"  , coinNum.ToString() , "no"});
						break;
		   			}
		}else{
			switch (GGD.GS_GameLanguage)
		   			{
		   			case 0:
						jo.Call("alert",  new object[]{"BUY NOW FAILED" , "You do not have enough coins."  , "OK"});		
		   				break;
		   			case 1:
						jo.Call("alert",  new object[]{"کمبود سکه" , "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید "  , "باشه"});	
		   				break;
		   			case 2:
						jo.Call("alert",  new object[]{"كەمى \u200Cسکه" , "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن" , "باشه"});
		   				break;
		   			}
			
		}
		
	}
	
	/// <summary>
	/// Does no purchase itself: it stores the item id in StoryUserScript.kala and raises storeOk
	/// for StoryUserScript to act on. "no" or a failed checkHackProgram leaves both untouched, and
	/// the connection test runs first.
	/// </summary>
	public void buyItemV (string pvi) {
		
		if(jo.CallStatic<int>("checkInternet") != 1){ 
			switch (GGD.GS_GameLanguage)
			{
			case 0:
				jo.Call("alert",  new object[]{"CONNECTION ERROR" , "Unable to connect with the server. Check your internet connection and try again." , "OK"});
				break;
			case 1:
				jo.Call("alert",  new object[]{"خطای اتصال" , "خطا در اتصال به سرور. لطفا از اتصال خود به اینترنت مطمئن شوید سپس تلاش نمایید" , "باشه"});
				break;
			case 2:
				jo.Call("alert",  new object[]{"ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی\u200C" , "ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل سێرﭬﻪر.تکایه به ئینتەرنێتەوه وەسل ببن و دووبارە هەوڵ بدەن." , "باشه"});
				break;
			}
			return;
		}
		if(pvi != "no" && checkHackProgram()){
			waitPanelShop.SetActive(true);
			StoryUserScript.kala = pvi; 						
			StoryUserScript.storeOk =true;
		}

		
	}	

}
