/*
 * Shows the user's name and balances, stops the game when certain installed apps are found, and
 * encrypts data. Balance text goes through convert2money and, for language values 1 and 2, also
 * through faConvertnum. checkHackProgram asks jo about each package name and stops at the first
 * hit with an exit alert. encrypt and decrypt share a string key and a base64 IV that encrypt
 * leaves in iv_to_pass_to_decryption, so decrypt must be given that IV. The stream helpers put an
 * IV in front of the data, and saveUrl uses them to store GlobalGameData.url encrypted under
 * cryptoKey.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using GoogleMobileAds.Api;

public partial class ShopCode : MonoBehaviour
{
    public void showusercoinetbar()
    {
        // Any language value other than 0, 1 or 2 leaves all three labels unchanged.
        switch (GGD.GS_GameLanguage)
        {
            case 0:
                {
                    UserTxt.text = GlobalGameData.user.ToUpper();
                    CoinTxt.text = convert2money(coR.CoiFun.ToString());
                    CreditTxt.text = convert2money(coR.CreFun.ToString());
                }
                break;
            case 1:
            case 2:
                {
                    UserTxt.text = GlobalGameData.user.ToUpper();
                    // Cases 1 and 2 share this branch, and faConvertnum receives the string that
                    // convert2money has already formatted.
                    CoinTxt.text = System.Collections.Fa.faConvertnum(convert2money(coR.CoiFun.ToString()));
                    CreditTxt.text = System.Collections.Fa.faConvertnum(convert2money(coR.CreFun.ToString()));
                }
                break;
        }
    }
    bool checkHackProgram()
    {
        List<string> appList = new List<string>();
        appList.Add("com.android.vending.billing.InAppBillingService.LUCK");
        appList.Add("com.android.vending.billing.InAppBillingService.LACK");
        appList.Add("com.android.vending.billing.inAppBillingService.LUCK");
        appList.Add("org.sbtools.gamehack");
        appList.Add("org.creeplays.hack");
        appList.Add("cc.madkite.freedom");
        appList.Add("cn.mm.gk");
        appList.Add("com.cih.game_cih");
        appList.Add("com.microvirt.memuime");
        appList.Add("com.microvirt.launcher");
        appList.Add("com.microvirt.download");
        appList.Add("com.microvirt.tools");

        // Package names are checked in list order. The first one for which appInstalledOrNot
        // returns 1 ends the scan, so at most one alert is shown per call.
        for (int i = 0; i < appList.Count; i++)
        {
            if (jo.Call<int>("appInstalledOrNot", appList[i]) == 1)
            {
                string Appname = jo.Call<string>("getNameApp", appList[i]);
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        jo.Call("alertExit", "BAD PROGRAM DETECTED", "Please uninstall malicious program ( " + Appname + " ) on your device and try again.", "OK");
                        break;
                    case 1:
                        jo.Call("alertExit", "شناسایی برنامه مخرب", "برنامه مخرب ( " + Appname + " ) روی گوشی شما نصب می باشد. لطفا برنامه مخرب را حذف کنید و مجدداً وارد بازی شوید.", "باشه");
                        break;
                    case 2:
                        jo.Call("alertExit", "شناسایی ﺑﻪرناﻣﻪی خراوکاری", "تکایه ﺑﻪرناﻣﻪی خراوکاری  ( " + Appname + " ) لهﺳﻪر گۆﺷﯿﮑﻪﺗﺎن پاک ﮐﻪﻧﻪوە.", "باشه");
                        break;
                }
                // The alert and the exitFun coroutine both start before false is returned, so a
                // caller that gets false already has the exit under way.
                StartCoroutine(exitFun());
                return false;
            }
        }
        // newSoft adds package names supplied at run time to the fixed list. An empty array skips
        // this stage, but a null one would throw at Length.
        if (GlobalGameData.newSoft.Length != 0)
        {
            for (int i = 0; i < GlobalGameData.newSoft.Length; i++)
            {
                if (jo.Call<int>("appInstalledOrNot", GlobalGameData.newSoft[i]) == 1)
                {
                    string Appname = jo.Call<string>("getNameApp", GlobalGameData.newSoft[i]);
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            jo.Call("alertExit", "DISORDER APPS", "Please uninstall ( " + Appname + " ) on your device and try again", "OK");
                            break;
                        case 1:
                            jo.Call("alertExit", "شناسایی برنامه", "لطفا برنامه ( " + Appname + " ) حذف کنید و مجدداً وارد بازی شوید", "باشه");
                            break;
                        case 2:
                            jo.Call("alertExit", "شناسایی ﺑﻪرناﻣﻪی", "تکایه ﺑﻪرناﻣﻪی ( " + Appname + " ) لهﺳﻪر گۆﺷﯿﮑﻪﺗﺎن پاک ﮐﻪﻧﻪوە", "باشه");
                            break;
                    }
                    StartCoroutine(exitFun());
                    return false;
                }
            }
        }
        // This last stage looks an app up by its display name through appNameInstalled, not by its
        // package name.
        if (jo.Call<int>("appNameInstalled", "Lucky Patcher") == 1)
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    jo.Call("alertExit", "DISORDER APPS", "Please uninstall ( Lucky Patcher ) on your device and try again", "OK");
                    break;
                case 1:
                    jo.Call("alertExit", "شناسایی برنامه", "لطفا برنامه ( Lucky Patcher ) حذف کنید و مجدداً وارد بازی شوید", "باشه");
                    break;
                case 2:
                    jo.Call("alertExit", "شناسایی ﺑﻪرناﻣﻪی", "تکایه ﺑﻪرناﻣﻪی ( Lucky Patcher ) لهﺳﻪر گۆﺷﯿﮑﻪﺗﺎن پاک ﮐﻪﻧﻪوە", "باشه");
                    break;
            }
            StartCoroutine(exitFun());
            return false;
        }
        // Returns true only when none of the three stages found a match.
        return true;
    }

    #region Decryption and Encryption Function
    //encrypt decrypt
    string encrypt(string text, string key)
    {
        RijndaelManaged aes = new RijndaelManaged();
        // KeySize and BlockSize both come from keySize, so the block and IV lengths follow that
        // field. The key string must encode to exactly keySize/8 bytes under Encoding.Default, or
        // CreateEncryptor rejects it.
        aes.KeySize = keySize;
        aes.BlockSize = keySize;
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.Zeros;

        // A fresh IV is made on every call and stored in iv_to_pass_to_decryption, which
        // overwrites the previous one. decrypt needs the IV from the same call that produced the
        // ciphertext.
        aes.GenerateIV();
        iv_to_pass_to_decryption = System.Convert.ToBase64String(aes.IV);
        ICryptoTransform AESEncrypt = aes.CreateEncryptor(Encoding.Default.GetBytes(key), aes.IV);
        byte[] buffer = Encoding.Default.GetBytes(text);

        MemoryStream ms = new MemoryStream();
        CryptoStream cs = new CryptoStream(ms, AESEncrypt, CryptoStreamMode.Write);

        cs.Write(buffer, 0, buffer.Length);
        // FlushFinalBlock writes the zero-padded last block, and ToArray must come after it or the
        // output would lose its tail.
        cs.FlushFinalBlock();
        byte[] encByte = ms.ToArray();
        ms.Close();
        cs.Close();
        return System.Convert.ToBase64String(encByte);
    }
    string decrypt(string text, string key, string iv)
    {
        byte[] byteBuffer;
        int totalCount = 0;
        Stream stream = new MemoryStream(System.Convert.FromBase64String(text));

        RijndaelManaged aes = new RijndaelManaged();
        aes.KeySize = keySize;
        aes.BlockSize = keySize;
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.Zeros;

        ICryptoTransform AESDecrypt = aes.CreateDecryptor(Encoding.Default.GetBytes(key), System.Convert.FromBase64String(iv));
        CryptoStream cryptoStream = new CryptoStream(stream, AESDecrypt, CryptoStreamMode.Read);

        // The ciphertext length bounds the plaintext length, so this buffer is large enough, and
        // only totalCount bytes are decoded.
        byteBuffer = new byte[stream.Length];
        totalCount = cryptoStream.Read(byteBuffer, 0, byteBuffer.Length);
        return Encoding.Default.GetString(byteBuffer, 0, totalCount);
    }
    #endregion
    #region Advanced Decryption and Encryption Function
    static CryptoStream CreateDecryptionStream(byte[] key, Stream inputStream)
    {
        // Reads the ivSize-byte prefix that CreateEncryptionStream writes. A stream shorter than
        // that throws ApplicationException before any decryption starts.
        byte[] iv = new byte[ivSize];

        if (inputStream.Read(iv, 0, iv.Length) != iv.Length)
        {
            throw new System.ApplicationException("Failed to read IV from stream.");
        }

        Rijndael rijndael = new RijndaelManaged();
        rijndael.KeySize = keySize;
        // Here the block size is fixed at 128 bits, unlike in encrypt. With PKCS7, a 20-byte
        // payload gets 12 padding bytes and becomes 32 bytes of ciphertext, while a 32-byte
        // payload gains a whole extra 16-byte block.
        rijndael.BlockSize = 128;
        rijndael.Mode = CipherMode.CBC;
        rijndael.Padding = PaddingMode.PKCS7;

        return new CryptoStream(inputStream, rijndael.CreateDecryptor(key, iv), CryptoStreamMode.Read);
    }
    static object ReadObjectFromStream(Stream inputStream)
    {
        var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

        // Returns whatever object graph was serialized. For files written by saveUrl, that is a
        // List<object> whose first element is the url.
        return formatter.Deserialize(inputStream);
    }

    static void WriteObjectToStream(Stream outputStream, object obj)
    {
        // A null object writes nothing, so the output holds only the IV plus, after
        // FlushFinalBlock, one padding block.
        if (obj == null)
        {
            return;
        }
        var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        formatter.Serialize(outputStream, obj);
    }

    static CryptoStream CreateEncryptionStream(byte[] key, Stream outputStream)
    {
        byte[] iv = new byte[ivSize];
        // GetNonZeroBytes fills the IV with random bytes, none of them zero. The IV is written
        // unencrypted ahead of the ciphertext so the reader can recover it.
        new RNGCryptoServiceProvider().GetNonZeroBytes(iv);
        outputStream.Write(iv, 0, iv.Length);
        Rijndael rijndael = new RijndaelManaged();
        rijndael.KeySize = keySize;
        rijndael.BlockSize = 128;
        rijndael.Mode = CipherMode.CBC;
        rijndael.Padding = PaddingMode.PKCS7;

        return new CryptoStream(outputStream, rijndael.CreateEncryptor(key, iv), CryptoStreamMode.Write);
    }
    public void saveUrl()
    {
        // Wrapping the url in a list makes the saved graph a List<object>.
        List<object> list = new List<object>();
        list.Add(GlobalGameData.url);

        byte[] key = System.Convert.FromBase64String(cryptoKey);
        // File.Create truncates any earlier file at this path, so each save replaces the stored
        // url.
        FileStream stream = File.Create(Application.persistentDataPath + "/.]qyx9v1^P#Q7=Zz=%#(_.dat");
        CryptoStream cryptoStream = CreateEncryptionStream(key, stream);
        WriteObjectToStream(cryptoStream, list);
        // FlushFinalBlock must run before the FileStream closes. Otherwise the last padded block
        // is never written and the file cannot be decrypted.
        cryptoStream.FlushFinalBlock();
        stream.Close();
    }
    #endregion
}
