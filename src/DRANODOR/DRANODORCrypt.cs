using System;
using System.Runtime.InteropServices;
using System.Text;


namespace DRANODOR
{
    /// <summary>
    /// DRANODORCrypt is a programming interface to and WrapperClass for dranodorCrypt.dll.
    /// dranodorCrypt.dll is a dll for encrypting and decrypting Strings.
    /// </summary>

    public class DRANODORCrypt
    {
        /// <summary>
        /// Encrypt an input-string using the builtin pw. dranodorCryptTextA is an exported
        /// ANSI-Function, the strings are passed in ASCII.
        /// </summary>
        /// <param name="oStr">buffer where the encrypted String is stored (at least maxLen*2+1 bytes!)</param>
        /// <param name="maxLen">length of oStr-Buffer</param>
        /// <param name="iStr">input-string which should be encrypted</param>
        /// <returns>1 success, 0 fail</returns>
        [DllImport("DranodorCrypt.dll", CharSet = CharSet.Ansi)]
        public static extern int DranodorCryptTextA([MarshalAs(UnmanagedType.LPStr)] StringBuilder oStr, int maxLen,
                                               [MarshalAs(UnmanagedType.LPStr)] string iStr);

        /// <summary>
        /// Encrypt an input-string using the key kStr. dranodorCryptText0A is an exported
        /// ANSI-Function, the strings are passed in ASCII.
        /// </summary>
        /// <param name="oStr">buffer where the encrypted String is stored (at least maxLen*2+1 bytes!)</param>
        /// <param name="maxLen">length of oStr-Buffer</param>
        /// <param name="iStr">input-string which should be encrypted</param>
        /// <param name="kStr">key for encrypting str</param>
        /// <returns>1 success, 0 fail</returns>
        [DllImport("DranodorCrypt.dll", CharSet = CharSet.Ansi)]
        public static extern int DranodorCryptText0A([MarshalAs(UnmanagedType.LPStr)] StringBuilder oStr, int maxLen,
                                                [MarshalAs(UnmanagedType.LPStr)] string iStr,
                                                [MarshalAs(UnmanagedType.LPStr)] string kStr);

        /// <summary>
        /// Decrypt an input-string using the builtin pw. dranodorDecryptTextA is an exported
        /// ANSI-Function, the strings are passed in ASCII.
        /// </summary>
        /// <param name="oStr">buffer where the decrypted String is stored (at least maxLen*2+1 bytes!)</param>
        /// <param name="maxLen">length of oStr-Buffer</param>
        /// <param name="iStr">input-string which should be decrypted</param>
        /// <returns>1 success, 0 fail</returns>
        [DllImport("DranodorCrypt.dll", CharSet = CharSet.Ansi)]
        public static extern int DranodorDecryptTextA([MarshalAs(UnmanagedType.LPStr)] StringBuilder oStr, int maxLen,
                                                 [MarshalAs(UnmanagedType.LPStr)] string iStr);

        /// <summary>
        /// Decrypt an input-string using the key kStr. dranodorDecryptText0A is an exported
        /// ANSI-Function, the strings are passed in ASCII.
        /// </summary>
        /// <param name="oStr">buffer where the decrypted String is stored (at least maxLen*2+1 bytes!)</param>
        /// <param name="maxLen">length of oStr-Buffer</param>
        /// <param name="iStr">input-string which should be decrypted</param>
        /// <param name="kStr">key for decrypting str</param>
        /// <returns>1 success, 0 fail</returns>
        [DllImport("DranodorCrypt.dll", CharSet = CharSet.Ansi)]
        public static extern int DranodorDecryptText0A([MarshalAs(UnmanagedType.LPStr)] StringBuilder oStr, int maxLen,
                                                  [MarshalAs(UnmanagedType.LPStr)] string iStr,
                                                  [MarshalAs(UnmanagedType.LPStr)] string kStr);


        /// <summary>
        /// Returns an empty string when the native call reports failure.
        /// </summary>
        public static string Crypt(string iStr)
        {
            // maxLen is 1024, so output is limited to that size; the buffer holds maxLen*2+1 bytes.
            StringBuilder stb = new StringBuilder(1024 * 2 + 1);
            int retOpt = DranodorCryptTextA(stb, 1024, iStr);
            string retStr;

            if (retOpt > 0) retStr = stb.ToString();
            else retStr = "";

            return retStr;
        }


        /// <summary>
        /// The return code is ignored, so a failed decrypt returns whatever the buffer holds,
        /// normally empty.
        /// </summary>
        public static string Decrypt(string iStr)
        {
            StringBuilder stb = new StringBuilder(1024 * 2 + 1);
            DranodorDecryptTextA(stb, 1024, iStr);
            return stb.ToString();
        }

        /// <summary>
        /// Same as Decrypt(string) but with key kStr; the return code is also ignored here.
        /// </summary>
        public static string Decrypt(string iStr, string kStr)
        {
            StringBuilder stb = new StringBuilder(1024 * 2 + 1);
            DranodorDecryptText0A(stb, 1024, iStr, kStr);
            return stb.ToString();
        }
    }
}
