/*
 * Tracks licence seats for one product. The constructors set its limits (version ceiling, seat
 * count, validity window, level, param, platforms) from arguments, from another Product, or from
 * an XML node, and SaveXml writes the same eight elements back. Each client message goes through
 * Update. On shutdown it drops the client; otherwise it checks the client's clock and version,
 * grants a seat while the granted count is below m_lic_count, always records the client in
 * m_instances, and returns level and param by ref. Every list change made by Update or RemoveGuid
 * sets m_changed, which IsChanged reports once and then clears.
 */
namespace BelroLix
{
    using System;
    using System.ServiceModel;
    using  ArchestrA.Toolkit.AppDomainTest ;

    // Implements a simple licence class per product
    public class Product
    {
        /// <summary>
        /// IsProductID compares against this value, and the XML constructor leaves it null when
        /// there is no ProductID element.
        /// </summary>
        public string m_product_id;
        public int m_max_version;
        /// <summary>
        /// Seat cap: Update grants new ids only while m_granted_instances.Count is below this, so a
        /// value of 0 grants none.
        /// </summary>
        public int m_lic_count;
        /// <summary>
        /// Set whenever either instance list changes; only IsChanged clears it.
        /// </summary>
        private bool m_changed;
        /// <summary>
        /// True when both ids have the same length and match exactly, or match in every character
        /// but the last; ids of different lengths never match.
        /// </summary>
        public bool IsProductID( string product_id)
        {
            bool f = false;

            // Both this id and the argument must be non-null, since Length is read from each.
            int len = m_product_id.Length;

            if ( len ==  product_id.Length)
            {
                if( m_product_id == product_id)
                {
                    f = true;
                }
                else
                {   //try again removing the last bit
                    // Example: "ABC1" against "ABC2" compares "ABC" with "ABC" and passes; "ABC"
                    // against "ABCD" fails on length first.
                    len--;

                    // match all but last char only
                    if( m_product_id.Substring(0, len) == product_id.Substring(0,len))
                    {
                        f = true;
                    }
                }
            }

            return f;
        }
        public string GetLevel()
        {
            String q = "";

            // A negative level means nothing to report, so -1 yields an empty string and 3 yields
            // "3".
            if ( m_product_level >= 0)
            {   // only return non-negative licenese entitlements
                q = m_product_level.ToString(); 
            }

            return q;
        }
        public string GetParam()
        {
            String q = "";

            // Same rule as GetLevel, applied to the param value.
            if ( m_product_param >= 0)
            {   // only return non-negative licenese entitlements
                q = m_product_param.ToString(); 
            }

            return q;
        }
        /// <summary>
        /// IndexOf compares Guids by value with a linear scan.
        /// </summary>
        public static bool IsInList(System.Collections.Generic.List<Guid> l, Guid g)
        {
            bool f = false;
            int index = l.IndexOf(g);

            if (index >= 0)
            {
                f = true;
            }

            return f;
        }
        /// <summary>
        /// Returns true only when the Guid was absent and got appended, so this path never adds
        /// duplicates and the granted count equals the number of distinct ids.
        /// </summary>
        public static bool AddToList(System.Collections.Generic.List<Guid> l, Guid g)
        {
            bool f = false;
            int index = l.IndexOf(g);

            if (index < 0)
            {   // add if we can
                l.Add(g);
                f = true;
            }

            return f;
        }
        /// <summary>
        /// Returns true only if the Guid was present; Remove drops its first occurrence, the only
        /// one when entries come through AddToList.
        /// </summary>
        public static bool RemoveFromList(System.Collections.Generic.List<Guid> l, Guid g)
        {
            bool f = false;
            int index = l.IndexOf(g);

            if (index >= 0)
            {
                l.Remove(g);
                f = true;
            }

            return f;
        }
        /// <summary>
        /// A non-negative count opens a window from the host's current local time; for example, 12
        /// gives an end one year later, and AddMonths clamps the day at month end.
        /// </summary>
        public void UpdateTime(int months)
        {
            if ( months >= 0)
            {   // only do src life times
                m_start_time = DateTime.Now;
                m_end_time = m_start_time.AddMonths(months);
            }
            else
            {   // all others are perpetual
                // These extremes are sentinels: Update skips the matching time check, and
                // GetExpires returns an empty string.
                m_start_time = DateTime.MinValue;
                m_end_time = DateTime.MaxValue;
            }
        }
        /// <summary>
        /// Field initializers run before every constructor body, so these defaults remain whenever
        /// the XML constructor finds no matching element, and both lists start empty.
        /// </summary>
        public int m_platforms = -1;
        private DateTime m_start_time = DateTime.MinValue;
        private DateTime m_end_time = DateTime.MaxValue;
        public System.Collections.Generic.List<Guid> m_instances = new System.Collections.Generic.List<Guid>();
        private System.Collections.Generic.List<Guid> m_granted_instances = new System.Collections.Generic.List<Guid>();
        public int m_product_level = 1;
        public int m_product_param = 1;
        public Product(string id, int ver, int count, int months, int level, int param, int platforms )
        {
            m_product_level = level;
            m_product_param = param;
            m_platforms = platforms;

            m_product_id = id;
            m_max_version = ver;
            m_lic_count = count;
            UpdateTime(months);
        }
        /// <summary>
        /// The new object starts with empty instance lists and m_changed false, so no seat carries
        /// over from pfrom.
        /// </summary>
        public Product( Product pfrom)
        {
            // copy constructor. Will copy everything except what is granted
            m_product_level = pfrom.m_product_level;
            m_product_param = pfrom.m_product_param;

            m_product_id = pfrom.m_product_id;
            m_max_version = pfrom.m_max_version;
            m_lic_count = pfrom.m_lic_count;
            m_start_time = pfrom.m_start_time;
            m_end_time = pfrom.m_end_time;
            m_platforms = pfrom.m_platforms;
        }
        public string GetExpires()
        {
            string s = "";

            // A perpetual licence yields an empty string; otherwise the end date is formatted in
            // the current culture's short date pattern.
            if( m_end_time != DateTime.MaxValue)
            {
                s = m_end_time.ToShortDateString();
            }

            return s;
        }
        /// <summary>
        /// Read-and-clear: a second call returns false unless another list change happened in
        /// between.
        /// </summary>
        public bool IsChanged()
        {
            bool f = m_changed;

            if ( m_changed)
            {
                m_changed = false;  // reset after first test
            }

            return f;
        }
        /// <summary>
        /// Has the same effect as the shutdown branch of Update, but is driven by a bare id.
        /// </summary>
        public void RemoveGuid(Guid g)
        {
            if (RemoveFromList(m_instances, g))
            {
                m_changed = true;
            }
            if (RemoveFromList(m_granted_instances, g))
            {
                m_changed = true;
            }
        }
        public string GetInstanceCount()
        {
            // Formats as tracked/granted; for example, 3 tracked and 2 granted gives "3/2".
            return string.Format("{0}/{1}", m_instances.Count.ToString(), m_granted_instances.Count.ToString());
        }
        // Update this product with a message from the client
        public void Update(ClientMsgData cd, ref int level, ref int param)
        {
            bool pass = true;   // assume all criteria pass first

            // On shutdown, level and param are not written, so the caller keeps whatever values it
            // passed in.
            if (cd.m_shutdown)
            {   // remove instances that are shutting down
                if (RemoveFromList(m_granted_instances, cd.m_id))
                {
                    m_changed = true;
                }
                if (RemoveFromList(m_instances, cd.m_id))
                {
                    m_changed = true;
                }
            }
            else
            {   // Check start time if active
                // The window is tested against the time the client reports, not the host clock.
                if ((m_start_time != DateTime.MinValue) &&
                    (cd.m_local_time < m_start_time))
                {   // too soon
                    pass = false;
                }

                // Check ending time whenever.
                if ((m_end_time != DateTime.MaxValue) &&
                    (cd.m_local_time > m_end_time))
                {   // to late
                    pass = false;
                }
                // Enforce version restrictions.
                if (cd.m_product_version > m_max_version)
                {   
                    pass = false;
                }

                // A failing client loses any seat it held, which frees that seat for other clients
                // on later messages.
                if (!pass)
                {   // failed, no license
                    if (RemoveFromList(m_granted_instances, cd.m_id))
                    {
                        m_changed = true;
                    }
                }
                else
                {   // great, above criteria passed, do we have a seat to lease?
                    // An id that already holds a seat stays granted even when all seats are taken,
                    // because it remains in the list; with m_lic_count 2 and A and B granted, a
                    // new C is tracked but not granted.
                    if (m_granted_instances.Count < m_lic_count)
                    {   // add instance to license, maybe
                        if (AddToList(m_granted_instances, cd.m_id))
                        {
                            m_changed = true;
                        }
                    }
                }

                // Always track this instance
                if (AddToList(m_instances, cd.m_id))
                {   // Yup, its changed
                    m_changed = true;
                }

                // Granted ids get the product's level and param; any other id gets the demo or
                // refused codes below.
                if (IsInList(m_granted_instances, cd.m_id))
                {   // Get params for this one only if it is truly granted
                    level = m_product_level;
                    param = m_product_param;
                }
                else
                {   // can't serve this one, maybe it is demo mode
                    // Limit dem client to an hentire hour
                    if (cd.m_time_online.TotalSeconds < 3600.0)
                    {   // run demo mode
                        // Example: a client online for 1800 seconds gets level -1 and param 0; at
                        // 3600 seconds or more it gets -2 and -2.
                        level = -1;
                        param = 0;
                    }
                    else
                    {   // throw hands up and yell
                        level = -2;
                        param = -2;
                    }
                }
            }   // finish no shutdown
        }

        /// <summary>
        /// Each element is optional. A missing one keeps its default, so without LicenseCount the
        /// seat cap is 0. Non-numeric text makes int.Parse or long.Parse throw, leaving no object.
        /// </summary>
        public Product(System.Xml.XmlNode node)
        {
            System.Xml.XmlNode e = node.SelectSingleNode("ProductID");

            if (e != null)
            {
                m_product_id = e.InnerText;
            }

            e = node.SelectSingleNode("MaxVersion");

            if (e != null)
            {
                m_max_version = int.Parse(e.InnerText);
            }

            e = node.SelectSingleNode("LicenseCount");

            if (e != null)
            {
                m_lic_count = int.Parse(e.InnerText);
            }
            e = node.SelectSingleNode("StartTime");

            if (e != null)
            {
                // Times are stored as DateTime.ToBinary values, as SaveXml writes them, so
                // FromBinary restores the exact value and its Kind.
                long b = long.Parse(e.InnerText);
                m_start_time = DateTime.FromBinary(b);
            }
            e = node.SelectSingleNode("EndTime");

            if (e != null)
            {
                long b = long.Parse(e.InnerText);
                m_end_time = DateTime.FromBinary(b);
            }
            e = node.SelectSingleNode("Level");

            if (e != null)
            {
                m_product_level = int.Parse(e.InnerText);
            }
            e = node.SelectSingleNode("Param");

            if (e != null)
            {
                m_product_param = int.Parse(e.InnerText);
            }
            e = node.SelectSingleNode("Platforms");

            if (e != null)
            {
                m_platforms = int.Parse(e.InnerText);
            }
        }

        /// <summary>
        /// Appends eight child elements to node, whose OwnerDocument is used to create them.
        /// Calling this twice on one node duplicates them, and the XML constructor reads only the
        /// first of each through SelectSingleNode. Instance lists are not saved.
        /// </summary>
        public void SaveXml(System.Xml.XmlNode node)
        {
            System.Xml.XmlDocument doc = node.OwnerDocument;
            System.Xml.XmlNode e = doc.CreateNode(System.Xml.XmlNodeType.Element, "ProductID", "");
            node.AppendChild(e);
            System.Xml.XmlText t = doc.CreateTextNode(m_product_id);
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "MaxVersion", "");
            node.AppendChild(e);
            t = doc.CreateTextNode(m_max_version.ToString());
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "LicenseCount", "");
            node.AppendChild(e);
            t = doc.CreateTextNode(m_lic_count.ToString());
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "StartTime", "");
            node.AppendChild(e);
            // The MinValue and MaxValue sentinels are written as their binary values, so a
            // perpetual licence reloads as perpetual.
            t = doc.CreateTextNode(m_start_time.ToBinary().ToString());
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "EndTime", "");
            node.AppendChild(e);
            t = doc.CreateTextNode(m_end_time.ToBinary().ToString());
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "Level", "");
            node.AppendChild(e);
            t = doc.CreateTextNode(m_product_level.ToString());
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "Param", "");
            node.AppendChild(e);
            t = doc.CreateTextNode(m_product_param.ToString());
            e.AppendChild(t);

            e = doc.CreateNode(System.Xml.XmlNodeType.Element, "Platforms", "");
            node.AppendChild(e);
            t = doc.CreateTextNode(m_platforms.ToString());
            e.AppendChild(t);
        }
    }
}
