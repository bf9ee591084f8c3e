/*
 * Runs an SM2 round trip with a fixed public and private key pair, then an SM4 ECB round trip with
 * one fixed key, and prints each decrypted text to the console.
 */
#region

using System;
using System.Text;

#endregion

namespace CryptoApi
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Both round trips start from the same UTF-8 bytes. If any helper returns null,
            // GetString receives null and throws ArgumentNullException.
            var originData = Encoding.UTF8.GetBytes("大哥");
            //SM2 公钥
            var xpszXKey = "91C9118F48E4552C6B66675BD6D61E9C871C0FE04D84D10AC336DAA98F915A0E";
            var pszYKey = "57144AAD3EE0E9CBC2B64963BCA8ECE14AFDC7197F44A78E67971C97CD72BAAA";
            //SM2 公钥加密
            var encryData = CryptApi.Sm2Encrypt(originData, xpszXKey, pszYKey);
            //SM2 私钥
            var privateKey = "2BC2D3548E49F9E6443BE6CE620AFAB5E3843B95778F7F6097EA21B36EEBEA9E";
            //SM2 私钥解密
            var testData = CryptApi.Sm2Decrypt(encryData, privateKey);
            //解密后数据
            Console.WriteLine(Encoding.UTF8.GetString(testData));
            //SM4加密解密
            var gmcCryptType = GMCCryptType.SM4ECB;
            // 1.SM4加密
            var encryData1 = CryptApi.Sm4Encrypt(originData, "01020304050607080910111213141516", gmcCryptType);
            // 2.SM4解密
            var testData1 = CryptApi.Sm4Decrypt(encryData1, "01020304050607080910111213141516", gmcCryptType);
            //输出结果
            Console.WriteLine(Encoding.UTF8.GetString(testData1));
            // Waits for a key press so the console window stays open.
            Console.ReadKey();
        }
    }
}
