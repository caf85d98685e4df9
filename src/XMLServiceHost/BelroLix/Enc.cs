/*
 * Builds and reads back a hex text token holding a date range. EncData writes two pairs of
 * file-time values through Rijndael with m_key and m_iv, then prints the ciphertext as
 * space-separated hex bytes. DecData parses that text, decrypts it and checks each pair. In each
 * pair the second value is the first XORed with the same constant that both methods use, so
 * changing it on one side breaks round-tripping.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace BelroLix
{
    public class Enc
    {
        public string EncData(int months)
        {
            string ret = "";
            MemoryStream memoryStream = new MemoryStream();
            Rijndael me = Rijndael.Create();

            // No padding is needed because the four 8-byte values fill exactly two 16-byte blocks.
            me.Padding = PaddingMode.None;

            CryptoStream myStream = new CryptoStream(memoryStream, me.CreateEncryptor(m_key, m_iv), CryptoStreamMode.Write);
            BinaryWriter myBinaryWriter = new BinaryWriter(myStream);

            System.DateTime dt0;

            dt0 = System.DateTime.Now;
            dt0 = dt0.AddMonths(months);
            // These steps clear the time of day and then subtract the day of the month, landing at
            // midnight on the last day of the previous month; e.g. months 1 on 10 Jan gives 10
            // Feb, then 31 Jan 00:00, and dt1 becomes 31 Dec 00:00.
            dt0 = dt0.AddMilliseconds(-dt0.Millisecond);
            dt0 = dt0.AddSeconds(-dt0.Second);
            dt0 = dt0.AddMinutes(-dt0.Minute);
            dt0 = dt0.AddHours(-dt0.Hour);
            dt0 = dt0.AddDays(-dt0.Day);

            System.DateTime dt1 = dt0.AddMonths(-months);

            long l0 = dt1.ToFileTime();
            long l1 = dt0.ToFileTime();
            long l2;

            l2 = l1 ^ 4850788465L;
            // The end date is written first and the start date second, and DecData reads them in
            // this order.
            myBinaryWriter.Write(l1);
            myBinaryWriter.Write(l2);

            l2 = l0 ^ 4850788465L;
            myBinaryWriter.Write(l0);
            myBinaryWriter.Write(l2);

            myBinaryWriter.Flush();
            myStream.FlushFinalBlock();

            // GetBuffer returns the whole internal array, which may be longer than the written
            // data. Trailing zero bytes are therefore trimmed and the length is rounded up to a
            // multiple of 8; e.g. if the last non-zero byte is at index 29, j goes to 30 and then
            // 32.
            byte[] buffer = memoryStream.GetBuffer();

            int i;
            int j = buffer.Length;

            for (; j > 0 && buffer[j - 1] == 0; j--) ;

            if (j > 0)
            {
                for (; (j & 7) != 0 && j < buffer.Length; j++) ;
            }

            for (i = 0; i < j; i++)
            {
                if (i > 0)
                {
                    ret += " ";
                }

                ret += buffer[i].ToString("X2");
            }

            myBinaryWriter.Close();
            myStream.Close();
            memoryStream.Close();
            return ret;
        }

        bool isxdigit(char c, ref int x)
        {
            bool yep = false;

            if (char.IsDigit(c))
            {
                x = c - '0';
                yep = true;
            }
            else
            {
                if (c >= 'A' && c <= 'F')
                {
                    x = (c - 'A') + 10;
                    yep = true;
                }
            }

            return yep;
        }
        public bool DecData(string data, out DateTime dt_from, out DateTime dt_to)
        {
            bool ret = false;
            dt_from = DateTime.MinValue;
            dt_to = DateTime.MinValue;

            int i;
            int x = 0;
            int sum = 0;
            int outt = 0;
            int ok = 0;
            // Upper-casing lets isxdigit, which only checks A to F, accept lowercase digits.
            data = data.ToUpper();
            bool ishex;
            byte[] buf = new byte[0];

            for (i = 0; i < data.Length; i++)
            {
                ishex = isxdigit(data[i], ref x);

                if (ishex)
                {
                    sum = sum * 16 + x;
                    ok++;
                }

                // A byte is stored after two hex digits, or after one digit followed by a non-hex
                // character; "A 1F" yields 0x0A and 0x1F, and a lone digit at the very end is
                // never stored.
                if (!ishex && ok > 0 || ok >= 2)
                {
                    outt++;
                    Array.Resize(ref buf, outt);
                    buf[outt - 1] = (byte)sum;

                    ok = 0;
                    sum = 0;
                }
            }

            if (buf.Length > 16)
            {
                MemoryStream ms = new MemoryStream(buf);
                Rijndael me = Rijndael.Create();
                me.Padding = PaddingMode.None;
                CryptoStream cs = new CryptoStream(ms, me.CreateDecryptor(m_key, m_iv), CryptoStreamMode.Read);
                BinaryReader br = new BinaryReader(cs);

                long l0 = 0;
                long l1 = 0;
                long l2 = 0;

                // A failed read is swallowed and leaves the result false, with both dates at
                // MinValue.
                try
                {
                    l0 = br.ReadInt64();
                    l1 = br.ReadInt64();
                    l1 ^= 4850788465L;

                    if (l0 == l1)
                    {
                        l2 = br.ReadInt64();
                        l1 = br.ReadInt64();
                        l1 ^= 4850788465L;

                        if (l1 == l2)
                        {
                            dt_from = DateTime.FromFileTime(l2);
                            dt_to = DateTime.FromFileTime(l0);
                            ret = true;
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    try { br.Close(); }
                    catch { }
                    try { cs.Close(); }
                    catch { }
                    try { ms.Close(); }
                    catch { }
                }
            }

            return ret;
        }


        byte[] m_key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                             0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                             0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                             0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        byte[] m_iv = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
    }
}
