/*
 * Merges XML rows from a SQL Server source table into one working document, saves that document to
 * a destination table, and reports the outcome through runtime attributes. Execute signals
 * EVENT_RUN when the auto-merge interval has passed, and MergeNow signals it on request. RunEvent,
 * running on the merge thread, then calls MergeDoc. MergeDoc reconciles the working document with
 * the newest stored copy, merges each unmerged source row in update order, marks those rows and
 * writes the document back. Values set on the merge thread wait in ThAttributeAccess buffers under
 * a lock until Execute flushes them with Refresh, so RuntimeInitialize has to run before any pass,
 * and ConfigureDb supplies every table and column name the SQL is built from.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ArchestrA.Core;
using ArchestrA.Toolkit;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Xml;
using System.IO;

namespace ArchestrA.Toolkit.MergeObject
{
    /// <summary>
    /// Receives a message that AALog has already prefixed with its name; AALog keeps one of these
    /// for each of error, warning and info output.
    /// </summary>
    public delegate void AALogMsg(string strMsg);
    /// <summary>
    /// Looks up text for a phrase id, with def passed through to the handler as the fallback text.
    /// </summary>
    public delegate String AAGetText(String phraseId, String def);

    /// <summary>
    /// Runs merge passes on the merge thread and hands results back through buffered attributes.
    /// Every SQL statement here is assembled from the table and column names held in the fields
    /// below.
    /// </summary>
    public class XmlDbMerge : CTh
    {
        /// <summary>
        /// Event index passed to Signal and matched in RunEvent to start one merge pass.
        /// </summary>
        private const int EVENT_RUN = 1;

        /// <summary>
        /// Runtime used by Refresh and PutBool in Execute; it stays null until RuntimeInitialize.
        /// </summary>
        private RuntimeBase m_aa;
        /// <summary>
        /// Receives the working document text after each save attempt in SaveOriginalDoc.
        /// </summary>
        private ThAttributeAccess m_cur_xml;
        /// <summary>
        /// Set true only after a pass that merged, marked and saved rows; SetLastError and
        /// HandleException set it false.
        /// </summary>
        private ThAttributeAccess m_status;
        private ThAttributeAccess m_last_error;
        /// <summary>
        /// Written directly with PutBool rather than buffered, so it is only touched from Execute.
        /// </summary>
        private ThAttributeAccess m_MergeNow;

        private bool m_auto_merge = false;
        /// <summary>
        /// Set by DoneThread so the row loops in GetOriginalDocument and MergeDoc stop after their
        /// current row.
        /// </summary>
        private bool m_is_closing = false;
        /// <summary>
        /// Set at the end of every RunEvent pass and cleared by Execute; while it is true, MergeNow
        /// ignores requests.
        /// </summary>
        private bool m_merge_complete = false;

        /// <summary>
        /// Row ids of source rows merged in the current pass; they are drained into SetMergedRow
        /// calls before the document is saved.
        /// </summary>
        List<int> m_merged_rows = new List<int>();
        /// <summary>
        /// A single connection shared by all commands; ConnectDb opens it when needed, and
        /// DoneThread closes it and drops it.
        /// </summary>
        private SqlConnection m_conn = new SqlConnection();
        /// <summary>
        /// Working document that persists across passes; each pass first reconciles it with the
        /// newest stored copy through ApplyChanges.
        /// </summary>
        private OriginalDoc m_original = new OriginalDoc();

        private string m_node = "localhost";
        private string m_database = "XMLDB";
        private string m_table = "XMLStorage";
        private string m_dest_table = "ActiveXML";
        /// <summary>
        /// Written into the state column to flag a source row as done; GetNewDataSql skips rows
        /// that hold this value.
        /// </summary>
        private string m_merge_mark = "Merged";
        /// <summary>
        /// Seconds between automatic passes, compared in Execute.
        /// </summary>
        private int m_merge_interval = 10;
        /// <summary>
        /// After ConfigureDb, these column names hold bracket-escaped text.
        /// </summary>
        private string m_field_id = "ID";
        private string m_field_type = "Type";
        private string m_field_xpath = "SubKey";
        private string m_field_xml = "SourceXml";
        private string m_field_state = "Spare1";
        private string m_field_create_time = "created";
        private string m_field_update_time = "lastUpdated";
        private string m_field_rowid = "RowID";
        /// <summary>
        /// Together with m_used_type, selects this object's rows in both tables; RunEvent refuses
        /// to merge while either one is empty.
        /// </summary>
        private string m_used_id = "";
        private string m_used_type = "";
        /// <summary>
        /// MinValue makes the first Execute with auto-merge on signal a pass at once.
        /// </summary>
        private DateTime m_merge_time = DateTime.MinValue;

        private AALog m_log = null;
        /// <summary>
        /// SetLastError and HandleException call log without checking it, so it must not be null.
        /// </summary>
        public XmlDbMerge(AALog log)
            : base(3, "Merge Object")
        {
            m_log = log;
        }

        /// <summary>
        /// Reports exceptions from the thread base through the same error path as merge failures.
        /// </summary>
        protected override void OnRunException(string msg)
        {
            SetLastError("Exception in XML Merge thread " + msg);
        }

        /// <summary>
        /// Wraps each handle in a buffering ThAttributeAccess; SetLastError and the status writes
        /// depend on these, so this must run before any merge pass.
        /// </summary>
        public void RuntimeInitialize(RuntimeBase aa,
            AttributeHandle hCurrentXml, AttributeHandle hStatus, AttributeHandle hLastError,
            AttributeHandle hMergeNow)
        {
            m_aa = aa;
            m_cur_xml = new ThAttributeAccess(hCurrentXml);
            m_status = new ThAttributeAccess(hStatus);
            m_last_error = new ThAttributeAccess(hLastError);
            m_MergeNow = new ThAttributeAccess(hMergeNow);
        }

        /*
	 * 	This function is called by the configuration thread to update the database connection and automerge attributes
	 * */
        public void ConfigureDb(string node, string database, string table, string dest_table, 
            bool automerge, int merge_interval,
            string field_id, string field_type, string field_xpath, string field_xml, string field_state,
            string field_create_time, string field_update_time, string field_rowid, string used_id, string used_type)
        {
            // A new node or database name reaches the connection only when ConnectDb finds it not
            // open, because an open connection keeps its old string.
            m_node = node;
            m_database = database;
            m_table = table;
            m_dest_table = dest_table;
            // With an empty destination, the document is written back into the source table;
            // MergeDoc passes this case to Merge as the m_table == m_dest_table flag.
            if (m_dest_table.Length == 0)
            {
                m_dest_table = m_table;
            }
            m_auto_merge = automerge;
            m_merge_interval = merge_interval;
            // Escaping turns a name such as a]b into a]]b, so the SQL text [a]]b] still names that
            // single column.
            m_field_id = EscapeId(field_id);
            m_field_type = EscapeId(field_type);
            m_field_xpath = EscapeId(field_xpath);
            m_field_xml = EscapeId(field_xml);
            m_field_state = EscapeId(field_state);
            m_field_rowid = EscapeId(field_rowid);
            m_field_create_time = EscapeId(field_create_time);
            m_field_update_time = EscapeId(field_update_time);
            m_used_id = used_id;
            m_used_type = used_type;
        }

        /*
	 * Escapes a column name for use inside square brackets.
	 * */
        private static string EscapeId(string name)
        {
            // Null passes through unchanged, which makes the length checks in RunEvent throw;
            // HandleException then catches it.
            return name == null ? null : name.Replace("]", "]]");
        }

        /*  
	 * This function is called from the execute methond. It will refresh attribute states and 
	 * determine if a merge is required.
	 * */
        public void Execute()
        {
            // m_cur_xml is null until RuntimeInitialize, so nothing is pushed before then.
            if (m_cur_xml != null)
            {
                // Flushes the values the merge thread buffered; only current XML, status and last
                // error go through this step.
                m_cur_xml.Refresh(m_aa);
                m_status.Refresh(m_aa);
                m_last_error.Refresh(m_aa);

                // Clearing the flag re-arms MergeNow and drops the MergeNow attribute back to
                // false once a pass has ended, whether it succeeded or not.
                if (m_merge_complete)
                {
                    m_merge_complete = false;
                    m_MergeNow.PutBool(m_aa, false);
                }
            }

            if (m_auto_merge)
            {
                // With an interval of 10 and the last pass ending 11 seconds ago, 11 > 10 signals,
                // while exactly 10 seconds does not. m_merge_time only moves when MergeDoc
                // finishes, so each call until then signals again.
                DateTime now = DateTime.Now;
                TimeSpan diffTS = (now - m_merge_time);
                if (diffTS.TotalSeconds > m_merge_interval)
                {
                    m_merge_complete = false;
                    Signal(EVENT_RUN);
                }
            }
        }

        public void SetScanState(bool on)
        {
        }

        public void SetAutoMerge(bool on)
        {
            m_auto_merge = on;
        }

        /*
	 *	Trigger merge right away.
	 * */
        public void MergeNow()
        {
            // A request that arrives after a pass ends, but before the next Execute clears
            // m_merge_complete, is dropped.
            if (!m_merge_complete)
            {
                Signal(EVENT_RUN);
            }
        }

        /*
	 * If autoMerge is enabled the mergeing will occur on this interval
	 * */
        public void SetMergeInterval(int interval)
        {
            m_merge_interval = interval;
        }

        /*
	 *  Connect to the database.
	 * */
        protected bool ConnectDb()
        {
            bool ret = false;
            string connect_string = "";

            // Both names must be non-empty; otherwise no attempt is made and false is returned
            // with an error set.
            if (m_database.Length > 0 && m_node.Length > 0)
            {
                // Uses Windows integrated authentication, so the account running the process needs
                // access to the database.
                connect_string = string.Format("Integrated Security=SSPI;database={0};server={1}", m_database, m_node);

                try
                {
                    //		If the connection is not open then connect to the DB.
                    if (m_conn.State != ConnectionState.Open)
                    {
                        // Only reached when the connection is not open; an already open connection
                        // is reused as it is.
                        m_conn.ConnectionString = connect_string;
                        m_conn.Open();
                        ret = m_conn.State == ConnectionState.Open;
                    }
                    else
                    {
                        ret = true;
                    }
                }
                catch
                {
                    //		If an exception occured while connectin to the database return false and set the last error.
                    SetLastError(string.Format("Failed connect to {0}", connect_string));
                }
            }
            else
            {
                SetLastError(string.Format("Database name or SWL server node is not specified.")); ;
            }
            return ret;
        }

        /*
	 *		This function will get the latest state of the runtime ref from the runtime db
	 * */
        protected SqlCommand GetSelectOriginalDocStatement()
        {
            // Only the row stored at XPath "/" counts as the whole document; SaveOriginalDoc
            // inserts new rows with that same "/" value.
            string[] args = new string[] { "@aID", "@aType", "@XPath" };
            object[] values = new object[] { m_used_id, m_used_type, "/" };
            SqlCommand ret = null;

            // Reads the destination table newest update first. The column order rowid, xml, state,
            // created, updated, xpath matches GetNewDataSql, so both results go through the same
            // OriginalDoc.Read.
            string sql = string.Format("SELECT [{8}],[{4}],[{5}],[{6}],[{7}],[{3}] FROM {0} WHERE ([{1}]=@aID) AND ([{2}]=@aType) AND ([{3}]=@XPath) ORDER BY [{7}] DESC",
                m_dest_table,
                m_field_id,
                m_field_type,
                m_field_xpath,
                m_field_xml,
                m_field_state,
                m_field_create_time,
                m_field_update_time,
                m_field_rowid);

            ret = CreateReadSql(sql, ref args, ref values);

            return ret;
        }

        /*
	 * This function will retrieve the current orignial data from the database.
	 * 
	 * */
        protected bool GetOriginalDocument(OriginalDoc doc)
        {
            // Returns true only when a row was read into doc successfully.
            bool ret = false;
            if (ConnectDb())
            {
                SqlCommand cmd = GetSelectOriginalDocStatement();
                if (cmd != null)
                {
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader != null)
                    {
                        try
                        {
                            // The first row that Read accepts wins; each rejected row is reported
                            // and the next older row is tried.
                            while (reader.Read())
                            {
                                if (m_is_closing)
                                {
                                    break;
                                }

                                string error = "";
                                if (doc.Read(reader, ref error))
                                {
                                    ret = true;
                                    break;
                                }
                                else
                                {
                                    SetLastError(error);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            HandleException(e);
                        }
                        // The reader is closed and disposed both after success and after a caught
                        // exception.
                        reader.Close(); reader.Dispose(); reader = null;
                    }
                    cmd.Dispose(); cmd = null;
                }
            }
            return ret;
        }

        /*
	 * Create a SQL read command from the specified SQL text and the list of name-value pairs.
	 * 
	 * */
        protected SqlCommand CreateReadSql(string sql, ref string[] names, ref object[] dates)
        {
            // Also builds the UPDATE and INSERT commands, not only reads. Names and values are
            // paired by index, so values needs at least as many entries as names; AddWithValue
            // infers each SQL type from its value.
            SqlCommand ret = new SqlCommand(sql, m_conn);
            SqlParameterCollection sqlPM = ret.Parameters;
            sqlPM.Clear();

            for (int i = 0; i < names.Length; i++)
            {
                sqlPM.AddWithValue(names[i], dates[i]);
            }
            return ret;
        }

        /*
	 * Generate a SQL statement to query the specified table for all the rows of this id and type
	 *  that have not been marked as merged.
	 * */
        protected SqlCommand GetNewDataSql()
        {
            SqlCommand cmd = null;

            string[] args = new string[] { "@aID", "@aType", "@MergeMark" };
            object[] values = new object[] { m_used_id, m_used_type, m_merge_mark };

            // Returns unmerged rows oldest update first, so they are merged into the working
            // document in the order they were updated.
            string dataWhereClause = string.Format("SELECT [{8}],[{4}],[{5}],[{6}],[{7}],[{3}] FROM {0} WHERE ([{1}]=@aID) AND ([{2}]=@aType) AND ([{5}] <> @MergeMark) ORDER BY [{7}] ASC",
                    m_table,
                    m_field_id,
                    m_field_type,
                    m_field_xpath,
                    m_field_xml,
                    m_field_state,
                    m_field_create_time,
                    m_field_update_time,
                    m_field_rowid);

            cmd = CreateReadSql(dataWhereClause, ref args, ref values);
            return cmd;
        }

        /*
	 * This function takes the original data document and a single other data document and 
	 * merges it into the original. If the original was modified and couldnt be saved back 
	 * to the database the other new documents will be skipped.
	 * 
	 * Once a new document is succefully merged into the existing it will be marked as merged
	 * in the database so it will not be included with later merges.
	 * 
	 * If any modifications werer made successfull to the original all new rows will be marked 
	 * as such in the database.
	 * */
        protected bool MergeDoc()
        {
            // ret records that the working document changed and needs saving, merged records that
            // source rows were merged and all marked, and save_doc from ApplyChanges gates the
            // whole source-row phase.
            bool ret = false;
            bool merged = false;
            bool save_doc = false;
            if (ConnectDb())
            {
                //		Get the current original document
                OriginalDoc latest_orignal = new OriginalDoc();
                // When no stored document can be read, save_doc stays false and the pass does
                // nothing beyond updating the merge time.
                if (GetOriginalDocument(latest_orignal))
                {
                    string error = "";
                    // ApplyChanges reports through save_doc whether the pass may continue; its
                    // error text is published only when it refuses.
                    if (m_original.ApplyChanges(latest_orignal, ref save_doc, ref error))
                    {
                        ret = true;
                    }
                    if (!save_doc)
                    {
                        SetLastError(error);
                    }
                }

                if (save_doc)
                {

                    // Starts each pass with an empty list of merged rows.
                    m_merged_rows.Clear();

                    SqlCommand cmd = GetNewDataSql();
                    if (cmd != null)
                    {
                        SqlDataReader reader = cmd.ExecuteReader();
                        try
                        {
                            while (reader.Read())
                            {
                                if (m_is_closing)
                                {
                                    break;
                                }

                                string error = "";

                                OriginalDoc doc = new OriginalDoc();
                                if (doc.Read(reader, ref error))
                                {

                                    error = "";
                                    // The last argument tells Merge whether the source and
                                    // destination are the same table.
                                    if (m_original.Merge(doc, ref error, m_table == m_dest_table))
                                    {
                                        // Only rows that merged are recorded, so a row that fails
                                        // stays unmarked and is offered again on the next pass.
                                        m_merged_rows.Add(doc.m_row_id);
                                        ret = true;
                                        merged = true;
                                    }
                                    else if (error.Length > 0)
                                    {
                                        SetLastError(error);
                                    }
                                }
                                else if (error.Length > 0)
                                {
                                    SetLastError(error);
                                }
                                doc = null;
                            }
                        }
                        catch (Exception e)
                        {
                            HandleException(e);
                        }
                        reader.Close(); reader.Dispose(); reader = null;
                    }

                    cmd.Dispose(); cmd = null;

                    //	Mark the newer data as merged and save the original doc.
                    while (m_merged_rows.Count > 0)
                    {
                        // Rows are marked one at a time. A failed mark clears merged, which keeps
                        // status from going true, although the document is still saved when ret
                        // holds.
                        int id = m_merged_rows[0];
                        m_merged_rows.RemoveAt(0);
                        if (!SetMergedRow(id))
                        {
                            merged = false;
                        }
                    }

                    // The save happens when ApplyChanges or any Merge succeeded; status is set
                    // true only if the save worked and rows were merged and marked.
                    if (ret && SaveOriginalDoc())
                    {
                        if (merged)
                        {
                            m_status.SetNewBool(true);
                        }
                    }

                }
            }
            // Also reached when ConnectDb fails or no stored document is found, so the auto-merge
            // interval restarts after those attempts too.
            m_merge_time = DateTime.Now;
            return merged;
        }

        /*
	 * This function saves the original doc back to the database by either updating the original
	 * row or creating a new one in the destination table.
	 * 
	 * */
        protected bool SaveOriginalDoc()
        {
            bool ret = false;
            string[] args;
            object[] values;

            string sql;
            // A positive row id means the document came from an existing destination row, which is
            // updated in place; otherwise a new row is inserted at XPath "/".
            if (m_original.m_row_id > 0)
            {
                //		We are going to update the existing row in the database.
                args = new string[] { "@aXML", "@aUpdateTime", "@aID" };
                values = new object[] { m_original.m_xml_string, m_original.m_update_time, m_original.m_row_id };

                sql = string.Format("UPDATE [{0}] SET [{2}]=@aXML, [{3}]=@aUpdateTime WHERE [{1}] = @aID", m_dest_table,
                    m_field_rowid,
                    m_field_xml, m_field_update_time);
            }
            else
            {
                //		We are going to create a new row
                args = new string[] { "@aID", "@aType", "@aXML", "@aCreateTime", "@aUpdateTime", "@aXpath" };
                values = new object[] { 
                    m_used_id, m_used_type, 
                    m_original.m_xml_string, 
                    m_original.m_create_time, 
                    m_original.m_update_time,
                    "/"};

                // Only these six columns are written; the state and row id columns are not part of
                // the insert.
                sql = string.Format("INSERT INTO [{0}] ([{1}],[{2}],[{3}],[{4}],[{5}],[{6}]) VALUES (@aID, @aType, @aXML, @aCreateTime, @aUpdateTime, @aXpath)", m_dest_table,
                        m_field_id,
                        m_field_type,
                        m_field_xml,
                        m_field_create_time,
                        m_field_update_time,
                        m_field_xpath

                        );
            }

            SqlCommand cmd = CreateReadSql(sql, ref args, ref values);

            if (cmd != null)
            {
                // The current XML attribute is set after this attempt whether or not the statement
                // succeeded.
                try
                {
                    cmd.ExecuteNonQuery();
                    ret = true;
                }
                catch (Exception e)
                {
                    // The verb is the SQL text up to its first space, so the message reads "Failed
                    // UPDATE original data!..." or "Failed INSERT original data!...".
                    SetLastError(string.Format("Failed {0} original data! Error {1}.", sql.Substring(0, sql.IndexOf(' ')), e.Message));
                }

                //		Update the Last XML attribute
                m_cur_xml.SetNewString(m_original.m_xml_string);

                cmd.Dispose();
            }
            return ret;
        }

        /*
	 * 	This function will mark the source row as merged.
	 * */
        protected bool SetMergedRow(int id)
        {
            bool ret = false;
            string[] args = new string[] { "@MergedID", "@aRowID" };
            object[] values = new object[] { m_merge_mark, id };

            // Writes the merge mark into the state column of the source row, which keeps
            // GetNewDataSql from returning that row again.
            String sql = string.Format("UPDATE {0} SET [{1}]=@MergedID WHERE [{2}] = @aRowID", m_table, m_field_state, m_field_rowid);
            SqlCommand cmd = CreateReadSql(sql, ref args, ref values);
            if (cmd != null)
            {
                try
                {
                    cmd.ExecuteNonQuery();
                    ret = true;
                }
                catch
                {
                    SetLastError("Failed set row as merged.");
                }
                cmd.Dispose(); cmd = null;

            }
            return ret;
        }

        /// <summary>
        /// Usually runs on the merge thread. The log call happens at once, but the error text and
        /// the false status only reach the runtime at the next Execute.
        /// </summary>
        protected void SetLastError(string err)
        {
            m_log.Error(err);
            m_last_error.SetNewString(err);
            m_status.SetNewBool(false);
        }

        protected override bool OnTimeout()
        {
            // Keeps the base class behaviour.
            return base.OnTimeout();
        }

        /*
	 * This function will execute the merge function if the event is signalling a merge request.
	 * */
        protected override bool RunEvent(int idx)
        {
            switch (idx)
            {
                case EVENT_RUN:
                    {
                        try
                        {
                            // m_database is not in this list because ConnectDb checks it; a null
                            // column name makes this check throw into HandleException.
                            if (m_used_id.Length > 0 && m_used_type.Length > 0
                                && m_table.Length > 0 && m_dest_table.Length > 0 && m_node.Length > 0
                                && m_field_xpath.Length > 0 && m_field_xml.Length > 0 && m_field_update_time.Length > 0
                                && m_field_type.Length > 0 && m_field_state.Length > 0 && m_field_rowid.Length > 0
                                && m_field_id.Length > 0 && m_field_create_time.Length > 0)
                            {
                                MergeDoc();
                            }
                            else
                            {
                                SetLastError("Database is not configured properly.");
                            }
                        }
                        catch (Exception e)
                        {
                            HandleException(e);
                        }

                        // Set even after errors, so Execute resets MergeNow and later requests can
                        // signal again.
                        m_merge_complete = true;
                    }
                    break;
            }

            // Returns true for every index, including ones with no case.
            return true;
        }

        /*
	 * This function will be executed after the thread is first started before any signals are executed.
	 * */
        protected override bool InitThread()
        {
            try
            {
                // A failed first connection is only reported; each MergeDoc calls ConnectDb again.
                ConnectDb();
            }
            catch (Exception e)
            {
                HandleException(e);
            }


            return true;
        }

        protected void HandleException(Exception ex)
        {
            // The log gets the message, source and stack trace, while the attribute only gets a
            // generic text.
            m_log.Error(string.Format("Exception caught : {0}, Source {1}, Stakc trace: {2}",
                ex.Message, ex.Source, ex.StackTrace));
            m_last_error.SetNewString("Exception caught.");
            m_status.SetNewBool(false);
        }

        /*
	 * This function is executed before the thread signals are disabled.
	 */
        protected override void DoneThread()
        {
            if (m_conn != null)
            {
                // Set before closing, so a merge loop still reading rows stops after its current
                // row.
                m_is_closing = true;
                try
                {
                    m_conn.Close();
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
                m_conn = null;
            }
        }
    }

    /// <summary>
    /// Buffers one pending value for an attribute, so any thread can set it under a lock and the
    /// execute side writes it with Refresh. Only the last value set before a Refresh is written.
    /// </summary>
    public class ThAttributeAccess : MBAttributeAccess
    {
        bool m_changed = false;
        /// <summary>
        /// Keeps the last value after Refresh clears m_changed, which IncInt builds on.
        /// </summary>
        object m_obj = null;

        public ThAttributeAccess(AttributeHandle h)
            : base(h)
        { }

        public void SetNewString(string s)
        {
            lock (this)
            {
                m_obj = s;
                m_changed = true;
            }
        }

        public void Refresh(RuntimeBase aa)
        {
            lock (this)
            {
                // Nothing is written unless a Set call happened since the last Refresh.
                if (m_changed)
                {
                    if (m_obj is String[])
                    {
                        String[] strs = m_obj as String[];
                        // The element count is set first, then elements are written with 1-based
                        // indexes, so a 3-string array fills elements 1 to 3.
                        aa.SetNumElements(m_attr_id, m_prim_id, strs.Length);
                        for (int i = 0; i < strs.Length; i++)
                        {
                            PutString(aa, i + 1, strs[i]);
                        }
                    }
                    else if (m_obj is String)
                    {
                        PutString(aa, m_obj as String);
                    }
                    else if (m_obj is bool)
                    {
                        PutBool(aa, (bool)m_obj);
                    }
                    else if (m_obj is int)
                    {
                        PutInteger(aa, (int)m_obj);
                    }
                    // A null set through SetNewString or SetNewStrings matches no branch and is
                    // dropped without a write.
                    m_changed = false;
                }
            }
        }

        /// <summary>
        /// Counts from the last value given to this wrapper, not from the attribute's runtime
        /// value; with no int held yet, the first call writes 1.
        /// </summary>
        public void IncInt()
        {
            lock (this)
            {
                int n = 0;

                if (m_obj is int)
                    n = (int)m_obj;

                n++;
                m_obj = n;
                m_changed = true;

            }
        }

        public void SetNewInt(int val)
        {
            lock (this)
            {
                m_obj = val;
                m_changed = true;
            }
        }

        public void SetNewStrings(String[] strs)
        {
            lock (this)
            {
                m_obj = strs;
                m_changed = true;
            }
        }

        public void SetNewBool(bool val)
        {
            lock (this)
            {
                m_obj = val;
                m_changed = true;
            }
        }
    }

    /// <summary>
    /// Static helpers that serialize XML to indented text and place or replace nodes in a document
    /// by XPath.
    /// </summary>
    public class XmlHlp
    {
        /*
	 * This function retrieves the XML structure of the specified xml document object.
	 * */
        static public string GetDocXML(XmlNode doc)
        {
            MemoryStream fs = new MemoryStream();
            // Encoding.Unicode writes UTF-16 little-endian with a two-byte byte order mark at the
            // start.
            XmlTextWriter wrt = new XmlTextWriter(fs, System.Text.Encoding.Unicode);
            wrt.Formatting = Formatting.Indented;
            wrt.Indentation = 4;
            wrt.IndentChar = ' ';
            doc.WriteTo(wrt);
            wrt.Flush();
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            byte[] bytes = fs.ToArray();

            string ret = "";

            // Starting at 2 skips that mark. Each following pair is low byte then high byte, so
            // 0x41,0x00 gives 'A'.
            int i = 2;
            while (i < bytes.Length)
            {
                int c = (((int)bytes[i + 1]) << 8) | bytes[i];
                ret += (char)c;

                i += 2;
            }
            return ret;
        }

        /*
	 * This function will get the complete XPath for the specified node based on the
	 * XML document it is from, including its path back to the root or document element.
	 * A node without a parent yields "/".
	 * 
	 * */
        static public string GetNodeXpath(XmlNode node)
        {
            // The path holds names only, with no positions, so same-named siblings share a path
            // and SelectSingleNode picks the first of them.
            string ret = "";

            if (node.ParentNode == null)
            {
                ret = "/";
            }

            // Stops at the node whose parent is null, the document itself, so an element b inside
            // root a gives "/a/b".
            while (node != null && node.ParentNode != null)
            {
                ret = "/" + node.Name + ret;
                node = node.ParentNode;
            }
            return ret;
        }

        /*
	 * This function determines whether the new XML part is a whole document, that is whether
	 * its root node has the same name as the root node of the original. An empty original
	 * always counts as a whole document.
	 * */
        static public bool IsWholeDocument(XmlDocument original, XmlDocument new_part)
        {
            bool ret = false;

            if (original.FirstChild != null)
            {
                // Compares only the names of the first children of the two documents.
                string orig_root = original.FirstChild.Name;

                if (new_part.FirstChild != null && new_part.FirstChild.Name == orig_root)
                {
                    //	This is probably a whole document, so in this case we need to replace the document
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /*
	 * This function will insert a new node in the specificed location provided its parent exists.
	 * */
        static public bool InsertXPath(XmlDocument node, string xpath, string new_xml)
        {
            bool ret = false;

            XmlDocument new_doc = new XmlDocument();
            // LoadXml throws on malformed text, and the exception leaves this method.
            new_doc.LoadXml(new_xml);

            if (new_doc.FirstChild != null)
            {
                //	Is this a whole document
                if (IsWholeDocument(node, new_doc))
                {
                    // Takes the node at the same XPath from the new document; if the new document
                    // lacks it, nothing changes and false is returned.
                    XmlNode selected_node = new_doc.SelectSingleNode(xpath);
                    if (selected_node != null)
                    {
                        string parent_xpath = xpath;
                        XmlNode parent_node = null;

                        //	try to find the exact parent of the node we are replacing or the current parent.
                        parent_node = node.SelectSingleNode(parent_xpath);

                        // Despite its name, parent_node holds the node at xpath in the original
                        // when that node exists.
                        if (parent_node == null)
                        {
                            //	Keep trying to find the immediate existing parent
                            while (parent_node == null && selected_node.ParentNode != null)
                            {
                                parent_xpath = GetNodeXpath(selected_node.ParentNode);
                                parent_node = node.SelectSingleNode(parent_xpath);
                                if (parent_node == null)
                                {
                                    selected_node = selected_node.ParentNode;
                                }
                            }

                            if (parent_node != null && selected_node != null)
                            {

                                XmlNode imported_node = node.ImportNode(selected_node, true);
                                if (imported_node != null)
                                {
                                    parent_node.AppendChild(imported_node);
                                    ret = true;
                                }
                            }
                        }
                        else
                        {
                            //	The parent already exists so just replace the node
                            XmlNode imported_node = node.ImportNode(selected_node, true);
                            if (imported_node != null)
                            {
                                // Replacing through the found node's own parent swaps the old
                                // subtree for the new one; at the root, that parent is the
                                // document, so the whole root element is replaced.
                                XmlNode grand_parent = parent_node.ParentNode;
                                if (grand_parent != null)
                                {
                                    grand_parent.ReplaceChild(imported_node, parent_node);
                                    ret = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For a fragment, the document element of new_xml replaces whatever node sits
                    // at xpath.
                    ret = ReplaceXPath(node, xpath, new_xml);
                }
            }

            return ret;
        }

        /*
	 * This function will repalce an existing node with the document element of the new xml
	 * provided a node exists at the specified XPath.
	 * */
        static public bool ReplaceXPath(XmlDocument node, string xpath, string new_xml)
        {
            bool ret = false;

            // The target must already exist and have a parent; otherwise nothing changes and false
            // is returned.
            XmlNode selected_node = node.SelectSingleNode(xpath);
            if (selected_node != null)
            {
                XmlDocument new_doc = new XmlDocument();
                new_doc.LoadXml(new_xml);
                if (new_doc.FirstChild != null)
                {
                    XmlNode new_documentNode = new_doc.DocumentElement;
                    XmlNode imported_node = node.ImportNode(new_documentNode, true);
                    if (imported_node != null)
                    {
                        XmlNode parent = selected_node.ParentNode;
                        if (parent != null)
                        {
                            parent.ReplaceChild(imported_node, selected_node);
                            ret = true;
                        }
                    }

                }
            }

            return ret;
        }

        /*
	 * This function will determine if all of the values in an array are not null or empty.
	 * */
        static public bool IsAllValues(object[] values)
        {
            // A null array yields false, and an empty array yields true.
            bool ret = false;
            if (values != null)
            {
                ret = true;
                for (int i = 0; i < values.Length && ret != false; i++)
                {
                    if (values[i] != null)
                    {
                        // Each non-null element must implement INullable, as SqlTypes values do;
                        // any other type makes this cast throw.
                        if (((INullable)values[i]).IsNull)
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }

            return ret;
        }
    }

    /// <summary>
    /// Passes messages to optional delegates, prefixing each with the name given to SetName.
    /// </summary>
    public class AALog
    {
        AALogMsg m_error;
        AALogMsg m_warning;
        AALogMsg m_info;
        AAGetText m_gt;
        String m_name = "";


        public AALog(AALogMsg e, AALogMsg w, AALogMsg i, AAGetText gt)
        {
            m_error = e;
            m_warning = w;
            m_info = i;
            m_gt = gt;
        }

        public String GetText(String phraseId, String def)
        {
            // Without a lookup delegate, the phrase id itself is returned and def goes unused.
            String text = phraseId;

            if (m_gt != null)
            {
                text = m_gt(phraseId, def);
            }
            return text;
        }

        public void SetName(String name)
        {
            m_name = name;
        }

        public void Error(String msg)
        {
            // Empty messages and missing delegates are skipped without output. For the name Tank1
            // and message x, the delegate receives "GSM.Tank1: x".
            if (m_error != null && msg.Length > 0)
            {
                m_error(String.Format("GSM.{0}: {1}", m_name, msg));
            }
        }

        public void Warning(String msg)
        {
            if (m_warning != null && msg.Length > 0)
            {
                m_warning(String.Format("GSM.{0}: {1}", m_name, msg));
            }
        }

        public void Info(string msg)
        {
            if (m_info != null && msg.Length > 0)
            {
                m_info(String.Format("GSM.{0}: {1}", m_name, msg));
            }
        }
    }
}
