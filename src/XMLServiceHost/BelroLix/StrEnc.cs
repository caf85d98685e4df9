/*
 * Holds string helpers: a parser that packs a dotted version into one integer, and a Triple DES
 * encrypt/decrypt pair that exchange text as Base64. Both cipher methods derive the key the same
 * way from one embedded string, optionally through MD5. Decrypt therefore reverses Encrypt only
 * when both are called with the same useHashing flag. Errors in either direction give an empty
 * string instead of an exception.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace BelroLix
{
    public class StrEnc
    {
        public static int VersionFromString(string s)
        {
            // Null or empty input gives -1. Text with no dot after the first character, or with a
            // part that is not an integer, gives 0. For "2.5" the result is (2 << 16) | 5 =
            // 131077, and "1.2.3" gives 0 because "2.3" does not parse.
            int n = 0;
            if (s != null)
            {
                if (s.Length == 0)
                {
                    n = -1;
                }
                else
                {
                    int idx = s.IndexOf('.');
                    if (idx > 0)
                    {
                        string s1 = s.Substring(0, idx);
                        string s2 = s.Substring(idx + 1);
                        int n1 = 0;
                        int n2 = 0;
                        if (int.TryParse(s1, out n1) && int.TryParse(s2, out n2))
                        {
                            n = (n1 << 16) | n2;
                        }
                    }
                }
            }
            else
            {
                n = -1;
            }
            return n;
        }
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            try
            {
                byte[] keyArray;
                byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

                string key = "<encryption-key>";

                // With hashing, the key is the 16-byte MD5 digest. Without it, the raw UTF-8 bytes
                // are used directly and must be a length Triple DES accepts, or setting Key throws
                // and the method returns an empty string.
                if (useHashing)
                {
                    MD5CryptoServiceProvider cryptoMD5 = new MD5CryptoServiceProvider();
                    keyArray = cryptoMD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                    cryptoMD5.Clear();
                }
                else
                    keyArray = UTF8Encoding.UTF8.GetBytes(key);

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                tdes.Key = keyArray;
                // With ECB and PKCS7 padding, the output is the input rounded up to the next
                // 8-byte block, adding a full block when the input is already aligned. For
                // example, 5 UTF-8 bytes encrypt to 8 bytes, which Base64 turns into 12
                // characters.
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateEncryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            catch (Exception)
            {
                // An empty result only ever means failure, because even empty input encrypts to
                // one padded block.
                return "";
            }
        }
        public static string Decrypt(string cipherString, bool useHashing)
        {
            try
            {
                byte[] keyArray;
                // Invalid Base64 throws here, and a ciphertext of the wrong length or with bad
                // padding throws in TransformFinalBlock. Both cases return an empty string.
                byte[] toEncryptArray = Convert.FromBase64String(cipherString);

                string key = "<encryption-key>";

                if (useHashing)
                {
                    MD5CryptoServiceProvider cryptoMD5 = new MD5CryptoServiceProvider();
                    keyArray = cryptoMD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                    cryptoMD5.Clear();
                }
                else
                    keyArray = UTF8Encoding.UTF8.GetBytes(key);

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();
                // Bytes are decoded as UTF-8, matching how Encrypt turned the text into bytes.
                return UTF8Encoding.UTF8.GetString(resultArray);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// These are public, non-readonly statics, so any code can replace them at run time.
        /// </summary>
        public static string DefaultClientID = "{5240839B-13DC-4fe7-B2C2-16CD74D466BF}";
        public static string LicenseServerID = "{D057E8A8-617B-497d-BBC0-1C03188A92F7}";
    }
}
