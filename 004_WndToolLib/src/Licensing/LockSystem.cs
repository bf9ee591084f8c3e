/*
 * Finds this assembly among the current process's loaded modules and passes its path and base
 * address to a native library. If the library is missing it tries a second entry point, and if
 * that is missing too it shows a message and exits the application. Static flags make the loader
 * registration, the lock message and the module check each run at most once per process, and no
 * lock guards them. Two helpers transform strings: one complements each character's low byte, the
 * other decodes Base64 as UTF-16 text.
 */
namespace Licensing
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    internal sealed class LockSystem
    {
        /// <summary>
        /// Once-only guards. Each is set before its guarded work runs, so a failure inside that
        /// work does not allow a later retry.
        /// </summary>
        private static bool lockMessageShown = false;
        private static bool loaderInitialized = false;
        private static bool modulesChecked = false;

        [DllImport("Interop.dll", EntryPoint="f", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        public static extern bool LoadNativeLibraryFallback([In] string Data, [In] int BaseAddress);
        [DllImport("Interop.dll", EntryPoint="ABM5", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        public static extern bool LoadNativeLibrary([In] string Data, [In] int BaseAddress);
        [DllImport("Interop.dll", EntryPoint="ACVCG", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        public static extern void RegisterModuleLocation([In] string Data);
        /// <summary>
        /// The flag is set before the native call, so if RegisterModuleLocation throws, the
        /// exception reaches the caller and a second call does nothing.
        /// </summary>
        internal static void InitializeNativeLoader()
        {
            if (!loaderInitialized)
            {
                loaderInitialized = true;
                RegisterModuleLocation(typeof(LockSystem).Assembly.Location);
            }
        }

        /// <summary>
        /// Each character is cast to a byte, keeping only its low 8 bits, and then subtracted from
        /// 0xff; for example, 'A' (0x41) becomes 0xBE. Applying it twice restores characters up to
        /// 0xFF. An empty input returns an empty string.
        /// </summary>
        internal static string ComplementCharacters(string i)
        {
            string str2 = "";
            int index = 0;
            while (index < i.Length)
            {
                str2 = str2 + Convert.ToChar((byte) (0xff - (byte) i[index]));
                index++;
            }
            return str2;
        }

        internal static string DecodeBase64String(string i)
        {
            byte[] bytes = Convert.FromBase64String(i);
            // The bytes are read as UTF-16 little-endian, two bytes per character. Invalid Base64
            // throws FormatException.
            return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }

        internal static void ShowLockMessage()
        {
            if (!lockMessageShown)
            {
                lockMessageShown = true;
                // Any exception from showing the box is swallowed, and the flag stays set.
                try
                {
                    MessageBox.Show("", "Lock System");
                }
                catch (Exception)
                {
                }
            }
        }

        internal static void CheckNativeModules()
        {
            if (modulesChecked)
            {
                return;
            }
            modulesChecked = true;
            string text1 = typeof(LockSystem).Assembly.Location.ToString();
            int BaseAddress = 0;
            Process process = Process.GetCurrentProcess();
            int num2 = 0;
            // Only DllNotFoundException is caught per module, so other exceptions from reading the
            // module list propagate.
            while (num2 < process.Modules.Count)
            {
                try
                {
                    // Exact, case-sensitive comparison of the module's full path with the assembly
                    // location.
                    if (process.Modules[num2].FileName.ToString() == text1.ToString())
                    {
                        BaseAddress = process.Modules[num2].BaseAddress.ToInt32();
                        try
                        {
                            // The return values of both native calls are discarded.
                            bool flag1 = LoadNativeLibrary(text1, BaseAddress);
                        }
                        catch (DllNotFoundException)
                        {
                            try
                            {
                                bool flag2 = LoadNativeLibraryFallback(text1, BaseAddress);
                            }
                            catch (DllNotFoundException)
                            {
                                try
                                {
                                    // Exit is followed by DoEvents so the exit request is
                                    // processed.
                                    MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'Interop.WndToolLib_nat.dll' not found!");
                                    Application.Exit();
                                    Application.DoEvents();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // The loop stops at the first matching module, whether or not a native
                        // call succeeded.
                        break;
                    }
                }
                catch (DllNotFoundException)
                {
                }
                num2++;
            }
        }
    }
}
