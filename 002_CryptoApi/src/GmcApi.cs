/*
 * Declares the stdcall entry points of gmcrypto.dll that CryptApi calls in a fixed order.
 * GMC_New_CTX returns a context handle, a key setter loads the key into it, GMC_Encrypt or
 * GMC_Decrypt works on it, and GMC_Delete_CTX frees it. Each import that returns int gives a
 * status to compare against GMCCODE values. After a failure, GMC_GetLastErrMsg reads the library's
 * message as an ANSI string. String key parameters use the DllImport default character set, so
 * they are passed as ANSI strings.
 */
#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace CryptoApi
{
    /// <summary>
    /// Encrypt and Decrypt pass byte arrays as pointers. Their last ref uint parameter carries the
    /// buffer capacity in and the produced length back.
    /// </summary>
    internal class GmcApi
    {
        /// <summary>
        /// 初始化算法模块
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GMC_New_CTX(int type);

        /// <summary>
        /// 释放算法模块占用的资源
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GMC_Delete_CTX(IntPtr ctx);

        /// <summary>
        /// SM2设置公钥
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMC_ECKEY_set_PublicKey(IntPtr pCtx, string x, string y);

        /// <summary>
        /// SM2设置私钥
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMC_ECKEY_set_PrivateKey(IntPtr pCtx, string privateKey);

        /// <summary>
        /// 返回错误对应的字符串。一般在接口调用失败时调用。
        /// </summary>
        public static string GMC_GetLastErrMsg()
        {
            // The library owns the message: it is copied here and never freed, as a string return
            // would have the marshaller free it.
            return Marshal.PtrToStringAnsi(GetLastErrMsg());
        }

        /// <summary>
        /// EntryPoint maps this private IntPtr-returning import to the native GMC_GetLastErrMsg,
        /// which leaves that name free for the public string wrapper.
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GMC_GetLastErrMsg")]
        private static extern IntPtr GetLastErrMsg();

        /// <summary>
        /// 加密函数，pCtx是通过GMC_New_CTX申请到的资源。
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMC_Encrypt(IntPtr pCtx, [MarshalAs(UnmanagedType.LPArray)] byte[] origData,
                                             uint origDataLength, [MarshalAs(UnmanagedType.LPArray)] byte[] encryData,
                                             ref uint info);

        /// <summary>
        /// 解密函数，pCtx是通过GMC_New_CTX申请到的资源。
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMC_Decrypt(IntPtr pCtx, [MarshalAs(UnmanagedType.LPArray)] byte[] encryData,
                                             uint encryDataLength, [MarshalAs(UnmanagedType.LPArray)] byte[] originData,
                                             ref uint info);

        /// <summary>
        /// SM4设置密钥
        /// </summary>
        [DllImport("gmcrypto.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GMC_set_Key(IntPtr pCtx, string pszKey);
    }
}
