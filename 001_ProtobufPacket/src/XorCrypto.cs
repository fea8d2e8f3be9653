/// <summary>
/// Applies a repeating-key XOR in place to the first nSize bytes of a buffer; since XOR undoes
/// itself, encryption and decryption share one routine.
/// </summary>
public class XorCrypto
{
    static private void _Xor(byte[] Buf, uint nSize, byte[] Key)
    {
        int iKeyCount = Key.Length;

        for (int i = 0; i < nSize; i++)
        {
            Buf[i] ^= Key[i % iKeyCount];
        }
    }

    static public void XorEncrypt(byte[] Buf, uint nSize, byte[] Key)
    {
        _Xor(Buf, nSize, Key);
    }

    //加密解密算法相同
    static public void XorDecrypt(byte[] Buf, uint nSize, byte[] Key)
    {
        _Xor(Buf, nSize, Key);
    }
}
