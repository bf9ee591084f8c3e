/*
 * Algorithm selectors, passed to GMC_New_CTX as their integer values.
 */
namespace CryptoApi
{
    public enum GMCCryptType
    {
        SM2 = 1,
        SM4CBC = 2,
        SM4ECB = 3,
    }
}
