/*
 * Turns a validity period into a hex text and back. EncData encrypts four 64-bit file times with
 * Rijndael and no padding: the end time, a masked copy of it, the start time and a masked copy of
 * that. It writes the result as space-separated hex. DecData parses the hex, decrypts with the
 * same m_key and m_iv, and accepts the data only if each value matches its unmasked copy.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace ArchestrA.Toolkit.AppDomainTest
{
	public class SWEnc
	{
		/// <summary>
		/// The end time is moved months ahead, cut to midnight, then moved back by its day of
		/// month. Starting from 15 Mar 10:30 with months 3, this gives 15 Jun, then 31 May 00:00.
		/// The start is 28 Feb (or 29 in a leap year) because AddMonths clamps the day.
		/// </summary>
		public string EncData(int months)
		{
			string data = "";
			MemoryStream ms = new MemoryStream();
			Rijndael crypto = Rijndael.Create();
			crypto.Padding = PaddingMode.None;
			CryptoStream cs = new CryptoStream(ms, crypto.CreateEncryptor(m_key, m_iv), CryptoStreamMode.Write);
			BinaryWriter bw = new BinaryWriter(cs);

			// set limit times 
			DateTime time_to = DateTime.Now;
			// align date to month end
			time_to = time_to.AddMonths(months);
			time_to = time_to.AddMilliseconds(-time_to.Millisecond);
			time_to = time_to.AddSeconds(-time_to.Second);
			time_to = time_to.AddMinutes(-time_to.Minute);
			time_to = time_to.AddHours(-time_to.Hour);
			time_to = time_to.AddDays(-time_to.Day);
			// month before
			DateTime time_from = time_to.AddMonths(-months);

			// convert to file time
			long xy = time_from.ToFileTime();
			long ab = time_to.ToFileTime();
			// Each time is written next to a masked copy so that DecData can detect inconsistent
			// data.
			long cd = ab ^ (long) 0x0000000121212871;

			// encrypt data

			bw.Write(ab);
			bw.Write(cd);
			bw.Write(xy);
			cd = xy ^ (long) 0x0000000121212871;
			bw.Write(cd);
			bw.Flush();
			cs.FlushFinalBlock();

			// GetBuffer returns the whole backing array, which can be longer than the written
			// data. Trailing zero bytes are trimmed, then the length is rounded up to a multiple
			// of 8 within the buffer.
			byte[] dt = ms.GetBuffer();

			// get return data, without padded zeroes
			int i;
			int nLen = dt.Length;
			for (; nLen > 0 && dt[nLen - 1] == 0; nLen--);

			// fix length, must be on 8 byte boundaries
			if (nLen > 0)
				for (; (nLen & 7) != 0 && nLen < dt.Length; nLen++) ;

			// Bytes become two uppercase hex digits separated by spaces, for example 0x0A and 0xFF
			// give "0A FF".
			for (i = 0; i < nLen; i++)
			{
				if (i > 0)
					data += " ";
				data += dt[i].ToString("X2");
			}

			bw.Close();
			cs.Close();
			ms.Close();

			return data;
		}

		private byte[] m_key = new byte[] // RijndaelManaged.Key
    {
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

		private byte[] m_iv = new byte[] // RijndaelManaged.IV
    {
      0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

		/// <summary>
		/// Accepts only digits and uppercase A to F, which is why DecData upper-cases its input
		/// first.
		/// </summary>
		private bool isxdigit(char c, ref int x)  // helper function for hex ascii conversion
		{
			bool ret = false;
			if (char.IsDigit(c))
			{
				x = (int)(c - '0');
				ret = true;
			}
			else if (c >= 'A' && c <= 'F')
			{
				x = (int)(c - 'A') + 10;
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Hex digits are paired into bytes, and a non-hex character closes a pending single digit:
		/// "A 0B" gives 0x0A, 0x0B. More than 16 bytes are required. A short or corrupt stream
		/// throws inside the try, which is caught and returns false with both dates left at
		/// MinValue.
		/// </summary>
		public bool DecData(string data, out DateTime dt_from, out DateTime dt_to)
		{
			bool ret = false;
			dt_from = DateTime.MinValue;
			dt_to = DateTime.MinValue;

			int i;
			// convert text to bin
			int x = 0, n = 0, r = 0, nResult = 0;

			data = data.ToUpper();

			// two digit hexa values are set in bytes
			bool isXdigit;
			byte[] dt = new byte[0];
			for (i = 0; i < data.Length; i++)
			{
				isXdigit = isxdigit(data[i], ref x);
				if (isXdigit)
				{
					r = r * 16 + x;
					n++;
				}
				if ((!isXdigit && n > 0) || n >= 2)
				{
					nResult++;
					Array.Resize(ref dt, nResult);
					dt[nResult - 1] = (byte)r;
					n = 0;
					r = 0;
				}
			}

			// text data must at least one block payload
			if (dt.Length > 16)
			{
				MemoryStream ms = new MemoryStream(dt);
				Rijndael crypto = Rijndael.Create();
				crypto.Padding = PaddingMode.None;
				CryptoStream cs = new CryptoStream(ms, crypto.CreateDecryptor(m_key, m_iv), CryptoStreamMode.Read);
				BinaryReader br = new BinaryReader(cs);

				long tm1 = 0, tm2 = 0, tmr = 0;

				try
				{
					// decrypt data
					tm1 = br.ReadInt64();
					tm2 = br.ReadInt64();
					tm2 = tm2 ^ (long) 0x0000000121212871;
					// compare to
					if (tm1 == tm2)
					{
						tmr = br.ReadInt64();
						tm2 = br.ReadInt64();
						tm2 = tm2 ^ (long) 0x0000000121212871;
						// compare again
						if (tm2 == tmr)
						{
							// data is consistent
							dt_from = DateTime.FromFileTime(tmr);
							// Matches EncData's order: the first pair holds the end time and the
							// second pair the start time.
							dt_to = DateTime.FromFileTime(tm1);
							ret = true;
						}
					}
				}
				catch
				{
				}
				finally
				{
					try
					{
						br.Close();
					}
					catch
					{
					}
					try
					{
						cs.Close();
					}
					catch
					{
					}
					try
					{
						ms.Close();
					}
					catch
					{
					}
				}
			}
			return ret;
		}

	}
}
