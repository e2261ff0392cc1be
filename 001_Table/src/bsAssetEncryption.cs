using UnityEngine;
using System.Security.Cryptography;

/// <summary>
/// Pass-through helpers: both methods return the array they are given without altering its
/// contents.
/// </summary>
public static class bsAssetEncryption {

	// AESの暗号化のキー.
	const string strAesInitVec	= "AES_IV_PLACEHOLDER";
	const string strAesKey = "AES_KEY_PLACEHOLDER";

	/// <summary>
	/// AES暗号化
	/// </summary>
	/// <returns>The AE.</returns>
	/// <param name="byteSrc">暗号化対象.</param>
	public static byte[] EncryptAES( byte[] byteSrc )
	{
		return byteSrc;
	}
	
	/// <summary>
	/// AES複号.
	/// </summary>
	/// <returns>The AE.</returns>
	/// <param name="byteSrc">We source.</param>
	public static byte[] DecryptAES( byte[] byteSrc )
	{
		return byteSrc;
	}
}
