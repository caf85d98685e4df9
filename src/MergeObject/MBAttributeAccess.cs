/*
 * Wraps one attribute of an application object as an attribute id and primitive id pair, and
 * forwards typed reads and writes on it to a RuntimeBase. A constructor resolves the pair once,
 * from a name, a child path or a ready handle. Every accessor then passes the stored ids, with the
 * RuntimeBase supplied on each call. A zero in either id marks the attribute as not connected:
 * IsConnected reports this, and the name-based constructors flag it in the text that GetName
 * returns.
 */
using System;
using System.Text;
using ArchestrA.Core;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.MergeObject
{
    #region Attribute Access Helper - Data Type Agnostic
    public class MBAttributeAccess
    {
        protected short m_attr_id = 0;
        protected short m_prim_id = 0;
        protected String m_name = "";
        /// <summary>
        /// Tries three names in turn until the attribute id is nonzero; for "Status" these are
        /// "Status", then "me.Status", then "myobject.Status". If all three fail, m_name keeps the
        /// last form with "&lt;no conn&gt;" appended.
        /// </summary>
        public MBAttributeAccess(RuntimeBase aaobject, String name)
        {
            m_name = name;
            AttributeHandle h = aaobject.GetAttributeHandle(m_name);
            if (h.shAttributeId == 0)
            {
                m_name = "me." + name;
                h = aaobject.GetAttributeHandle(m_name);
                if (h.shAttributeId == 0)
                {
                    m_name = "myobject." + name;
                    h = aaobject.GetAttributeHandle(m_name);
                }
            }

            m_attr_id = h.shAttributeId;
            m_prim_id = h.shPrimitiveId;

            if (m_attr_id == 0 || m_prim_id == 0)
            {
                m_name += "<no conn>";
            }
        }

        /// <summary>
        /// Takes the ids as given, with no check; the name only shows the numbers, for example
        /// "Attr:5 Prim:2".
        /// </summary>
        public MBAttributeAccess(AttributeHandle h)
        {
            m_attr_id = h.shAttributeId;
            m_prim_id = h.shPrimitiveId;
            m_name = String.Format("Attr:{0} Prim:{1}", m_attr_id, m_prim_id);
        }

        /// <summary>
        /// Builds the path "myobject.&lt;child&gt;.&lt;name&gt;" and does not fall back to other
        /// prefixes.
        /// </summary>
        public MBAttributeAccess(RuntimeBase aaobject, String child, String name)
        {
            m_name = "myobject." + child + "." + name;

            AttributeHandle h = aaobject.GetAttributeHandle(m_name);

            m_attr_id = h.shAttributeId;
            m_prim_id = h.shPrimitiveId;

            if (m_attr_id == 0 || m_prim_id == 0)
            {
                m_name += "<no conn>";
            }
        }

        public void SetNumElements(RuntimeBase aa, int num)
        {
            aa.SetNumElementsEx(m_attr_id, m_prim_id, num);
        }

        public void PutString(RuntimeBase aa, int idx, String str)
        {
            aa.PutString(m_attr_id, m_prim_id, idx, str);
        }

        public bool PutString(RuntimeBase aa, String str)
        {
            return aa.PutString(m_attr_id, m_prim_id, str);
        }

        public void PutDouble(RuntimeBase aa, double val)
        {
            aa.PutDouble(m_attr_id, m_prim_id, val);
        }

        /// <summary>
        /// Writes the value twice: first without extras, then again with the given timestamp and
        /// with the quality converted to CMxDataQuality.
        /// </summary>
        public void PutDouble(RuntimeBase aa, double val, DataQuality q, DateTime t) 
        {
            aa.PutDouble(m_attr_id, m_prim_id, val);

            CMxDataQuality qc = new CMxDataQuality(q);
            aa.PutDouble(m_attr_id, m_prim_id, val, t, qc);
        }

        public void PutDouble(RuntimeBase aa, int idx, double val)
        {
            aa.PutDouble(m_attr_id, m_prim_id, idx, val);
        }

        /// <summary>
        /// Writes an array into 1-based elements. If the attribute's element count differs from the
        /// array length, bExpand first resizes the attribute to match; without bExpand nothing is
        /// written. For example, three values into a five-element attribute with bExpand false
        /// write nothing. A null array counts as length 0, and a failure on one element is
        /// swallowed so the remaining elements are still written.
        /// </summary>
        public void PutDouble(RuntimeBase aa, double[] val, bool bExpand)
        {
            int count = 0;
            if (val != null)
            {
                count = val.Length;
            }

            int size = aa.GetNumElements(m_attr_id, m_prim_id);
            if (size != count)
            {
                if (bExpand)
                {
                    aa.SetNumElements(m_attr_id, m_prim_id, count);
                    size = count;
                }
            }

            if (size == count)
            {
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        aa.PutDouble(m_attr_id, m_prim_id, i + 1, val[i]);
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void PutInteger(RuntimeBase aa, int val)
        {
            aa.PutInteger(m_attr_id, m_prim_id, val);
        }

        public bool PutBool(RuntimeBase aa, bool val)
        {
            return aa.PutBoolean(m_attr_id, m_prim_id, val);
        }

        public bool GetBool(RuntimeBase aa)
        {
            bool val = false;
            aa.GetBoolean(m_attr_id, m_prim_id, out val);
            return val;
        }

        public double GetDouble(RuntimeBase aa)
        {
            double val = 0;
            aa.GetDouble(m_attr_id, m_prim_id, out val);

            return val;
        }

        public String GetString(RuntimeBase aa)
        {
            String val = "";
            aa.GetString(m_attr_id, m_prim_id, out val);

            return val;
        }

        public String[] GetStringArray(RuntimeBase aa)
        {
            // return empty array if not connected
            String[] arr = new String[0];
            // An attribute that is not connected yields an empty array without any call to the
            // runtime.
            if (m_attr_id != 0 && m_prim_id != 0)
            {
                int size = aa.GetNumElements(m_attr_id, m_prim_id);
                Array.Resize(ref arr, size);
                for (int i = 0; i < size; i++)
                {
                    String val = "";
                    // Elements are read with indexes 1 to size; any element whose read reports
                    // failure becomes an empty string.
                    if (aa.GetString(m_attr_id, m_prim_id, i + 1, out val))
                    {
                        arr[i] = val;
                    }
                    else
                    {
                        arr[i] = "";
                    }
                }
            }
            return arr;
        }
        public int GetInteger(RuntimeBase aa)
        {
            int val = 0;
            aa.GetInteger(m_attr_id, m_prim_id, out val);

            return val;
        }

        public DateTime GetTime(RuntimeBase aa)
        {
            DateTime t = DateTime.MinValue;
            aa.GetTime(m_attr_id, m_prim_id, out t);
            return t;
        }

        public void PutTime(RuntimeBase aa, DateTime val)
        {
            aa.PutTime(m_attr_id, m_prim_id, val);
        }

        public void PutDuration(RuntimeBase aa, TimeSpan val)
        {
            aa.PutElapsedTime(m_attr_id, m_prim_id, val);
        }

        public String GetName()
        {
            return m_name;
        }

        public bool IsConnected()
        {
            // This is the same test that appends "<no conn>" to the name, although the handle
            // constructor does not mark its name.
            return (m_attr_id != 0 && m_prim_id != 0);
        }
    }
    #endregion
}
