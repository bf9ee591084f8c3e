/*
 * Holds one-time startup routines for this assembly: a native initialization call, a module
 * verification through native exports, and a once-only lock message. It also has two string
 * helpers used to build text at run time. Each startup routine guards itself with a static flag
 * that it sets before doing the work, so it runs at most once per process even if that work
 * throws. CheckNativeLibrary finds this assembly among the process's loaded modules and passes its
 * path and base address to the native verifier. If neither native entry point can be found, it
 * asks the application to exit.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ProtectionRuntime
{
    internal class Loader
    {
        /// <summary>
        /// The flag is set before InitializeNative runs, so a call that fails is not retried later.
        /// </summary>
        internal static void EnsureInitialized()
        {
            if (!initialized)
            {
                initialized = true;
                InitializeNative(typeof(Loader).Assembly.Location);
            }
        }

        public static extern bool VerifyModule(string p0, int p1);

        internal static void Configure(bool additemsonstartup)
        {
        }

        /// <summary>
        /// Replaces each character with 255 minus its low byte, so 'A' (65) becomes character 190.
        /// The byte cast keeps only the low 8 bits, so U+0141 (321) also maps to 190, and applying
        /// the method twice gives back 'A', not U+0141.
        /// </summary>
        internal static string InvertString(string inputstring)
        {
            string newstring = "";
            for (int i = 0; i < inputstring.Length; i++)
            {
                newstring += (char)(255 - (byte)inputstring[i]);
            }
            string outputstring = newstring;
            return outputstring;
        }

        /// <summary>
        /// Reads the decoded bytes as UTF-16 little-endian, two bytes per character; malformed
        /// Base64 throws FormatException.
        /// </summary>
        internal static string DecodeUnicodeBase64(string encoded)
        {
            byte[] d = Convert.FromBase64String(encoded);
            string result = Encoding.Unicode.GetString(d, 0, d.Length);
            return result;
        }

        /// <summary>
        /// Fallback verifier, tried only when the VerifyModule call throws DllNotFoundException.
        /// </summary>
        [DllImport("AxInterop.ACTIVESKINLib_nat.dll")]
        public static extern bool VerifyModuleLocal(string p0, int p1);

        public static extern void InitializeNative(string p0);

        private static bool lockShown = false;
        private static bool initialized = false;
        private static bool nativeChecked = false;

        /// <summary>
        /// Shows the message box at most once, and any exception from MessageBox.Show is swallowed.
        /// </summary>
        internal static void ShowLockMessage()
        {
            if (!lockShown)
            {
                lockShown = true;
                try
                {
                    MessageBox.Show("", "Lock System");
                }
                catch
                {
                }
            }
        }

        internal static void CheckNativeLibrary()
        {
            if (nativeChecked == false)
            {
                nativeChecked = true;

                string assemblyPath = (typeof(Loader).Assembly.Location).ToString();
                int baseAddress = 0;
                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                // A module matches only when its file name is the same text, casing included, as
                // Assembly.Location.
                for (int index = 0; index < currentProcess.Modules.Count; index++)
                {
                    try
                    {
                        if (currentProcess.Modules[index].FileName.ToString() == assemblyPath.ToString())
                        {
                            // ToInt32 converts the module's base address to the int the native
                            // verifiers take.
                            baseAddress = currentProcess.Modules[index].BaseAddress.ToInt32();
                            bool verified, verifiedLocal;
                            try
                            {
                                verified = VerifyModule(assemblyPath, baseAddress);
                            }
                            catch (System.DllNotFoundException)
                            {
                                // Only DllNotFoundException leads to this fallback; any other
                                // exception from VerifyModule leaves CheckNativeLibrary, with
                                // nativeChecked already set.
                                try
                                {
                                    verifiedLocal = VerifyModuleLocal(assemblyPath, baseAddress);
                                }
                                catch (System.DllNotFoundException)
                                {

                                    try
                                    {
                                        MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'AxInterop.ACTIVESKINLib_nat.dll' not found!");
                                        // Exit asks every message loop to close, and DoEvents then
                                        // pumps pending messages so the shutdown can go ahead.
                                        Application.Exit();
                                        Application.DoEvents();
                                    }
                                    catch
                                    {
                                    }

                                }
                            }
                            // Stops at the first matching module, whatever the verification
                            // outcome.
                            break;
                        }
                    }
                    catch (System.DllNotFoundException)
                    {
                    }
                }
            }
        }
    }
}
