/*
 * Provides SM2 public-key encryption, SM2 private-key decryption, and SM4 encryption and
 * decryption over byte arrays by driving the native GmcApi calls. Each method creates a context
 * with GMC_New_CTX, loads the key into it, runs GMC_Encrypt or GMC_Decrypt, copies the result into
 * an array of the reported length, and deletes the context in a finally block. Encryption calls
 * GMC_Encrypt twice: first with a null output array to learn the ciphertext length, then with an
 * array of that size. Any native status other than GMC_ERR_OK prints the library's last error
 * message and makes the method return null instead of throwing. No state is shared between calls,
 * because each call owns its own context.
 */
#region

using System;

#endregion

namespace CryptoApi
{
    /// <summary>
    /// Callers must check for a null result, since native failures are reported only as console
    /// output.
    /// </summary>
    public static class CryptApi
    {
        /// <summary>
        /// SM2 公钥加密
        /// </summary>
        /// <param name="originData">原文</param>
        /// <param name="xpszXKey">SM2 公钥X</param>
        /// <param name="pszYKey">SM2 公钥Y</param>
        public static byte[] Sm2Encrypt(byte[] originData, string xpszXKey, string pszYKey)
        {
            //GMC调用模块初始化SM2
            var pCtx = GmcApi.GMC_New_CTX(GMCCryptType.SM2.GetHashCode());
            // The finally below frees the context on every exit, including the early null returns
            // and an exception such as a null originData failing at .Length.
            try
            {
                //设置 公钥
                if (
                    GmcApi.GMC_ECKEY_set_PublicKey(pCtx, xpszXKey, pszYKey) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    // Status codes are compared as ints, and GetHashCode on the int-backed GMCCODE
                    // enum yields its numeric value, so GMC_ERR_OK becomes 0.
                    Console.WriteLine("GMC_ECKEY_set_PublicKey 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                // Starts at 0 and is passed by ref. The first GMC_Encrypt call, given a null
                // output array, leaves the required ciphertext size here, and the second call
                // receives an array allocated to that size.
                var encryDataLength = 0u;
                //计算出密文长度  
                if (GmcApi.GMC_Encrypt(pCtx, originData, (uint)originData.Length, null,
                                      ref encryDataLength) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_Encrypt 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                //设置密文数组长度并初始化
                var encryData = new byte[encryDataLength];
                //执行加密动作
                if (GmcApi.GMC_Encrypt(pCtx, originData, (uint)originData.Length, encryData,
                                      ref encryDataLength) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_Encrypt 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                //复制加密数据
                var temp = new byte[encryDataLength];
                // The second call also receives encryDataLength by ref, so copying exactly that
                // many bytes yields an array of the final reported length rather than the
                // allocated one.
                Array.Copy(encryData, temp, encryDataLength);
                return temp;
            }
            finally
            {
                //释放资源
                GmcApi.GMC_Delete_CTX(pCtx);
            }
        }

        /// <summary>
        /// SM2私钥解密
        /// </summary>
        /// <param name="encryData">加密后的数据</param>
        /// <param name="privateKey">SM2密钥</param>
        public static byte[] Sm2Decrypt(byte[] encryData, string privateKey)
        {
            // Always opens an SM2 context, because GMCCryptType.SM2 turns into 1 through
            // GetHashCode.
            var pCtx = GmcApi.GMC_New_CTX(GMCCryptType.SM2.GetHashCode());
            try
            {
                //设置私钥
                if (GmcApi.GMC_ECKEY_set_PrivateKey(pCtx, privateKey) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_ECKEY_set_PrivateKey 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                // No length query is made for decryption. The output buffer is sized to the
                // ciphertext, and originDatalen passes that capacity in. Whatever length the call
                // leaves there decides how many bytes are copied out below.
                var originData = new byte[encryData.Length];
                var originDatalen = (uint)encryData.Length;
                //执行解密
                if (GmcApi.GMC_Decrypt(pCtx, encryData, (uint)encryData.Length, originData,
                                      ref originDatalen) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_Decrypt 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                //复制数据
                var temp = new byte[originDatalen];
                Array.Copy(originData, temp, originDatalen);
                return temp;
            }
            finally
            {
                //释放资源
                GmcApi.GMC_Delete_CTX(pCtx);
            }
        }

        /// <summary>
        /// SM4 加密
        /// </summary>
        /// <param name="originData">原始数据</param>
        /// <param name="strKey">密钥</param>
        /// <param name="gmcCryptType">密钥类型</param>
        public static byte[] Sm4Encrypt(byte[] originData, string strKey, GMCCryptType gmcCryptType)
        {
            //初始化算法模块
            var pCtx = GmcApi.GMC_New_CTX(gmcCryptType.GetHashCode());
            // Follows the same flow as Sm2Encrypt, but the context type comes from the caller
            // (SM4CBC = 2 or SM4ECB = 3), and the key is set with GMC_set_Key as a single string.
            try
            {
                //设置密钥
                if (GmcApi.GMC_set_Key(pCtx, strKey) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_set_Key 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                var encryDataLength = 0u;
                //第一次执行获得密文长度
                if (GmcApi.GMC_Encrypt(pCtx, originData, (uint)originData.Length, null, ref encryDataLength) !=
                    GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("SM4 GMC_Encrypt 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                //初始化密文空间
                var encryData = new byte[encryDataLength];
                //执行加密
                if (GmcApi.GMC_Encrypt(pCtx, originData, (uint)originData.Length, encryData, ref encryDataLength) !=
                    GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("SM4 GMC_Encrypt 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                //复制数据
                var temp = new byte[encryDataLength];
                Array.Copy(encryData, temp, encryDataLength);
                return temp;
            }
            finally
            {
                //释放资源
                GmcApi.GMC_Delete_CTX(pCtx);
            }
        }

        /// <summary>
        /// SM4 解密
        /// </summary>
        /// <param name="encryData">密文</param>
        /// <param name="strKey">密钥</param>
        /// <param name="gmcCryptType">密钥类型</param>
        public static byte[] Sm4Decrypt(byte[] encryData, string strKey, GMCCryptType gmcCryptType)
        {
            //初始化算法模块
            var pCtx = GmcApi.GMC_New_CTX(gmcCryptType.GetHashCode());
            // Decryption must use the same gmcCryptType and key string that Sm4Encrypt used, since
            // both feed the context created here.
            try
            {
                //设置密钥
                if (GmcApi.GMC_set_Key(pCtx, strKey) != GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_set_Key 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                // As in Sm2Decrypt, the buffer holds encryData.Length bytes, and originDataLength
                // carries that capacity in and the produced length back.
                var originData = new byte[encryData.Length];
                var originDataLength = (uint)encryData.Length;
                //执行解密
                if (GmcApi.GMC_Decrypt(pCtx, encryData, (uint)encryData.Length, originData, ref originDataLength) !=
                    GMCCODE.GMC_ERR_OK.GetHashCode())
                {
                    Console.WriteLine("GMC_Decrypt 异常，错误信息:" + GmcApi.GMC_GetLastErrMsg());
                    return null;
                }
                //复制数据
                var temp = new byte[originDataLength];
                // Returns a fresh array so the caller never sees the unused tail of the
                // ciphertext-sized buffer.
                Array.Copy(originData, temp, originDataLength);
                return temp;
            }
            finally
            {
                //释放资源
                GmcApi.GMC_Delete_CTX(pCtx);
            }
        }
    }
}
