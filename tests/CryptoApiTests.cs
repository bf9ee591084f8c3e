/*
 * Exercises the CryptApi SM2 and SM4 helpers, both as a separate mono process and through direct
 * calls. The SM2 test encrypts with a public point and decrypts with the matching private key, and
 * the SM4 test round-trips in ECB and CBC. The last test checks that short, non-hex or mismatched
 * keys and an off-curve point make the helpers return null rather than throw.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using CryptoApi;
using Xunit;

namespace Client.Tests
{
    public class CryptoApiTests
    {
        // The key pair of Program.cs.
        private const string X = "91C9118F48E4552C6B66675BD6D61E9C871C0FE04D84D10AC336DAA98F915A0E";
        private const string Y = "57144AAD3EE0E9CBC2B64963BCA8ECE14AFDC7197F44A78E67971C97CD72BAAA";
        private const string PrivateKey = "2BC2D3548E49F9E6443BE6CE620AFAB5E3843B95778F7F6097EA21B36EEBEA9E";
        private const string Sm4Key = "01020304050607080910111213141516";

        /// <summary>
        /// 27 ASCII bytes plus 6 UTF-8 bytes for the two Chinese characters make 33 bytes, more
        /// than two 16-byte blocks.
        /// </summary>
        private static readonly byte[] Text = Encoding.UTF8.GetBytes("longer than one SM4 block: 大哥");

        [Fact]
        public void ProgramPrintsTheTextAfterEachRoundTrip()
        {
            // Runs the assembly that holds CryptApi as a program under mono, so the test needs
            // mono on the PATH.
            var start = new ProcessStartInfo("mono", "\"" + typeof(CryptApi).Assembly.Location + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            // Makes the child write UTF-8, matching StandardOutputEncoding, so the Chinese text
            // compares equal.
            start.EnvironmentVariables["LANG"] = "C.UTF-8";
            using (var program = Process.Start(start))
            {
                // Closing input at once lets any read of standard input see end of input instead
                // of waiting.
                program.StandardInput.Close();
                var output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(60000));
                Assert.Equal(0, program.ExitCode);
                // Splitting on newline and dropping empty entries expects exactly two non-blank
                // lines, one after each round trip.
                Assert.Equal(new[] { "大哥", "大哥" }, output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public void Sm2DecryptsWithThePrivateKeyOfThePublicKeyOnly()
        {
            var cipher = CryptApi.Sm2Encrypt(Text, X, Y);

            Assert.NotEqual(Text, cipher);
            Assert.Equal(Text, CryptApi.Sm2Decrypt(cipher, PrivateKey));
            // Swapping each 2 for 3 yields a different private key, for which decryption gives
            // null rather than wrong bytes.
            Assert.Null(CryptApi.Sm2Decrypt(cipher, PrivateKey.Replace('2', '3')));
        }

        [Fact]
        public void Sm4RoundTripsInEcbAndCbcWithDifferentCiphertexts()
        {
            var ecb = CryptApi.Sm4Encrypt(Text, Sm4Key, GMCCryptType.SM4ECB);
            var cbc = CryptApi.Sm4Encrypt(Text, Sm4Key, GMCCryptType.SM4CBC);

            foreach (var cipher in new[] { ecb, cbc })
            {
                // For the 33-byte text this means at least 48 bytes: whole 16-byte blocks,
                // strictly longer than the input, so padding is added here.
                Assert.Equal(0, cipher.Length % 16);
                Assert.True(cipher.Length > Text.Length);
                Assert.False(cipher.Take(Text.Length).SequenceEqual(Text));
            }
            Assert.Equal(Text, CryptApi.Sm4Decrypt(ecb, Sm4Key, GMCCryptType.SM4ECB));
            Assert.Equal(Text, CryptApi.Sm4Decrypt(cbc, Sm4Key, GMCCryptType.SM4CBC));
            // Different ciphertexts for the same key and text show the mode argument reaches the
            // cipher.
            Assert.NotEqual(ecb, cbc);
        }

        [Fact]
        public void BadKeysGiveNull()
        {
            var cipher = CryptApi.Sm4Encrypt(Text, Sm4Key, GMCCryptType.SM4ECB);

            // Sixteen hex digits give half the length of Sm4Key, and both encryption and
            // decryption return null for it.
            Assert.Null(CryptApi.Sm4Encrypt(Text, "0102030405060708", GMCCryptType.SM4ECB));
            Assert.Null(CryptApi.Sm4Encrypt(Text, Sm4Key.Replace('1', 'x'), GMCCryptType.SM4CBC));
            Assert.Null(CryptApi.Sm4Decrypt(cipher, "0102030405060708", GMCCryptType.SM4ECB));
            Assert.Null(CryptApi.Sm4Decrypt(cipher, Sm4Key.Replace('1', '2'), GMCCryptType.SM4ECB));
            // Y of another point: (X, Y') is not on the curve.
            Assert.Null(CryptApi.Sm2Encrypt(Text, X, X));
        }
    }
}
