/*
 * Holds one database row's XML document together with its row id, XPath, an extra text column, and
 * create and update times, and combines such rows. Read fills an instance from the current
 * SqlDataReader row. ApplyChanges copies the changed fields from another instance and reparses.
 * Merge inserts another instance's XML at that instance's XPath through XmlHlp.InsertXPath. When
 * ApplyChanges or Merge changes m_xml_string they reload m_doc, and a successful insert rewrites
 * the string from m_doc.OuterXml.
 */
using System;
using System.Xml;

namespace ArchestrA.Toolkit.MergeObject
{
    public class OriginalDoc
    {
        public OriginalDoc()
        {
        }

        public bool Read(System.Data.SqlClient.SqlDataReader rd, ref String error_msg)
        {
            bool ok = false;

            // Expects the columns in this order: row id, XML, extra text, create time, update
            // time, XPath; GetSqlValues must fill every column.
            if (rd.FieldCount > 0)
            {
                object[] vals = new object[rd.FieldCount];
                if (rd.GetSqlValues(vals) == vals.Length)
                {
                    if (XmlHlp.IsAllValues(vals))
                    {
                        m_row_id = ((System.Data.SqlTypes.SqlInt32)vals[0]).Value;

                        try
                        {
                            // The XML column may be typed xml or a string type; if the cast to
                            // SqlXml fails, the column is read as SqlString instead.
                            m_xml_string = ((System.Data.SqlTypes.SqlXml)vals[1]).Value;
                        }
                        catch
                        {
                            m_xml_string = ((System.Data.SqlTypes.SqlString)vals[1]).Value;
                        }

                        m_spare = ((System.Data.SqlTypes.SqlString)vals[2]).Value;
                        m_create_time = ((System.Data.SqlTypes.SqlDateTime)vals[3]).Value;
                        m_update_time = ((System.Data.SqlTypes.SqlDateTime)vals[4]).Value;

                        m_xpath = ((System.Data.SqlTypes.SqlString)vals[5]).Value;

                        // The fields are assigned even when ok stays false; an empty XML value
                        // returns false without setting any error message.
                        if (m_xml_string != null && m_xml_string.Length > 0)
                        {
                            try
                            {
                                m_doc.LoadXml(m_xml_string);
                                ok = true;
                            }
                            catch (Exception exc)
                            {
                                error_msg = String.Format("Failed load XML \"{0}\". Error - {1}", m_xml_string, exc.Message);
                            }
                        }
                    }
                }
            }

            return ok;
        }

        public bool ApplyChanges(OriginalDoc newdoc, ref bool ok, ref String error)
        {
            bool bUpdate = false;

            // Only the row id, both times and the XML string are compared and copied; the XPath
            // and the extra column keep their old values.
            if (m_row_id != newdoc.m_row_id)
            {
                m_row_id = newdoc.m_row_id;
                bUpdate = true;
            }

            if (m_update_time != newdoc.m_update_time)
            {
                m_update_time = newdoc.m_update_time;
                bUpdate = true;
            }

            if (m_create_time != newdoc.m_create_time)
            {
                m_create_time = newdoc.m_create_time;
                bUpdate = true;
            }

            if (m_xml_string != newdoc.m_xml_string)
            {
                m_xml_string = newdoc.m_xml_string;
                bUpdate = true;
            }

            // Reparses only when something changed; for example, a newer update time alone sets
            // bUpdate and reloads the document. The return value says whether anything changed,
            // and ok says whether the XML loaded.
            if (bUpdate)
            {
                try
                {
                    m_doc.LoadXml(m_xml_string);
                    ok = true;
                }
                catch (Exception exc)
                {
                    ok = false;
                    error = String.Format("Failed load XML from \"{0}\", error - {1}", m_xml_string, exc.Message);
                }
            }
            else
            {
                ok = true;
            }

            return bUpdate;
        }

        /// <summary>
        /// The first merge into an empty document takes newdoc as the base and returns false. Later
        /// merges insert newdoc at its XPath; when fragments and master share one table, only for a
        /// different row id, so a row is not inserted into itself. Returns true only after a
        /// successful insert.
        /// </summary>
        public bool Merge(OriginalDoc newdoc, ref String error_msg, bool same_table)
        {
            bool ok = false;

            // An exception from LoadXml in this branch is not caught and reaches the caller.
            if (m_xml_string.Length == 0)
            {
                m_xml_string = newdoc.m_xml_string;
                m_create_time = DateTime.Now;
                m_update_time = m_create_time;
                m_doc.LoadXml(m_xml_string);
            }
            else
            {
                // A skipped row leaves ok false and error_msg unchanged.
                if (!same_table || m_row_id != newdoc.m_row_id)
                {
                    // insert
                    if (XmlHlp.InsertXPath(m_doc, newdoc.m_xpath, newdoc.m_xml_string))
                    {
                        m_update_time = DateTime.Now;
                        m_xml_string = m_doc.OuterXml;
                        error_msg = "";
                        ok = true;
                    }
                    else
                    {
                        error_msg = String.Format("Failed find XPath {0} in XML \"{1}\"", newdoc.m_xpath, m_doc.OuterXml);
                    }
                }
            }

            return ok;
        }

        public int m_row_id = 0;

        public DateTime m_create_time = DateTime.MinValue;
        public DateTime m_update_time = DateTime.MinValue;

        public String m_xpath = "";

        public String m_spare = "";

        public String m_xml_string = "";
        /// <summary>
        /// With XmlResolver set to null, LoadXml does not resolve external resources such as DTDs.
        /// </summary>
        public XmlDocument m_doc = new XmlDocument() { XmlResolver = null };
    }
}
