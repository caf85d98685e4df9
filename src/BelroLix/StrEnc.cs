/*
 * Packs a major.minor version into one int and back, with major in the high 16 bits and minor in
 * the low 16. Also turns strings into Base64 text and back with Triple DES under a fixed key.
 * Encrypt and Decrypt derive the key the same way, so text round-trips only when both get the same
 * useHashing flag. Both return an empty string on any failure.
 */
using System;
using System.Text;
using System.Security.Cryptography;


namespace BelroLix
{
    public class StrEnc
    {
        public static string VersionToString(int ver)
        {
            // Example: 0x00020005 gives "2.5".
            string strVer = string.Format("{0}.{1}", (ver >> 0x10).ToString(), (ver & 0xffff).ToString());
            return strVer;
        }
        public static int VersionFromString(string s)
        {
            int res = 0;
            // Null and empty input give -1. A missing dot, a leading dot or an unparsable part
            // gives 0. For example, "2.5" gives 2 << 16 | 5 = 131077, while "2.5.1" gives 0
            // because "5.1" does not parse.
            if (s != null)
            {
                if (s.Length == 0)
                    res = -1;
                else
                {
                    int dp = s.IndexOf('.');
                    if (dp > 0)
                    {
                        string h = s.Substring(0, dp);
                        string l = s.Substring(dp + 1);
                        int hi = 0; int low = 0;
                        if (int.TryParse(h, out hi) && int.TryParse(l, out low))
                        {
                            res = (hi << 0x10 | low);
                        }
                    }
                }
            }
            else
                res = -1;
            return res;
        }

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            try
            {
                byte[] keyArray, Results;
                byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

                string hashKey = "KEY_PLACEHOLDER";

                // The MD5 digest is 16 bytes, a length Triple DES accepts. Without hashing, the
                // raw UTF-8 bytes must themselves be 16 or 24 bytes long, or setting Key throws
                // and the catch returns "".
                if (useHashing)
                {
                    MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                    keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(hashKey));
                    hashmd5.Clear();
                }
                else
                    keyArray = System.Text.Encoding.UTF8.GetBytes(hashKey);

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                tdes.Key = keyArray;
                // With PKCS7, padding always adds 1 to 8 bytes. A 5-byte input becomes one 8-byte
                // block, which is 12 Base64 characters, and even "" encrypts to non-empty text. So
                // "" from this method can only mean failure.
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateEncryptor();
                Results = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();
                return Convert.ToBase64String(Results, 0, Results.Length);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// decrypt text
        /// </summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            try
            {
                byte[] keyArray;
                // Invalid Base64, a mismatched key or flag, or bad padding all throw and end in
                // the catch, which returns "".
                byte[] toEncryptArray = Convert.FromBase64String(cipherString);

                string hashKey = "KEY_PLACEHOLDER";

                if (useHashing)
                {
                    MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                    keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(hashKey));
                    hashmd5.Clear();
                }
                else
                    keyArray = System.Text.Encoding.UTF8.GetBytes(hashKey);

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();
                // Reads the bytes back as UTF-8, matching the encoding Encrypt used.
                return System.Text.Encoding.UTF8.GetString(resultArray);
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string DefaultClientID = "{5240839B-13DC-4fe7-B2C2-16CD74D466BF}";
        public static string LicenseServerID = "{D057E8A8-617B-497d-BBC0-1C03188A92F7}";
    }
}
