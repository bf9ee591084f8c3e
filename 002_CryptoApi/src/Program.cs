#region

using System;
using System.Text;

#endregion

namespace CryptoApi
{
    internal class Program
    {
        /// <summary>
        /// Order matters: each decryption needs the ciphertext from the encryption before it. SM4
        /// must get the same key string and mode both times.
        /// </summary>
        private static void Main(string[] args)
        {
            // The UTF-8 bytes are the plaintext for both round trips, so decoding each result as
            // UTF-8 should print the original text.
            var originData = Encoding.UTF8.GetBytes("大哥");
            //SM2 公钥
            var xpszXKey = "C22E68DB611D3CF2EDE9684B88138AC2A5D7167418848C6D8775045814ADD7B8";
            var pszYKey = "6D3C45AB7CED4112EC10BA9AE92EDB8C471EA776B3BDF3923B68DCE73A9DD665";
            //SM2 公钥加密
            var encryData = CryptApi.Sm2Encrypt(originData, xpszXKey, pszYKey);
            //SM2 私钥
            var privateKey = "<SM2_PRIVATE_KEY>";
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
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
