/*
 * Saves OnlineGameControl.Events to its own encrypted file, using the same scheme as
 * SaveGameOnline: a random 16-byte IV first, then Rijndael CBC ciphertext of a
 * BinaryFormatter-serialized list.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

public class SaveOnlinegame : MonoBehaviour {

	const string cryptoKey = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";
	const int keySize = 256;
	const int ivSize = 16;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}
	public static void WriteObjectToStream(Stream outputStream, object obj) {
			if (obj == null){
	    		return;
			}else {
				(new BinaryFormatter()).Serialize(outputStream, obj);
			}
	}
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


	public void SaveonlineGames(){
	}

	public void SaveonlineMsg(){
		// The events sit at index 0 of a list, so the file holds a list rather than the events
		// object itself.
		List<object> o = new List<object>()
		{
			OnlineGameControl.Events//0
		};
		byte[] keys = Convert.FromBase64String(cryptoKey);
		// File.Create replaces any earlier file of this name on every call.
		FileStream stream = File.Create(Application.persistentDataPath + "/.0)0(g#S%$t!13FA93.dat");
		var encryptionStream = CreateEncryptionStream(keys, stream);
		WriteObjectToStream(encryptionStream, o);
		encryptionStream.FlushFinalBlock();
		stream.Close();     
	}
}
