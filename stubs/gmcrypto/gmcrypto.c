/*
 * Stand-in for the native gmcrypto.dll that CryptoApi's GmcApi calls, written from those
 * declarations and from CryptApi's use of them. It does the real SM2 and SM4 (ECB, CBC) work
 * over OpenSSL's libcrypto and is built as libgmcrypto.so, where Mono finds
 * DllImport("gmcrypto.dll"). Return values are GMCCODE's.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/bn.h>
#include <openssl/core_names.h>
#include <openssl/evp.h>
#include <openssl/param_build.h>

enum { SM2 = 1, SM4CBC = 2, SM4ECB = 3 };
enum { OK = 0, TYPE_NOT_SUPPORTED = 1, PUBKEY_LOST = 2, PRIKEY_LOST = 3, OP_NOT_SUPPORTED = 4,
       SMALL_MEM = 5, BAD_ALLOC = 6, KEY_LENGTH = 7, KEY_FORMAT = 8, PARAM = 87,
       CIPHER = 1000, CIPHER_NOTSETKEY = 1003, SM2_ERR = 2000 };

typedef struct {
    int type;
    EVP_PKEY *pub, *priv;
    unsigned char key[16];
    int has_key;
} gmc_ctx;

static __thread char last_err[128];

static int fail(int code, const char *msg)
{
    snprintf(last_err, sizeof last_err, "%s", msg);
    return code;
}

/* Checks that the context exists, has a known type, and that type is SM2 exactly when sm2 is set. */
static int check(gmc_ctx *c, int sm2)
{
    if (!c)
        return fail(PARAM, "no context");
    if (c->type < SM2 || c->type > SM4ECB)
        return fail(TYPE_NOT_SUPPORTED, "crypto type not supported");
    if ((c->type == SM2) != sm2)
        return fail(OP_NOT_SUPPORTED, "operation not supported by this crypto type");
    return OK;
}

/* Parses hex of at most max digits into bn. */
static int parse_hex(BIGNUM **bn, const char *hex, size_t max)
{
    size_t n = hex ? strlen(hex) : 0;
    if (n == 0 || strspn(hex, "0123456789abcdefABCDEF") != n)
        return fail(KEY_FORMAT, "key is not hex");
    if (n > max)
        return fail(KEY_LENGTH, "key is too long");
    return BN_hex2bn(bn, hex) ? OK : fail(BAD_ALLOC, "out of memory");
}

/* Builds an SM2 key from params; frees bld. */
static EVP_PKEY *sm2_key(OSSL_PARAM_BLD *bld, int selection)
{
    EVP_PKEY *pkey = NULL;
    EVP_PKEY_CTX *pctx = EVP_PKEY_CTX_new_from_name(NULL, "SM2", NULL);
    OSSL_PARAM *params;
    OSSL_PARAM_BLD_push_utf8_string(bld, OSSL_PKEY_PARAM_GROUP_NAME, "SM2", 0);
    params = OSSL_PARAM_BLD_to_param(bld);
    if (pctx && params && EVP_PKEY_fromdata_init(pctx) > 0)
        EVP_PKEY_fromdata(pctx, &pkey, selection, params);
    OSSL_PARAM_free(params);
    OSSL_PARAM_BLD_free(bld);
    EVP_PKEY_CTX_free(pctx);
    return pkey;
}

void *GMC_New_CTX(int type)
{
    gmc_ctx *c = calloc(1, sizeof *c);
    if (c)
        c->type = type;
    else
        fail(BAD_ALLOC, "out of memory");
    return c;
}

void *GMC_Delete_CTX(void *ctx)
{
    gmc_ctx *c = ctx;
    if (c) {
        EVP_PKEY_free(c->pub);
        EVP_PKEY_free(c->priv);
        OPENSSL_cleanse(c, sizeof *c);
        free(c);
    }
    return NULL;
}

int GMC_ECKEY_set_PublicKey(void *ctx, const char *x, const char *y)
{
    gmc_ctx *c = ctx;
    BIGNUM *bx = NULL, *by = NULL;
    unsigned char point[65] = { 4 };
    int r = check(c, 1);
    if (r == OK && (r = parse_hex(&bx, x, 64)) == OK && (r = parse_hex(&by, y, 64)) == OK) {
        OSSL_PARAM_BLD *bld = OSSL_PARAM_BLD_new();
        BN_bn2binpad(bx, point + 1, 32);
        BN_bn2binpad(by, point + 33, 32);
        EVP_PKEY_free(c->pub);
        c->pub = bld && OSSL_PARAM_BLD_push_octet_string(bld, OSSL_PKEY_PARAM_PUB_KEY, point, sizeof point)
            ? sm2_key(bld, EVP_PKEY_PUBLIC_KEY) : NULL;
        if (!c->pub)
            r = fail(KEY_FORMAT, "public key is not a point of the SM2 curve");
    }
    BN_free(bx);
    BN_free(by);
    return r;
}

int GMC_ECKEY_set_PrivateKey(void *ctx, const char *d)
{
    gmc_ctx *c = ctx;
    BIGNUM *bd = NULL;
    int r = check(c, 1);
    if (r == OK && (r = parse_hex(&bd, d, 64)) == OK) {
        OSSL_PARAM_BLD *bld = OSSL_PARAM_BLD_new();
        EVP_PKEY_free(c->priv);
        c->priv = bld && OSSL_PARAM_BLD_push_BN(bld, OSSL_PKEY_PARAM_PRIV_KEY, bd)
            ? sm2_key(bld, EVP_PKEY_KEYPAIR) : NULL;
        if (!c->priv)
            r = fail(KEY_FORMAT, "private key is not valid for SM2");
    }
    BN_clear_free(bd);
    return r;
}

int GMC_set_Key(void *ctx, const char *key)
{
    gmc_ctx *c = ctx;
    BIGNUM *bk = NULL;
    int r = check(c, 0);
    if (r == OK && (r = parse_hex(&bk, key, 32)) == OK) {
        if (strlen(key) != 32)
            r = fail(KEY_LENGTH, "SM4 key must be 32 hex digits");
        else
            c->has_key = BN_bn2binpad(bk, c->key, 16) == 16;
    }
    BN_clear_free(bk);
    return r;
}

const char *GMC_GetLastErrMsg(void)
{
    /* The message is the library's own: the caller copies it and frees nothing. */
    return last_err;
}

/* SM2: a null out only reports the size; otherwise *info is the capacity in, the length out. */
static int sm2_crypt(gmc_ctx *c, int enc, const unsigned char *in, size_t inlen,
                     unsigned char *out, unsigned int *info)
{
    EVP_PKEY *key = enc ? c->pub : c->priv;
    EVP_PKEY_CTX *pctx;
    size_t outlen = out ? *info : 0;
    int ok;
    if (!key)
        return enc ? fail(PUBKEY_LOST, "SM2 public key not set") : fail(PRIKEY_LOST, "SM2 private key not set");
    pctx = EVP_PKEY_CTX_new(key, NULL);
    ok = enc ? pctx && EVP_PKEY_encrypt_init(pctx) > 0 && EVP_PKEY_encrypt(pctx, out, &outlen, in, inlen) > 0
             : pctx && EVP_PKEY_decrypt_init(pctx) > 0 && EVP_PKEY_decrypt(pctx, out, &outlen, in, inlen) > 0;
    EVP_PKEY_CTX_free(pctx);
    if (!ok)
        return fail(SM2_ERR, enc ? "SM2 encryption failed" : "SM2 decryption failed");
    *info = (unsigned int)outlen;
    return OK;
}

/* SM4 with PKCS#7 padding; CBC uses an all-zero IV, as the API carries none. */
static int sm4_crypt(gmc_ctx *c, int enc, const unsigned char *in, size_t inlen,
                     unsigned char *out, unsigned int *info)
{
    static const unsigned char iv[16];
    unsigned char *buf;
    EVP_CIPHER_CTX *cctx;
    int n1 = 0, n2 = 0, ok, r = OK;
    if (!c->has_key)
        return fail(CIPHER_NOTSETKEY, "SM4 key not set");
    if (!out) {
        *info = (unsigned int)(enc ? (inlen / 16 + 1) * 16 : inlen);
        return OK;
    }
    buf = malloc(inlen + 16);
    cctx = EVP_CIPHER_CTX_new();
    ok = buf && cctx
        && EVP_CipherInit_ex(cctx, c->type == SM4CBC ? EVP_sm4_cbc() : EVP_sm4_ecb(), NULL, c->key, iv, enc) > 0
        && EVP_CipherUpdate(cctx, buf, &n1, in, (int)inlen) > 0
        && EVP_CipherFinal_ex(cctx, buf + n1, &n2) > 0;
    if (!ok)
        r = fail(CIPHER, enc ? "SM4 encryption failed" : "SM4 decryption failed");
    else if ((unsigned int)(n1 + n2) > *info)
        r = fail(SMALL_MEM, "output buffer too small");
    else {
        memcpy(out, buf, n1 + n2);
        *info = n1 + n2;
    }
    EVP_CIPHER_CTX_free(cctx);
    free(buf);
    return r;
}

static int gmc_crypt(gmc_ctx *c, int enc, const unsigned char *in, unsigned int inlen,
                     unsigned char *out, unsigned int *info)
{
    int r = check(c, c && c->type == SM2);
    if (r != OK)
        return r;
    if (!info)
        return fail(PARAM, "no length");
    return c->type == SM2 ? sm2_crypt(c, enc, in, inlen, out, info) : sm4_crypt(c, enc, in, inlen, out, info);
}

int GMC_Encrypt(void *ctx, const unsigned char *orig, unsigned int origlen, unsigned char *encry, unsigned int *info)
{
    return gmc_crypt(ctx, 1, orig, origlen, encry, info);
}

int GMC_Decrypt(void *ctx, const unsigned char *encry, unsigned int encrylen, unsigned char *orig, unsigned int *info)
{
    return gmc_crypt(ctx, 0, encry, encrylen, orig, info);
}
