/*
 * Writes the state of a running match to an encrypted file in Unity's persistent data folder. Save
 * gathers scores, sets, serve, spike and defence statistics, timers, settings and line-ups from
 * other classes' static members into one ordered list. The list is serialized with BinaryFormatter
 * through a Rijndael CBC stream with 128-bit blocks. The file holds the 16-byte IV in plain form
 * first, then the ciphertext.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

public class SaveGameOnline : MonoBehaviour {

	const string cryptoKey = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";
	/// <summary>
	/// A 256-bit key size requires the decoded key to be exactly 32 bytes.
	/// </summary>
	const int keySize = 256;
	/// <summary>
	/// The IV length matches the 128-bit block size.
	/// </summary>
	const int ivSize = 16;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// A null object writes nothing, so the file then holds only the IV and one padding block.
	/// </summary>
	public static void WriteObjectToStream(Stream outputStream, object obj) {
			if (obj == null){
	    		return;
			}else {
				(new BinaryFormatter()).Serialize(outputStream, obj);
			}
	}
	/// <summary>
	/// Writes a fresh random IV, with no zero bytes, to the raw stream before returning the
	/// encrypting wrapper, so the IV always comes before the ciphertext.
	/// </summary>
	public static CryptoStream CreateEncryptionStream(byte[] key, Stream outputStream){
		byte[] iv = new byte[ivSize];
		RNGCryptoServiceProvider rngCsp = new RNGCryptoServiceProvider();
		rngCsp.GetNonZeroBytes(iv);
		outputStream.Write(iv, 0, iv.Length);
		Rijndael algorithm = new RijndaelManaged();
		algorithm.KeySize = keySize;
		algorithm.BlockSize = 128;
		algorithm.Mode = CipherMode.CBC;
		algorithm.Padding = PaddingMode.PKCS7;
		ICryptoTransform encryptor = algorithm.CreateEncryptor(key, iv);
		return (new CryptoStream(outputStream, encryptor, CryptoStreamMode.Write));
	}


    /// <summary>
    /// The file name is fixed and is relative to the persistent data folder.
    /// </summary>
    public void SaveOnlineGames()
	{
		Save("/.#Hu%Y8$mdO!5g9x.dat");
	}

	/// <summary>The running match (score, sets, statistics, settings, line-ups) into the data folder's file, encrypted.</summary>
	public static void Save(string file)
	{
		// The position of each entry in this list is the saved format, so inserting, removing or
		// reordering entries changes what every later slot means. OnePoint and TwoPoint are stored
		// only as their counts, and every entry must be serializable by BinaryFormatter.
		List<object> o = new List<object>()
		{
			PlayerClass.getAmar(),
			ControlScript.player1,
			ControlScript.serveAllow,
			ControlScript.OnePoint.Count,
			ControlScript.TwoPoint.Count,
			ControlScript.OneSet,
			ControlScript.TwoSet,
			ControlScript.serveCountHomeFull,
			ControlScript.serveCountAwayFull,
			ControlScript.serveCountPointHomeFull,
			ControlScript.serveCountPointAwayFull,
			ControlScript.serveCountLostHomeFull,
			ControlScript.serveCountLostAwayFull,
			ControlScript.serveCountHomeSet,
			ControlScript.serveCountAwaySet,
			ControlScript.serveCountPointHomeSet,
			ControlScript.serveCountPointAwaySet,
			ControlScript.serveCountLostHomeSet,
			ControlScript.serveCountLostAwaySet,
			ControlScript.spikeCountHomeFull,
			ControlScript.spikeCountAwayFull,
			ControlScript.spikeCountPointHomeFull,
			ControlScript.spikeCountPointAwayFull,
			ControlScript.spikeCountLostHomeFull,
			ControlScript.spikeCountLostAwayFull,
			ControlScript.spikeCountHomeSet,
			ControlScript.spikeCountAwaySet,
			ControlScript.spikeCountPointHomeSet,
			ControlScript.spikeCountPointAwaySet,
			ControlScript.spikeCountLostHomeSet,
			ControlScript.spikeCountLostAwaySet,
			ControlScript.defCountHomeFull,
			ControlScript.defCountAwayFull,
			ControlScript.defCountPointHomeFull,
			ControlScript.defCountPointAwayFull,
			ControlScript.defCountHomeSet,
			ControlScript.defCountAwaySet,
			ControlScript.defCountPointHomeSet,
			ControlScript.defCountPointAwaySet,
			ControlScript.TimeSet,
			ControlScript.TimeMatch,
			ControlScript.allTime,
			GlobalGameData.IDTeam1,
			GlobalGameData.IDTeam2,
			GlobalGameData.SetN,
			GlobalGameData.ScoreN,
			GlobalGameData.GameSpeed,
			GlobalGameData.ZoomGameraY,
			GlobalGameData.ZoomGameraS,
			GlobalGameData.IndoorSound,
			GlobalGameData.SFXSound,
			GlobalGameData.ClothHome,
			GlobalGameData.ClothAway,
			GlobalGameData.Ball,
			GlobalGameData.Stadium,
			GlobalGameData.HomeName,
			GlobalGameData.AwayName,
			GlobalGameData.ShowPlayerName,
			GlobalGameData.IntroductionTeam,
			GlobalGameData.GameLanguage,
			GlobalGameData.StadiumName,
			GlobalGameData.proHome,
			GlobalGameData.proAway,
			ControlScript.TimeOutnum,
			CameraScript.ShowStartWindow,
			CameraScript.FadeShow,
			ServeScript.servePlayer,
			ServeAI.servePlayer,
			ReadAmar.Homeset1,
			ReadAmar.Homeset2,
			ReadAmar.Homeset3,
			ReadAmar.Homeset4,
			ReadAmar.Homeset5,
			ReadAmar.Awayset1,
			ReadAmar.Awayset2,
			ReadAmar.Awayset3,
			ReadAmar.Awayset4,
			ReadAmar.Awayset5,
			Change_Player_IN_GamePlay.ChangeLeft,
			Change_Player_IN_GamePlay.ChangeLefttxt,
			GlobalGameData.level,
			ControlScript.vCheck,
			ControlScript.GetHomePlanSave(),
			PlayerClass.getPercent(),
			ControlScript.getTpoint(),
			ControlScript.oneRest,
			ControlScript.GetAwayPlanSave()
		};
		byte[] keys = Convert.FromBase64String(cryptoKey);
		FileStream stream = File.Create(Application.persistentDataPath + file);
		var encryptionStream = CreateEncryptionStream(keys, stream);
		WriteObjectToStream(encryptionStream, o);
		// FlushFinalBlock must run before the file is closed; otherwise the last padded block is
		// never written and the data cannot be decrypted.
		encryptionStream.FlushFinalBlock();
		stream.Close();

	}
}
