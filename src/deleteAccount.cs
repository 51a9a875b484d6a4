/*
 * Drives two server requests for a user panel: account recovery by email and account deletion by
 * password. The public handlers recoveryAccount and delAccount check connectivity through an
 * Android activity handle set in Start. They then validate the input and either show a localized
 * native alert or start a coroutine. Deletion first asks for confirmation through a native dialog
 * whose reply goes to deleteAccountOK. Each coroutine encrypts its payload with encrypt, posts it
 * with the fresh IV to the same server script, and picks its alert from the first line of the
 * reply; a successful deletion also wipes local save files and quits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.IO;
using System;
using System.Text;

public class deleteAccount : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares the same Android handles; they are null until some
	/// instance's Start has run, and each later jo call depends on that.
	/// </summary>
	private static AndroidJavaClass jc;
	private static AndroidJavaObject jo;

	private string loginURL = "api.game-server.example/llloginPVB21.php";
	private const string key2 = "YOUR_16CHAR_KEY!";

	/// <summary>
	/// Written by encrypt on every call and read by the coroutines right after, so each post pairs
	/// a ciphertext with the IV that produced it.
	/// </summary>
	string iv_to_pass_to_decryption = "";

	/// <summary>
	/// Only GS_GameLanguage is read from this instance. It picks the alert text: 0 shows English,
	/// and 1 and 2 show the other two languages.
	/// </summary>
	GlobalGameData GGD = new GlobalGameData();

	public Text PassDTxt;
	public Button btn;

	public Text EmailRTxt;
	public Button btnR;
	public GameObject wait;
	
	// Use this for initialization
	void Start () 
	{
		// The thread is attached to the JVM before the AndroidJavaClass lookups below.
		AndroidJNI.AttachCurrentThread ();
		jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// The current activity object is what later receives the "checkInternet", "alert" and
		// "alertBack2" calls.
		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
	}


	/// <summary>
	/// Encrypts text with Rijndael in CBC mode with a 256-bit block, which is wider than AES's
	/// 128-bit block, and returns Base64 ciphertext. The key string's encoded bytes must be 16, 24
	/// or 32 long for CreateEncryptor to accept them. PKCS7 pads to whole 32-byte blocks, so a
	/// 20-byte plaintext gives 32 bytes (44 Base64 chars), and a 32-byte plaintext gives 64 bytes,
	/// because a full padding block is added.
	/// </summary>
	private string encrypt(string text, string key)
	{
		byte[] results;
		
		MemoryStream memoryStream = new MemoryStream();
		RijndaelManaged rij = new RijndaelManaged();
		rij.KeySize = 256;
		rij.BlockSize = 256;
		rij.Padding = PaddingMode.PKCS7;
		rij.Mode = CipherMode.CBC;
		// A new random IV is made per call, so two encryptions of the same text give different
		// ciphertexts.
		rij.GenerateIV();

		// The 32-byte IV becomes 44 Base64 characters. The server needs it to decrypt, so it is
		// posted next to the ciphertext.
		iv_to_pass_to_decryption = Convert.ToBase64String(rij.IV);

		ICryptoTransform encryptor;
		
		byte[] tdesKey = Encoding.Default.GetBytes(key);
		encryptor = rij.CreateEncryptor(tdesKey, rij.IV);
		
		byte[] plainText = Encoding.Default.GetBytes(text);
		
		CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
		cryptoStream.Write(plainText, 0, plainText.Length);
		// FlushFinalBlock writes the last padded block; reading memoryStream before it would lose
		// that block.
		cryptoStream.FlushFinalBlock();
		
		results = memoryStream.ToArray();
		
		memoryStream.Close();
		cryptoStream.Close();
		
		return Convert.ToBase64String(results);
		
	}

	public void recoveryAccount()
	{
		// The native method returns 1 when a connection is available; any other value takes the
		// connection-error branch.
		int tmpCon = jo.CallStatic<int>("checkInternet");
		if (tmpCon == 1)
		{
			//بررسی - اتصال به سرور -وصل
			if (EmailRTxt.text.Length > 12 && EmailRTxt.text.Contains("@") && EmailRTxt.text.Contains("."))
			{
				// The button is disabled before the coroutine starts so a second tap cannot send a
				// parallel request; each reply branch below turns it back on.
				btnR.interactable = false;
				StartCoroutine(recAccount());
			}
			else
			{
				switch (GGD.GS_GameLanguage)
				{
					case 0:
						jo.Call("alert","Error","Please fill Email field.","OK");
						break;
			
					case 1:
						jo.Call("alert","خطا","لطفا ایمیل را درست وارد کنید.","باشه");
						break;
							
					case 2:
						jo.Call("alert","ھﻪڵە","تکایه ئيمێلەکه دروست پڕ كەنۆ.","باشه");
						break;
				}
			}
		}
		else
		{
			//بررسی - عدم اتصال به سرور -قطع**
			switch (GGD.GS_GameLanguage)
			{
				case 0:
					jo.Call("alert","CONNECTION ERROR","Unable to connect with the server. Check your internet connection and try again.","OK");
					break;
				
				case 1:
					jo.Call("alert","خطای اتصال","خطا در اتصال به سرور. لطفا از اتصال خود به اینترنت مطمئن شوید و مجدداً تلاش نمایید","باشه");
					break;
							
				case 2:
					jo.Call("alert","ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی\u200C","ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل سێرﭬﻪر.تکایه به ئینتەرنێتەوه وەسل ببن و دووبارە هەوڵ بدەن.","باشه");
					break;
			}
			//بررسی - عدم اتصال به سرور -قطع**
		}
	}
	
	IEnumerator recAccount(){
		// The email is joined with the fixed suffix ">showa" before encryption, using the same '>'
		// separator that deleteAcc uses between user and password.
		string encPass = encrypt(EmailRTxt.text+">showa",key2);

		WWWForm form = new WWWForm();
		// The rec1/rec2 field names are what set this request apart from deletion (msv1/msv2) at
		// the same URL.
		form.AddField("rec1",encPass);
		form.AddField("rec2",iv_to_pass_to_decryption);
		WWW loginPost = new WWW("http://"+loginURL,form);
		
		yield return loginPost;
		if(loginPost.error == null){
			// Only the first line of the reply is compared, so anything after the first newline is
			// ignored.
			string[] tmpResult = loginPost.text.Split('\n');

			// The reply codes in this coroutine are "error", "emi", "bck" and "ok". Their branches
			// have alerts only for languages 1 and 2.
			if(tmpResult[0] == "error")
			{
				//Fail insert into server
				switch (GGD.GS_GameLanguage)
				{
					case 1:
						jo.Call("alert","خطا","اطلاعات شما ارسال نشد، لطفا دوباره تلاش نمایید.","باشه");
						break;
						
					case 2:
						jo.Call("alert","ھﻪڵە","زانیاری ئێوە نەنریا، تکایه دووبارە هەوڵ بدەن","باشه");
						break;
				}
				wait.SetActive(false);
				btnR.interactable = true;
			}
			else if(tmpResult[0] == "emi")
			{
				//Email is not exist server
				switch (GGD.GS_GameLanguage)
				{
					case 1:
						jo.Call("alert","خطا","نام کاربری با این ایمیل وجود ندارد.","باشه");
						break;
						
					case 2:
						jo.Call("alert","ھﻪڵە","نازناویک بەم ئيمێلە تۆمار نەکراوه.","باشه");
						break;
				}
				wait.SetActive(false);
				btnR.interactable = true;
				// The text is cleared through the parent InputField, because setting the display
				// Text child would not change the field's value.
				EmailRTxt.GetComponentInParent<InputField>().text = "";
			}
			else if(tmpResult[0] == "bck")
			{
				//Server is updating
				switch (GGD.GS_GameLanguage)
				{
					case 1:
						jo.Call("alert","بروزرسانی سرور","سرور درحال بروز رسانی می باشد، لطفاً چند لحظه دیگر تلاش نمایید.","باشه");
						break;
						
					case 2:
						jo.Call("alert","نوێ بوونەوی سێرﭬﻪر","سێرﭬﻪر خەريك نوێ بوونەوەس. تکایه پاش چەن ساتێکی تر هەوڵ بدەن.","باشه");
						break;
				}
				wait.SetActive(false);
				btnR.interactable = true;
			}
			else if(tmpResult[0] == "ok")
			{
				//User complead
                switch (GGD.GS_GameLanguage)
                {
                    case 1:
                        jo.Call("alert","والیبال حرفه ای","اطلاعات کاربری شما به ایمیلتان ارسال گردید.\n\nاگر ایمیل در صندوق ورودی شما قرار نگرفت لطفا قسمت اسپم (Spam) را هم چک کنید.","باشه");
						break;
						
					case 2:
						jo.Call("alert","تۆپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو","زانیاری نازناوی ئێوە نێریا بۆ ئيمێلەکەتان.\n\nتکایه بەشی Index یان Spam ئيمێلەکەتان چه\u200Cک کن.","باشه");
						break;
				}
				wait.SetActive(false);
				btnR.interactable = true;
				EmailRTxt.GetComponentInParent<InputField>().text = "";
			}
		}
		else{
			switch (GGD.GS_GameLanguage)
			{
				case 1:
					jo.Call("alert","خطا","اطلاعات شما ارسال نشد، لطفا دوباره تلاش نمایید.","باشه");
					break;
				
				case 2:
					jo.Call("alert","ھﻪڵە","زانیاری ئێوە نەنریا، تکایه دووبارە هەوڵ بدەن","باشه");
					break;
			}
			wait.SetActive(false);
			btnR.interactable = true;
		}
	}
	
	/// <summary>
	/// Acts only on the reply "del". Any other value, such as the "no" passed for cancel, leaves
	/// the panel as it is.
	/// </summary>
	public void deleteAccountOK(string s)
	{
		if (s == "del")
		{
			btn.interactable = false;
			StartCoroutine(deleteAcc());
		}
	}
	
	public void delAccount()
	{
		int tmpCon = jo.CallStatic<int>("checkInternet");
		if (tmpCon == 1)
		{
			// The password must be at least 6 characters. The Text child's length equals the typed
			// length even when masking is on.
			if(PassDTxt.text.Length > 5)
			{
				switch (GGD.GS_GameLanguage)
				{
					case 0:
						// Opens a two-button native dialog. It passes the GameObject name
						// "UserPanel", the method name "deleteAccountOK" and the reply strings
						// "del" and "no", so the confirm path leads back into deleteAccountOK.
						jo.Call("alertBack2","Delete Account","Are you sure you want to delete your account?","OK","Cancel","UserPanel","deleteAccountOK","del","no");
						break;
						
					case 1:
						jo.Call("alertBack2","حذف اکانت","آیا از حذف اکانت خود مطمئن هستید؟","بله","خیر","UserPanel","deleteAccountOK","del","no");
						break;
					
					case 2:
						jo.Call("alertBack2","سڕينەوەی نازناو","ئایا دڵنيان له سڕينەوەی نازناو ؟","بەڵێ","نەخێر","UserPanel","deleteAccountOK","del","no");
						break;
				}
			
			}
			else{
				switch (GGD.GS_GameLanguage)
				{
					case 0:
						jo.Call("alert","Error","Please fill password field.","OK");
						break;
			
					case 1:
						jo.Call("alert","خطا","لطفا رمز عبور را درست وارد کنید.","باشه");
						break;
					
					case 2:
						jo.Call("alert","ھﻪڵە","تکایه وشەى تێپەڕبوون دروست پڕ كەنۆ.","باشه");
						break;
				}
			
			}
		}
		else
		{
			switch (GGD.GS_GameLanguage)
			{
				case 0:
					jo.Call("alert","CONNECTION ERROR","Unable to connect with the server. Check your internet connection and try again.","OK");
					break;
				
				case 1:
					jo.Call("alert","خطای اتصال","خطا در اتصال به سرور. لطفا از اتصال خود به اینترنت مطمئن شوید و مجدداً تلاش نمایید","باشه");
					break;
				
				case 2:
					jo.Call("alert","ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی\u200C","ھﻪڵەی ﭘﻪﯾﻮەﻧﺪی ﻟﻪﮔﻪل سێرﭬﻪر.تکایه به ئینتەرنێتەوه وەسل ببن و دووبارە هەوڵ بدەن.","باشه");
					break;
			}
		}
	}

	IEnumerator deleteAcc(){
		// The wait overlay is shown for the whole request and hidden by the final line of this
		// coroutine.
		wait.SetActive(true);
		
		// Reads the parent InputField's text rather than PassDTxt.text, because a password-type
		// InputField shows masked characters in its Text child. The payload is the static user
		// name, then '>', then the password.
		string encPass = encrypt(GlobalGameData.user+">"+PassDTxt.GetComponentInParent<InputField>().text,key2);

		WWWForm form = new WWWForm();
		form.AddField("msv1",encPass);
		form.AddField("msv2",iv_to_pass_to_decryption);
		WWW loginPost = new WWW("http://"+loginURL,form);
		
		yield return loginPost;
		if(loginPost.error == null){
			string[] tmpResult = loginPost.text.Split('\n');

			// In every non-success branch the password is cleared and the button is turned back on
			// so the user can try again.
			if(tmpResult[0] == "error")
			{
				//Fail insert into server
				switch (GGD.GS_GameLanguage)
				{
					case 0:
						jo.Call("alert","Error","Remove user failed.","OK");
						break;

					case 1:
						jo.Call("alert","خطا","اطلاعات شما ثبت نشد، لطفا دوباره تلاش نمایید.","باشه");
						break;
					
					case 2:
						jo.Call("alert","ھﻪڵە","زانیاری ئێوە تۆمار نەبو، تکایه دووبارە هەوڵ بدەن","باشه");
						break;
				}
				PassDTxt.GetComponentInParent<InputField>().text = "";
				btn.interactable = true;

			}
			else if(tmpResult[0] == "no")
			{
				//Wrong password
				switch (GGD.GS_GameLanguage)
				{
					case 0:
						jo.Call("alert","Error","Password Worng.","OK");
						break;

					case 1:
						jo.Call("alert","خطا","رمز عبور وارد شده صحیح نمی باشد","باشه");
						break;
					
					case 2:
						jo.Call("alert","ھﻪڵە","وشەی تێپەربوون دروست نیه.","باشه");
						break;
				}
				PassDTxt.GetComponentInParent<InputField>().text = "";
				btn.interactable = true;
			}
			else if(tmpResult[0] == "bck")
			{
				//Server is updating
				switch (GGD.GS_GameLanguage)
				{
					case 1:
						jo.Call("alert","بروزرسانی سرور","سرور درحال بروز رسانی می باشد، لطفاً چند لحظه دیگر تلاش نمایید.","باشه");
						break;
						
					case 2:
						jo.Call("alert","نوێ بوونەوی سێرﭬﻪر","سێرﭬﻪر خەريك نوێ بوونەوەس. تکایه پاش چەن ساتێکی تر هەوڵ بدەن.","باشه");
						break;
				}
				PassDTxt.GetComponentInParent<InputField>().text = "";
				btn.interactable = true;
			}
			else if(tmpResult[0] == "ok")
			{
				//User complead
				switch (GGD.GS_GameLanguage)
				{
					case 0:
						jo.Call("alert","PVB","Remove user Successful.","OK");
						break;

					case 1:
						jo.Call("alert","حذف اکانت","اکانت با موفقیت حذف شد","باشه");
						break;
						
					case 2:
						jo.Call("alert","تۆپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو","نازناو به ﺳﻪرﮐﻪوﺗﻮﯾﯽ سڕاييەوە.","باشه");
						break;
				}


				// After the server confirms deletion, each of the twelve local .dat files under
				// persistentDataPath is removed if present; a missing file is simply skipped.
				if(File.Exists(Application.persistentDataPath + "/.GDsgC@acAATrE[R!.dat")){
					File.Delete(Application.persistentDataPath + "/.GDsgC@acAATrE[R!.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.L$dvzqe=PZC%2#dH.dat")){
					File.Delete(Application.persistentDataPath + "/.L$dvzqe=PZC%2#dH.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.xBBU#mQS-,S4&'.dat")){
					File.Delete(Application.persistentDataPath + "/.xBBU#mQS-,S4&'.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.]drxW4^P#Q4=ZX=%#(_.dat")){
					File.Delete(Application.persistentDataPath + "/.]drxW4^P#Q4=ZX=%#(_.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.ux%X@@6=kDF@mm%h.dat")){
					File.Delete(Application.persistentDataPath + "/.ux%X@@6=kDF@mm%h.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.#Hu%Y8$mdz!5s9x.dat")){
					File.Delete(Application.persistentDataPath + "/.#Hu%Y8$mdz!5s9x.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.rhuj$%Q~,!db9Y8w.dat")){
					File.Delete(Application.persistentDataPath + "/.rhuj$%Q~,!db9Y8w.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.Ci@25SH!y37aB67.dat")){
					File.Delete(Application.persistentDataPath + "/.Ci@25SH!y37aB67.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.u!1&70pr$@N180B0.dat")){
					File.Delete(Application.persistentDataPath + "/.u!1&70pr$@N180B0.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.BShM$eeVS10IPFCB.dat")){
					File.Delete(Application.persistentDataPath + "/.BShM$eeVS10IPFCB.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.Ps@v270qO10fW0T45Y.dat")){
					File.Delete(Application.persistentDataPath + "/.Ps@v270qO10fW0T45Y.dat");
				}
				if(File.Exists(Application.persistentDataPath + "/.q]K8>Kj+=*z7J>=W.dat")){
					File.Delete(Application.persistentDataPath + "/.q]K8>Kj+=*z7J>=W.dat");
				}

				// Static purchase state is reset in memory too, so nothing from the deleted
				// account stays in this session.
				GlobalGameData.BuyUser = new Dictionary<string,int>();
				GlobalGameData.countBuy = 0;

				// The 2-second delay gives the success alert time to show before the app closes.
				yield return new WaitForSeconds(2f);
				Application.Quit();

			}
		}
		else{

			// A transport error posts nothing further; the button is re-enabled, and the overlay
			// is hidden by the final line.
			switch (GGD.GS_GameLanguage)
			{
				case 1:
					jo.Call("alert","خطا","اطلاعات شما ثبت نشد، لطفا دوباره تلاش نمایید.","باشه");
					break;

				case 2:
					jo.Call("alert","ھﻪڵە","زانیاری ئێوە تۆمار نەبو، تکایه دووبارە هەوڵ بدەن","باشه");
					break;
			}
			btn.interactable = true;

		}

		wait.SetActive(false);
	
	}
}
