/*
 * Hashing for the machine fingerprint: MD5_Encode gives the lower-case hex MD5 of a UTF-8 string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace GameBot
{
    /// <summary>
    /// Exec switches on the command number cast to eExec_Crypt. A number with no matching case
    /// returns a CryptResult whose Result stays null.
    /// </summary>
    public class CryptExec
    {
        public class CryptResult
        {
            public string Result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CryptResult Exec(UInt16 p_usCmd, params object[] p_oVal)
        {
            CryptResult oResult = new CryptResult();
            switch ((eExec_Crypt)p_usCmd)
            {
                case eExec_Crypt.MD5_Encode:
                    using (MD5 md5 = MD5.Create())
                    {
                        // Only the first argument is hashed, through its ToString, so at least one
                        // non-null argument is required. The 16-byte MD5 hash becomes 32
                        // lower-case hex characters once the dashes from BitConverter are removed.
                        byte[] bHash = md5.ComputeHash(Encoding.UTF8.GetBytes(p_oVal[0].ToString()));
                        oResult.Result = BitConverter.ToString(bHash).Replace("-", "").ToLower();
                    }
                    break;
            }
            return oResult;
        }
    }
}
