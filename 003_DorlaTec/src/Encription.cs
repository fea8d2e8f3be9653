/*
 * Decodes tile payloads. The "data" field of the JSON text is Base64-decoded, each pair of bytes
 * goes through three rounds of a byte-level Feistel step, and the result is read as UTF-8. Encrypt
 * returns its input unchanged.
 */
using System;
using System.Text;
using SimpleJSON;


public class Encription {
	public Encription () {
	}

	public static byte[] Encrypt(byte[] rawTileData){
		return rawTileData;
	}

	public static string Decrypt(byte[] encryptTileData){
		return DecryptStr(Encoding.UTF8.GetString(encryptTileData));
	}

	/*
	** utility rotate byte left
	*/
	static byte Left_Circular_Shift (byte x, int n)
	{
		// Rotates left by n within a byte; the cast drops the bits shifted above bit 7.
		return (byte)(((x) >> (8 - (n))) | ((x) << (n)));
	}

	/*
	** f = (x <<< 2) ^ ((x <<< 1) & (x <<< 3))
	*/
	static byte f (byte x)
	{
		return (byte)(Left_Circular_Shift (x, 2) ^ Left_Circular_Shift (x, 1) & Left_Circular_Shift (x, 3));
	}

	/*
	** x' = y ^ f(x)
	** y' = x
	*/
	static void Round (byte x, byte y, byte out_x, byte out_y)
	{
		out_y = x;
		out_x = (byte)((y) ^ f ((x)));
	}

	/*
	** x' = y
	** y' = x ^ f(y)
	*/
	static void Round_Reverse (byte x, byte y, byte out_x, byte out_y)
	{
		out_x = y;
		out_y = (byte)((x) ^ f ((y)));
	}

	static string ParseData(string encryptedStr)
	{
		JSONNode node = JSON.Parse (encryptedStr);
		if (node != null) {
			// Input that does not parse gives an empty string, which Base64 decodes to no bytes
			// and so to an empty result.
			return node ["data"].Value;
		} else {
			return "";
		}
	}

	static string DecryptStr (string encryptedText)
	{
		byte[] src = Convert.FromBase64String (ParseData(encryptedText));
		int size = src.Length;

		byte[] dest = new byte[size];

		int i;

		// Bytes are handled in pairs. An odd trailing byte is paired with zero, and only the first
		// output of that pair is kept.
		for (i = 0; i < size; i += 2) {
			byte a = src [i];
			byte b = 0;	
			if (i + 1 < size)
				b = src [i + 1];

			byte out_a = 0;
			byte out_b = 0;

			// Each round sets a to b and b to a ^ f(b), and the loop runs three rounds.
			for(int j=0; j<3; j++){
				out_a = b;
				out_b = (byte)((a) ^ f ((b)));
				a = out_a;	
				b = out_b;
			}

			dest [i] = out_a;
			if (i + 1 < size)
				dest [i + 1] = out_b;
		}
		string deStr = System.Text.Encoding.UTF8.GetString(dest);
		return deStr;       
	}
}
