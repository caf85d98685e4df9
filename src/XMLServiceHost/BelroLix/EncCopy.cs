using System;
using System.Security.Cryptography;
using System.IO;

namespace BelroLix
{
    public class Enc
    {
        private byte[] m_key = new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19, 0x1a, 0x1b, 0x1c, 0x1d, 0x1e, 0x1f };
        private byte[] m_iv = new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f };

        public string EncData(int months)
        {
            string str = "";
            MemoryStream baseStream = new MemoryStream();
            Rijndael rijndael = Rijndael.Create();
            rijndael.Padding = PaddingMode.None;

            CryptoStream cos = new CryptoStream(baseStream, rijndael.CreateEncryptor(m_key, m_iv), CryptoStreamMode.Write);
            BinaryWriter w = new BinaryWriter(cos);

            DateTime dt = DateTime.Now;
            dt = dt.AddMonths(months);
            dt = dt.AddMilliseconds(-dt.Millisecond);
            dt = dt.AddSeconds(-dt.Second);
            dt = dt.AddMinutes(-dt.Minute);
            dt = dt.AddHours(-dt.Hour);
            dt = dt.AddDays(-dt.Day);

            DateTime dtt = dt.AddMonths(-months);

            long l_dtt = dtt.ToFileTime();
            long l_dt = dt.ToFileTime();
            long l_check = l_dt ^ 4850788465L;

            w.Write(l_dt);
            w.Write(l_check);

            w.Write(l_dtt);

            l_check = l_dtt ^ 4850788465L;

            w.Write(l_check);

            w.Flush();
            cos.FlushFinalBlock();

            byte[] buffer = baseStream.GetBuffer();
            int i;
            int l = buffer.Length;
            for (; l > 0 && buffer[l - 1] == 0; l--)
            {
            }

            if (l > 0)
            {
                while ((l & 7) != 0 && l < buffer.Length)
                {
                    l++;
                }
            }


            for (i = 0; i < l; i++)
            {
                if (i > 0)
                {
                    str += " ";
                }
                str += buffer[i].ToString("X2");
            }

            w.Close();
            cos.Close();
            baseStream.Close();

            return str;
        }

        private bool isxdigit(char c, ref int x)
        {
            bool result = false;
            if (Char.IsDigit(c))
            {
                x = c - '0';
                result = true;
            }
            else if (c >= 'A' && c <= 'F')
            {
                x = c - 'A' + 0xa;
                result = true;
            }

            return result;
        }
        public bool DecData(string data, out DateTime dt_from, out DateTime dt_to)
        {
            bool rslt = false;
            dt_from = DateTime.MinValue;
            dt_to = DateTime.MinValue;

            int i;
            int x_digit = 0;
            int result_val = 0;
            int res_pos = 0;
            int dig_cnt = 0;
            data = data.ToUpper();
            bool b;
            byte[] arrRet = new byte[0];

            for (i = 0; i < data.Length; i++)
            {
                b = isxdigit(data[i], ref x_digit);
                if (b)
                {
                    result_val *= 16;
                    result_val += x_digit;
                    dig_cnt++;
                }
                if ((!b && dig_cnt > 0) || dig_cnt >= 2)
                {
                    res_pos++;
                    Array.Resize<byte>(ref arrRet, res_pos);
                    arrRet[res_pos - 1] = (Byte)result_val;
                    dig_cnt = 0;
                    result_val = 0;
                }
            }

            if (arrRet.Length > 16)
            {
                MemoryStream baseStream = new MemoryStream(arrRet);
                Rijndael rijndael = Rijndael.Create();
                rijndael.Padding = PaddingMode.None;

                CryptoStream cos = new CryptoStream(baseStream, rijndael.CreateDecryptor(m_key, m_iv), CryptoStreamMode.Read);
                BinaryReader w = new BinaryReader(cos);

                long l_dt = 0;
                long l_dtt = 0;
                long l_check = 0;

                try
                {
                    l_dt = w.ReadInt64();
                    l_check = w.ReadInt64();

                    l_check ^= 4850788465L;
                    if (l_dt == l_check)
                    {
                        l_dtt = w.ReadInt64();
                        l_check = w.ReadInt64();
                        l_check ^= 4850788465L;
                        if (l_check == l_dtt)
                        {
                            dt_from = DateTime.FromFileTime(l_dtt);
                            dt_to = DateTime.FromFileTime(l_dt);
                            rslt = true;
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    try { w.Close(); }
                    catch { }
                    try { cos.Close(); }
                    catch { }
                    try { baseStream.Close(); }
                    catch { }
                }

            }
            return rslt;
        }
    }
}
