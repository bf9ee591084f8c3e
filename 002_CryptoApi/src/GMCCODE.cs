/*
 * Defines the status codes returned by the native gmcrypto calls. CryptApi only tests for
 * GMC_ERR_OK (0) and treats any other value as a failure.
 */
namespace CryptoApi
{
    /// <summary>
    /// Codes are grouped by range: single digits are general errors, 87 and 100 are parameter and
    /// system errors, the 1000s cover symmetric ciphers, the 2000s cover SM2, and the 3000s cover
    /// SM9.
    /// </summary>
    internal enum GMCCODE
    {
        GMC_ERR_OK = 0,                   // 算法调用成功
        GMC_ERR_CryptoTypeNotSupport = 1, // 算法类型、及填充模式、工作模式不支持，可能是传入参数的错误导致
        GMC_ERR_PubKeyLost = 2,           // 公钥丢失
        GMC_ERR_PriKeyLost = 3,           // 私钥丢失
        GMC_ERR_OperationNotSupportThisCryptoType = 4, // 给定的算法类型不支持当前的运算
        GMC_ERR_SMALLMEMSIZE = 5, // 函数执行过程发生内部错误-响应数据的内存空间不足，无法写入
        GMC_ERR_BADALLOCATE = 6,  // 函数执行过程发生内部错误-内存分配失败
        GMC_ERR_KEY_LENGTH = 7,   // 键值长度与算法要求的长度值不符
        GMC_ERR_KEY_FORMAT = 8,   // 键值参数格式错误

        GMC_ERR_PARAM = 87, // 参数错误
        GMC_ERR_OPSL_INTERERR = 100, // 底层系统函数错误

        GMC_ERR_CIPHER = 1000, // 对称加密算法库错误
        GMC_ERR_CIPHERTYPE_NOTSUPPORT = 1001, // 给定的算法类型不是对称加密算法
        GMC_ERR_CIPHER_NOTINIT = 1002, // 没有进行初始化动作
        GMC_ERR_CIPHER_NOTSETKEY = 1003, // 没有设置密钥或设置的密钥格式有错误

        GMC_ERR_SM2 = 2000, // SM2公钥密码算法库错误
        GMC_ERR_SM2_NOTINIT = 2001, // 没有进行初始化动作
        GMC_ERR_SM2_NOTSETKEY = 2002, // 没有设置密钥或设置的密钥格式有错误

        GMC_ERR_SM9 = 3000, // SM9算法库错误
        GMC_ERR_SM9_NOTINIT = 3001, // 没有进行初始化动作
        GMC_ERR_SM9_NOTSETKEY = 3002, // 没有设置密钥或设置的密钥格式有错误
        GMC_ERR_SM9_NOTDEFINE_KEUSETYPE = 3003, // SM9用户私钥密钥生成用途没有定义
    }
}
