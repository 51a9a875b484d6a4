using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using Soomla.Store;

/// <summary>
/// The player's purse, on the GameObject "CoiCre": coins (CoiFun) and credit (CreFun), and the market orders
/// of coin packs that the shop's server has not received yet (StoryUserScript.coin).
/// </summary>
public partial class coiCreScript : MonoBehaviour
{
	const string cryptoKey = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=";
	const int keySize = 256;
	const int ivSize = 16;

	public int CoiFun;
	public int CreFun;

	/// <summary>The balances that storeSetScript.saveUserStore left in the store, and the orders still pending.</summary>
	void Awake()
	{
		CoiFun = StoreInventory.GetItemBalance("currency_coin");
		CreFun = StoreInventory.GetItemBalance("currency_credit");
		string BuyPath = Application.persistentDataPath + "/.[dvfw9^Pq6O=ZA=%#(_.dat";
		if (File.Exists(BuyPath))
		{
			FileStream stream = File.OpenRead(BuyPath);
			CryptoStream cryptoStream = CreateDecryptionStream(System.Convert.FromBase64String(cryptoKey), stream);
			StoryUserScript.coin = (Dictionary<int, List<string>>)((List<object>)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(cryptoStream))[0];
			stream.Close();
		}
	}

	/// <summary>The pending orders for the shop's server: "itemId,orderId" each, separated by "#".</summary>
	public string getCoinBuy()
	{
		List<string> buys = new List<string>();
		foreach (List<string> valu in StoryUserScript.coin.Values)
		{
			buys.Add(valu[0] + "," + valu[1]);
		}
		return string.Join("#", buys.ToArray());
	}

	/// <summary>Keeps the pending orders in their file (ShopCode deletes it once the server has them).</summary>
	public void storeCoin()
	{
		List<object> list = new List<object>();
		list.Add(StoryUserScript.coin);
		FileStream stream = File.Create(Application.persistentDataPath + "/.[dvfw9^Pq6O=ZA=%#(_.dat");
		CryptoStream cryptoStream = CreateEncryptionStream(System.Convert.FromBase64String(cryptoKey), stream);
		new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(cryptoStream, list);
		cryptoStream.FlushFinalBlock();
		stream.Close();
	}

	static CryptoStream CreateEncryptionStream(byte[] key, Stream outputStream)
	{
		byte[] iv = new byte[ivSize];
		new RNGCryptoServiceProvider().GetNonZeroBytes(iv);
		outputStream.Write(iv, 0, iv.Length);
		return new CryptoStream(outputStream, Rijndael(key).CreateEncryptor(key, iv), CryptoStreamMode.Write);
	}
	static CryptoStream CreateDecryptionStream(byte[] key, Stream inputStream)
	{
		byte[] iv = new byte[ivSize];
		if (inputStream.Read(iv, 0, iv.Length) != iv.Length)
		{
			throw new System.ApplicationException("Failed to read IV from stream.");
		}
		return new CryptoStream(inputStream, Rijndael(key).CreateDecryptor(key, iv), CryptoStreamMode.Read);
	}
	static Rijndael Rijndael(byte[] key)
	{
		Rijndael rijndael = new RijndaelManaged();
		rijndael.KeySize = keySize;
		rijndael.BlockSize = 128;
		rijndael.Mode = CipherMode.CBC;
		rijndael.Padding = PaddingMode.PKCS7;
		return rijndael;
	}
}
