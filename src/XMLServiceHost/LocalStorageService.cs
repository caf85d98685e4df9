/*
 * Keeps XML documents in SQL tables and keeps in-memory license counts for running instances,
 * platforms and equipments, behind the ILocalStorage contract. Each document method reads the
 * serviceInfo object stored in the AppDomain under "ServiceInfo" through openCon when no open
 * SQLComm exists. It then fills parallel key, SQL type, length and value arrays for a
 * parameterized query against the table named by Storage, which safe_Storage passes through or
 * bracket-quotes. Reads come back as FOR XML PATH rows, which are unwrapped into one document or
 * regrouped under a Rows element. SaveDocument first looks for a matching row and then either
 * inserts or builds an UPDATE from the non-empty fields. License limits and used counts live in
 * cglobal_Parameters, where a limit of -1 turns the check off; a count of distinct XML Definition
 * types gates inserts of new types, and the read methods rerun that count while
 * bool_License_Read_XML_Definitions is set.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using System.Text.RegularExpressions;
using ArchestrA.Toolkit.AppDomainTest;
using ArchestrA.XmlWrapper;

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// Service object whose fields are set up by the private constructor from AppDomain data and
    /// refreshed by openCon. SQLComm_TheComm and the license registries are shared by every method
    /// on the same instance.
    /// </summary>
    internal class LocalStorageService : ILocalStorage
    {
        #region "private data members"
        /// <summary>
        /// Source of the DB settings (bool_Cfg_DB_Enabled, server, database, credentials) and of
        /// the logger. openCon reloads it from the "ServiceInfo" AppDomain entry on every reopen,
        /// so changes made there take effect on the next connection.
        /// </summary>
        private serviceInfo serviceInfo_WCFService = null;
        /// <summary>
        /// Logger taken from serviceInfo. Each catch block writes through it, so the constructor
        /// must have set it before any method runs.
        /// </summary>
        private wwLog wwLog_Adv_Logging_For_WW = null;
        
        
        private XML_File_Storage XML_File_Storage_Inst = null;

        /// <summary>
        /// Connection wrapper that openCon replaces on each reopen. Most methods close it before
        /// returning, so the next call finds bool_IsConnectionOpen false and opens a new one. It
        /// stays null while the DB is disabled in serviceInfo.
        /// </summary>
        private ArchestrA.Toolkit.AppDomainTest.SQLComm SQLComm_TheComm = null;
        
        /// <summary>
        /// Registry of licensed equipments, built in the constructor with the logger.
        /// Register_Equipment and UnRegister_Equipment keep int_Used_Equipments equal to its
        /// Count().
        /// </summary>
        private licensed_Equipments licensed_Equipments_ = null;
        /// <summary>
        /// Registry of licensed platforms. Its installed-on count is what Register_Platform
        /// compares against int_Limit_Platforms.
        /// </summary>
        private licensed_Platforms licensed_Platforms_ = null;

        /// <summary>
        /// Names of registered instances. Register_Instance adds a name only when it is absent, so
        /// each name appears at most once through that path, and Count is the used figure set into
        /// int_Used_Instances.
        /// </summary>
        public List<string> List_String_Licenced_Running_Instances = new List<string>();

        /// <summary>
        /// Returns the table name unchanged when every character is a letter, digit, underscore,
        /// dot, bracket or '#'. Otherwise it wraps the name in brackets and doubles each ']'. For
        /// example "Docs" stays "Docs", "My Docs" becomes "[My Docs]" and "a]b c" becomes "[a]]b
        /// c]". A null name returns null.
        /// </summary>
        private string safe_Storage(string string_Storage)
        {
            // The '*' quantifier also matches the empty string, so "" is returned as is rather
            // than bracketed.
            if (string_Storage == null || Regex.IsMatch(string_Storage, @"^[A-Za-z0-9_\.\[\]#]*$"))
                return string_Storage;
            return "[" + string_Storage.Replace("]", "]]") + "]";
        }
        
        /// <summary>
        /// Returns false only when the stored count of distinct Type values is above
        /// int_Limit_XMLDefinitions. Every other outcome returns true, including a disabled limit,
        /// a null count and errors. With a limit of 5, a count of 6 returns false and a count of 5
        /// passes. It also sets bool_License_Read_XML_Definitions, which decides whether the read
        /// methods call it again.
        /// </summary>
        private bool check_XMLDefinitions_Limit(bool bool_Forced_Check,  string string_Storage, string string_Definition_Name)
        {
            
            try
            {
                object Param = null;
                // A limit of -1 means no XML Definition limit; the else branch handles that case.
                if (cglobal_Parameters.int_Limit_XMLDefinitions > -1)
                {


                    try
                    {
                        // check_Is_This_New_XMLDefinition returns true when the type already has a
                        // row. A non-forced check (from SaveDocument) therefore counts only for
                        // types not yet stored, while the forced check from the read methods
                        // always counts.
                        if (bool_Forced_Check || !check_Is_This_New_XMLDefinition( string_Storage,string_Definition_Name))
                        {

                            // The count is read before any insert of the new type, so it reflects
                            // the types already stored. The cast at the next step expects the
                            // scalar to be a boxed int.
                            Param = SQLComm_TheComm.execQScalar("select count (distinct Type) from " + safe_Storage(string_Storage), "XMLDefinitions");
                            if (Param != null)
                            {
                                cglobal_Parameters.int_Used_XMLDefinitions = (int)(Param);
                                if (cglobal_Parameters.int_Limit_XMLDefinitions < cglobal_Parameters.int_Used_XMLDefinitions)
                                {
                                    wwLog_Adv_Logging_For_WW.Error("XML Definition limit exceeded. Created XML Definitions in database "
                                        + cglobal_Parameters.int_Used_XMLDefinitions + " "
                                        + cglobal_Parameters.string_License_Name + " license limit " + cglobal_Parameters.int_Limit_XMLDefinitions, "License", 10001);

                                    wwLog_Adv_Logging_For_WW.Error("New XML Definition " + string_Definition_Name + " will be not saved in database.", "License_XMLDefinitions", 10003);
                                    // Clearing the flag stops the read methods from recounting on
                                    // every call. The flag is cleared here and at the end of a
                                    // successful check alike.
                                    cglobal_Parameters.bool_License_Read_XML_Definitions = false;
                                    return false;
                                }
                                else
                                {
                                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                                        wwLog_Adv_Logging_For_WW.Info("New XML Definitions inserted in database.", "License_XMLDefinitions", 7817);
                                }
                            }
                        }
                    }
                    catch (Exception EXx)
                    {
                        // A failed count sets the limit to -1, which turns the check off for the
                        // rest of the process. It returns true so the save continues; the read
                        // flag is left as it was.
                        cglobal_Parameters.int_Limit_XMLDefinitions = -1;
                        wwLog_Adv_Logging_For_WW.Exception("Failed to get XMLDefinitions ", "License_XMLDefinitions", EXx, 10000);
                        return true;
                    }
                    cglobal_Parameters.bool_License_Read_XML_Definitions = false;
                    return true;
                }
                else
                {
                    // With the limit off, the flag is set so that each later GetDocument,
                    // GetDocuments and GetDocumentsList call enters this method again and sees any
                    // limit that has since been set.
                    cglobal_Parameters.bool_License_Read_XML_Definitions = true;
                    return true;
                }
            }
            catch (Exception EXx)
            {
                // An unexpected error re-arms the read flag so the next read retries the count.
                // Execution then falls through to return true.
                cglobal_Parameters.bool_License_Read_XML_Definitions = true;
                wwLog_Adv_Logging_For_WW.Exception("check_XMLDefinitions_Limit", "check_XMLDefinitions_Limit", EXx,2333);
                
            }

            return true;
        }


        /// <summary>
        /// Returns true when at least one row of the storage table has a Type equal to string_Type,
        /// and false when the scalar is null (no such row). Matching here uses '=', not the LIKE
        /// used by the document methods, so '%' in a type name is taken literally.
        /// </summary>
        private bool check_Is_This_New_XMLDefinition(string string_Storage, string  string_Type)
        {
            object Param = null;
            List<string> list_keys = new List<string>();
            List<System.Data.SqlDbType> list_keyTypes = new List<System.Data.SqlDbType>();
            List<int> list_keyLength = new List<int>();
            List<object> list_values = new List<object>();

            // The four lists are parallel: index 0 in each describes the single @Type parameter
            // (name, VarChar, length 50, value).
            list_keys.Add("@Type"); list_keyTypes.Add(System.Data.SqlDbType.VarChar); list_keyLength.Add(50); list_values.Add(string_Type);
            
            string query_str = "select distinct Type from  " + safe_Storage(string_Storage) + " where Type = @Type";

           Param =  SQLComm_TheComm.parameter_Query_Scalar("host", query_str,
                    list_keys, list_keyTypes, list_keyLength, list_values
                    , "License_Check_Type");

            if (Param == null)
            { return false; }
            else { return true; }
        }

    #endregion         


    #region "public data members"
        /// <summary>
        /// Deletes the rows of Storage matching ID and Type, and WriterID as well when one is
        /// given. It returns 0 on success and -1 when any exception is logged. LIKE is used, so '%'
        /// or '_' in the arguments act as wildcards and can match several rows.
        /// </summary>
        public short deleteDocument(string Source_Component, string ID, string Type, string Storage, string WriterID)
        {
          
            if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                // openCon logs its own failures and does not throw, so a failed open shows up as
                // an exception on first use of SQLComm_TheComm and ends in the -1 path.
                openCon( Source_Component);
            } 
            string string_Component = "deleteDocument";
           

            try
            {
                // A null or empty WriterID selects the two-parameter delete, which ignores the
                // writer column.
                if (WriterID != null && WriterID != "")
                {

                    // Index i of keys, keyTypes, keyLength and value together describe one SQL
                    // parameter, so the order of the three blocks below must match the key order.
                    string[] keys = new string[] {"@ID","@type","@WriterID"};
                    object[] value = new object[3];
                    int[] keyLength = new int[3];
                    System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[3];

                    int int_index = 0;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar;
                    keyLength[int_index] = 50;
                    value[int_index] = ID;
                    int_index++;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar;
                    keyLength[int_index] = 50;
                    value[int_index] = Type;
                    int_index++;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar;
                    keyLength[int_index] = 50;
                    value[int_index] = WriterID;
                    int_index++;

                    string query_str = "delete " + safe_Storage(Storage) + " where ID like @ID and type like @Type and WriterID like @WriterID";

                    SQLComm_TheComm.parameter_Query(Source_Component, query_str, keys, keyTypes, keyLength, value, "deleteDocumentWriterID");
                }
                else
                {
                    string[] keys = new string[] { "@ID", "@type" };
                    object[] value = new object[2];
                    int[] keyLength = new int[2];
                    System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[2];

                    int int_index = 0;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar;
                    keyLength[int_index] = 50;
                    value[int_index] = ID;
                    int_index++;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar;
                    keyLength[int_index] = 50;
                    value[int_index] = Type;
                    int_index++;

                    

                    string query_str = "delete " + safe_Storage(Storage) + " where ID like @ID and type like @Type";

                    SQLComm_TheComm.parameter_Query(Source_Component, query_str, keys, keyTypes, keyLength, value, "deleteDocument2");
                
                }
               
                
                // The connection is closed after a successful delete; the next call reopens it
                // through the bool_IsConnectionOpen test.
                SQLComm_TheComm.CloseSQLConn();
                return (0);
               
            }
            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception("deleteDocument()", string_Component, EXx, 110, Source_Component);
                return (-1);
            }
            
        }

        /// <summary>
        /// Returns false only when a new platform would exceed int_Limit_Platforms. A disabled
        /// limit (-1), an already registered platform, a successful add or a logged exception all
        /// return true. With a limit of 2 and two platforms registered, a third new one returns
        /// false while registering one of the two again returns true.
        /// </summary>
        public bool Register_Platform(string Source_Component, string String_Object_Platform_Name)
        {
            if (cglobal_Parameters.int_Limit_Platforms > -1)
            {
                // Opening here also reloads serviceInfo and the logger from AppDomain data.
                if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
                {
                    openCon(Source_Component);
                }

                string string_Component = "Register_Platform";

                try
                {

                    // The duplicate test is done by licensed_Platforms_ on a PlatformsInfo built
                    // from both the calling component and the platform name.
                    PlatformsInfo Tmp_PlatformsInfo = new PlatformsInfo(Source_Component, String_Object_Platform_Name);
                    if (licensed_Platforms_.IsContains_Platform(Tmp_PlatformsInfo))
                        return true;


                    // The '<=' makes the limit the largest allowed count: at count == limit every
                    // new platform is refused.
                    if (cglobal_Parameters.int_Limit_Platforms <= licensed_Platforms_.get_InstalledOn_Platform_count())
                    {

                        wwLog_Adv_Logging_For_WW.Error("XML Wrapper deployed Platforms limit exceeded. Deployed Platforms "
                                         + licensed_Platforms_.get_InstalledOn_Platform_count() + " "
                                         + cglobal_Parameters.string_License_Name + " license limit " + cglobal_Parameters.int_Limit_Platforms, "License", 20001);

                        wwLog_Adv_Logging_For_WW.Error("New XML Wrapper Platform " + String_Object_Platform_Name + " will be not active.", "License", 20002);
                        return false;
                    }
                    else
                    {

                        licensed_Platforms_.Add(Tmp_PlatformsInfo);
                        // The shared used count is recomputed from the registry after the add
                        // instead of being incremented.
                        cglobal_Parameters.int_Used_Platforms = licensed_Platforms_.get_InstalledOn_Platform_count();
                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                            wwLog_Adv_Logging_For_WW.Info("Adding new licensed platform " + String_Object_Platform_Name, "License_Platforms", 998);
                        return true;
                    }
                }
                catch (Exception EXx)
                {

                    wwLog_Adv_Logging_For_WW.Exception(string_Component, string_Component, EXx, 20002);
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the platform identified by component and name from the registry, then recomputes
        /// int_Used_Platforms. Unlike registration, this runs even when the platform limit is -1.
        /// </summary>
        public void UnRegister_Platform(string Source_Component, string String_Object_Platform_Name)
        {
            if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon( Source_Component);
            }
            string string_Component = "UnRegister_Platform";

            try
            {
                PlatformsInfo Tmp_PlatformsInfo = new PlatformsInfo(Source_Component, String_Object_Platform_Name);

                licensed_Platforms_.remove_Object_Platforms_From_List(Tmp_PlatformsInfo);
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                    wwLog_Adv_Logging_For_WW.Info("Removing licensed platform " + String_Object_Platform_Name, "License", 898);
                cglobal_Parameters.int_Used_Platforms = licensed_Platforms_.get_InstalledOn_Platform_count();
            }
            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception(string_Component, string_Component, EXx, 20003);
            } 
        }

        /// <summary>
        /// Returns the content of the SourceXml column of the first row matching ID, Type, Status
        /// and FilterField (and WriterID when given), all compared with LIKE. It returns "" when
        /// the DB is disabled, the reader is null, no row matches, or an exception is logged.
        /// </summary>
        public string GetDocument(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            if (SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon( Source_Component);
            }
            string string_Component = "GetDocument";

            try
            {
                // A disabled DB skips the query entirely. If serviceInfo is null, the access
                // throws and the catch returns "".
                if (serviceInfo_WCFService.bool_Cfg_DB_Enabled)
                {
                    // The XML Definition count is refreshed only while the read flag is set. Its
                    // result does not block the read.
                    if (cglobal_Parameters.bool_License_Read_XML_Definitions)
                        check_XMLDefinitions_Limit(true,Storage, Type);


                    XmlReader XmlReader_1 = null;

                    if (WriterID != null && WriterID != "")
                    {
                        string[] key = new string[] { "@ID", "@type", "@Status", "@FilterField", "@WriterID" };

                        object[] value = new object[5];
                        int[] keyLength = new int[5];
                        System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[5];
                        int int_index = 0;

                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                        // FilterField is bound with length 15 here and in every other method, so
                        // values are sized to that column.
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 15; value[int_index] = FilterField; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = WriterID; int_index++;


                        // FOR XML PATH turns each result row into a <row> element with one child
                        // per non-null column, so the document sits under <row><SourceXml>.
                        string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @Type and WriterID like  @WriterID and Status like @Status and filterfield like @FilterField FOR XML PATH";
                        XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "GetDocument_WriterID");

                    }
                    else
                    {
                        string[] key = new string[] { "@ID", "@type", "@Status", "@FilterField" };

                        object[] value = new object[4];
                        int[] keyLength = new int[4];
                        System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[4];
                        int int_index = 0;

                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 15; value[int_index] = FilterField; int_index++;

                        string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @type  and Status like @Status and filterfield like @FilterField FOR XML PATH";
                        XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "getDocument_WithoutWriterID");
                    }

                    if (XmlReader_1 != null)
                    {
                        // Read moves to the first node; EOF right after it means the query
                        // produced no rows.
                        XmlReader_1.Read();
                        if (!XmlReader_1.EOF)
                        {
                            XmlDocument xDocResult = new XmlDocument();
                            XmlDocument xDocData = new XmlDocument();


                            // ReadOuterXml takes only the first <row>; further matches are left
                            // unread and dropped when the reader is closed.
                            xDocResult.LoadXml(XmlReader_1.ReadOuterXml());
                            // For
                            // <row><ID>7</ID><SourceXml><Order><Qty>5</Qty></Order></SourceXml></row>
                            // the result is "<Order><Qty>5</Qty></Order>". Loading it into its own
                            // XmlDocument requires SourceXml to hold exactly one root element, or
                            // LoadXml throws into the catch.
                            xDocData.LoadXml(xDocResult.SelectSingleNode("/row/SourceXml").InnerXml.ToString());
                            // Reader and connection are both closed before this early return,
                            // since the shared close at the end of the block is skipped.
                            XmlReader_1.Close();
                            SQLComm_TheComm.CloseSQLConn();
                            return xDocData.InnerXml.ToString();
                        }
                        // No matching row: the reader is closed here and the connection after the
                        // if/else, so the method returns "".
                        XmlReader_1.Close();
                    }
                    else
                    {
                        wwLog_Adv_Logging_For_WW.Error("XmlReader_1 == null", string_Component, 119, Source_Component);
                    }
                    SQLComm_TheComm.CloseSQLConn();
                }

            }
            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception("getDocument()", string_Component, EXx, 120, Source_Component);
            }
            return "";
        }

        /// <summary>
        /// Returns every matching row as &lt;Rows&gt;&lt;Row&gt;…&lt;/Row&gt;…&lt;/Rows&gt;, each
        /// Row holding that row's column elements including SourceXml. It returns "" when nothing
        /// matches or the reader is null. Unlike GetDocument it does not test bool_Cfg_DB_Enabled.
        /// </summary>
        public string GetDocuments(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID)
        {
            if (SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon(Source_Component);
            }
            string string_Component = "GetDocuments";

            XmlDocument xDocResult = new XmlDocument();
            XmlDocument xDoc_Result = new XmlDocument();
            XmlReader XmlReader_1 = null;
            try
            {
                // Same optional license recount as in GetDocument, done before the query.
                if (cglobal_Parameters.bool_License_Read_XML_Definitions)
                    check_XMLDefinitions_Limit(true,Storage, Type);

                if (WriterID != null && WriterID != "")
                {
                    string[] key = new string[] { "@ID", "@type", "@Status", "@FilterField", "@WriterID" };

                    object[] value = new object[5];
                    int[] keyLength = new int[5];
                    System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[5];
                    int int_index = 0;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 15; value[int_index] = FilterField; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = WriterID; int_index++;


                    string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @Type and WriterID like  @WriterID and Status like @Status and filterfield like @FilterField FOR XML PATH";
                    XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "GetDocuments_WriterID");

                }
                else
                {
                    string[] key = new string[] { "@ID", "@type", "@Status", "@FilterField" };

                    object[] value = new object[4];
                    int[] keyLength = new int[4];
                    System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[4];
                    int int_index = 0;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index]  = 15; value[int_index] = FilterField; int_index++;

                    string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @type  and Status like @Status and filterfield like @FilterField FOR XML PATH";
                    XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "getDocuments_WithoutWriterID");
                }
                if (XmlReader_1 != null)
                {
                    XmlReader_1.Read();
                    // The Rows root is created only once a reader exists. With a null reader the
                    // document stays empty and OuterXml gives "".
                    xDoc_Result.LoadXml("<Rows></Rows>");
                    XmlNode rootNode = xDoc_Result.FirstChild;

                    if (XmlReader_1.EOF)
                    {

                        // This early return closes the reader and the connection first.
                        XmlReader_1.Close();
                        SQLComm_TheComm.CloseSQLConn();
                        return "";
                    }

                    // ReadInnerXml returns the children of the current <row> and moves the reader
                    // past its end tag onto the next row, so each pass consumes one row. Two
                    // matches give <Rows><Row><ID>1</ID>…</Row><Row><ID>2</ID>…</Row></Rows>.
                    while (!XmlReader_1.EOF)
                    {
                        XmlElement row_Node = xDoc_Result.CreateElement("Row");
                        row_Node.InnerXml = XmlReader_1.ReadInnerXml();
                        rootNode.AppendChild(row_Node);
                    }
                    XmlReader_1.Close();


                }
                else
                {
                    wwLog_Adv_Logging_For_WW.Error("XmlReader_1 == null", string_Component, 119, Source_Component);
                }
                // Reached on the normal path whether or not the reader was null, so the connection
                // is closed on both.
                SQLComm_TheComm.CloseSQLConn();
                return xDoc_Result.OuterXml.ToString();
                

            }
            catch (Exception EXx)
            {
                // After an exception the method returns whatever was built before it: "" or a
                // partly filled Rows document. The connection is not closed on this path.
                wwLog_Adv_Logging_For_WW.Exception("string_Component()", string_Component, EXx, 130, Source_Component);
            }
            return xDoc_Result.OuterXml.ToString();
        }
        

        /// <summary>
        /// Works like GetDocuments, but in each Row the SourceXml element is replaced by one
        /// element per non-empty XPathName holding the InnerText selected by the matching XPath
        /// under SourceXml. With XPathName {"Qty"} and XPath {"Order/Qty"}, a row becomes
        /// &lt;Row&gt;&lt;ID&gt;…&lt;/ID&gt;…&lt;Qty&gt;5&lt;/Qty&gt;&lt;/Row&gt;. XPath must have
        /// at least as many entries as XPathName, since both are read at index i.
        /// </summary>
        public string GetDocumentsList(string Source_Component, string ID, string Type, string Status, string FilterField, string Storage, string WriterID, string[] XPathName, string[] XPath)
        {
           

            if (SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon( Source_Component);
            }
            string string_Component = "GetDocumentsList";

            XmlDocument xDoc_Result = new XmlDocument();
            XmlReader XmlReader_1 = null;


            try
            {

                // Same optional license recount as the other read methods.
                if (cglobal_Parameters.bool_License_Read_XML_Definitions)
                    check_XMLDefinitions_Limit(true,Storage, Type);

                

                if (WriterID != null && WriterID != "")
                {
                    string[] key = new string[] { "@ID", "@type", "@Status", "@FilterField", "@WriterID" };

                    object[] value = new object[5];
                    int[] keyLength = new int[5];
                    System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[5];
                    int int_index = 0;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 15; value[int_index] = FilterField; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = WriterID; int_index++;


                    string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @Type and WriterID like  @WriterID and Status like @Status and filterfield like @FilterField FOR XML PATH";
                    XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "GetDocumentsList_WriterID");

                }
                else
                {
                    string[] key = new string[] { "@ID", "@type", "@Status", "@FilterField" };

                    object[] value = new object[4];
                    int[] keyLength = new int[4];
                    System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[4];
                    int int_index = 0;

                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                    keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 15; value[int_index] = FilterField; int_index++;

                    string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @type  and Status like @Status and filterfield like @FilterField FOR XML PATH";
                    XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "getDocumentList_WithoutWriterID");
                }
                if (XmlReader_1 != null)
                {
                    // The Rows root is created only when a reader exists; a null reader leaves the
                    // result empty, and this method writes no log line for that case.
                    XmlReader_1.Read();
                    xDoc_Result.LoadXml("<Rows></Rows>");
                    XmlNode rootNode = xDoc_Result.FirstChild;
                    XmlNode TmpNode = null;
                    if (XmlReader_1.EOF)
                    {
                        XmlReader_1.Close();
                        SQLComm_TheComm.CloseSQLConn();
                        // No rows gives "" rather than an empty <Rows/>, the same as GetDocuments.
                        return "";
                    }

                    while (!XmlReader_1.EOF)
                    {
                        XmlElement row_Node = xDoc_Result.CreateElement("Row");
                        // ReadInnerXml both fills the row and advances to the next one, as in
                        // GetDocuments.
                        row_Node.InnerXml = XmlReader_1.ReadInnerXml();

                        // Null or empty names are skipped, so callers can leave gaps in XPathName.
                        // A null XPathName array throws into the catch.
                        for (short i = 0; i < XPathName.Length; i++)
                        {
                            if (XPathName[i] != "" && XPathName[i] != null)
                            {
                                // The name becomes an element name, so it must be a valid XML name
                                // or CreateElement throws and the call ends in the catch with a
                                // partial result.
                                TmpNode = xDoc_Result.CreateElement(XPathName[i]);
                                // The path is evaluated relative to the Row, under its SourceXml
                                // child. A path that selects nothing yields the text "-1 Error in
                                // XPath" instead of an exception.
                                if (row_Node.SelectSingleNode("SourceXml/" + XPath[i]) != null)
                                {
                                    TmpNode.InnerText = row_Node.SelectSingleNode("SourceXml/" + XPath[i]).InnerText;
                                }
                                else
                                { TmpNode.InnerText = "-1 Error in XPath"; }
                                row_Node.AppendChild(TmpNode);
                            }
                        }
                        // Dropping SourceXml keeps only the plain columns and the extracted
                        // fields. RemoveChild needs the row to contain a SourceXml element,
                        // otherwise it throws into the catch.
                        row_Node.RemoveChild(row_Node.SelectSingleNode("SourceXml"));
                        rootNode.AppendChild(row_Node);
                    }
                    XmlReader_1.Close();


                }
                SQLComm_TheComm.CloseSQLConn();


            }
            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception(string_Component + "()", string_Component, EXx, 150, Source_Component);
            }

          
            // Logged after the try/catch, so at diagnostic level 1 the partial result of a failed
            // call is logged too.
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                wwLog_Adv_Logging_For_WW.Info("GetDocumentsList Result XML " + xDoc_Result.OuterXml.ToString(), string_Component, 435, Source_Component);
            return xDoc_Result.OuterXml.ToString();
           
        }

        /// <summary>
        /// Counts registered instance names against int_Limit_Instances. It returns false only when
        /// a new name arrives and the list already holds limit-many names; every other path returns
        /// true. With a limit of 3 and {"A","B","C"} registered, "D" returns false and "B" returns
        /// true. Names are compared with List.Contains, that is exact string equality.
        /// </summary>
        public bool Register_Instance(string Source_Component, string String_Object_Instance_Name)
        {
            if (cglobal_Parameters.int_Limit_Instances > -1)
            {
                if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
                {
                    openCon( Source_Component);
                }

                string string_Component = "Register_Instance";

                try
                {
                    if (List_String_Licenced_Running_Instances.Contains(String_Object_Instance_Name))
                        return true;
                    // At Count == limit a new name is refused, so the limit is the maximum number
                    // of names.
                    if (cglobal_Parameters.int_Limit_Instances <= List_String_Licenced_Running_Instances.Count)
                    {
                        wwLog_Adv_Logging_For_WW.Error("XML Wrapper deployed instances limit exceeded. Deployed instances "
                                        + List_String_Licenced_Running_Instances.Count + " "
                                        + cglobal_Parameters.string_License_Name + " license limit " + cglobal_Parameters.int_Limit_Instances, "License_Instances", 10012);
                        wwLog_Adv_Logging_For_WW.Error("New XML Wrapper instance " + String_Object_Instance_Name + " will be not active.", "License_Instances", 10013);
                        return false;
                    }
                    else
                    {
                        List_String_Licenced_Running_Instances.Add(String_Object_Instance_Name);
                        // The shared used count is set from the list size after each add.
                        cglobal_Parameters.int_Used_Instances = List_String_Licenced_Running_Instances.Count;

                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                            wwLog_Adv_Logging_For_WW.Info("Added new licenced XML Wrapper | " + String_Object_Instance_Name + " | Total Count = | " + List_String_Licenced_Running_Instances.Count, "License_Instances", 780);
                        return true;
                    }
                }
                catch (Exception EXx)
                {
                    wwLog_Adv_Logging_For_WW.Exception(string_Component, string_Component, EXx, 150);
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the name if present and recomputes int_Used_Instances. List.Remove does nothing
        /// for an absent name, so unregistering twice is harmless. This runs regardless of whether
        /// the instance limit is active.
        /// </summary>
        public void UnRegister_Instance(string Source_Component, string String_Object_Instance_Name)
        {
            if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon( Source_Component);
            }
            string string_Component = "UnRegister_Instance";

            try
            {
                List_String_Licenced_Running_Instances.Remove(String_Object_Instance_Name);
                cglobal_Parameters.int_Used_Instances = List_String_Licenced_Running_Instances.Count;


                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                    wwLog_Adv_Logging_For_WW.Warning("Unregistered XMLWrapper instance " + String_Object_Instance_Name, string_Component, 230);
            }
            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception(string_Component, string_Component, EXx, 150);
            }

        }

        public string GetDoc( string Source_Component)
        {
            
            return "";
        }
        public void SetDoc( string Source_Component,string xDoc)
        {

            
        }

        public void ChangeQueue(string Source_Component,string PO, string tStatus,string tLocation)
        {
            
        }

        public void delFromQueue( string Source_Component,string PO)
        {
            
        }

        public void addToQueue( string Source_Component,string  PO,string tStatus, string tXml,string tLocation)
        {
            
        }

    #endregion

        /// <summary>
        /// Reads the shared serviceInfo from AppDomain data under "ServiceInfo" and takes its
        /// logger; a null entry throws here. The two license registries are built once per service
        /// object and live as long as it does.
        /// </summary>
        private LocalStorageService()
        {
            serviceInfo_WCFService = (serviceInfo)System.AppDomain.CurrentDomain.GetData("ServiceInfo");
            wwLog_Adv_Logging_For_WW = serviceInfo_WCFService.wwLog_AdvLog;
            licensed_Equipments_ = new licensed_Equipments(this.wwLog_Adv_Logging_For_WW);
            licensed_Platforms_ = new licensed_Platforms(this.wwLog_Adv_Logging_For_WW);
        }

        /// <summary>
        /// Reloads serviceInfo from AppDomain data and, when the DB is enabled, replaces
        /// SQLComm_TheComm with a new one built from a SqlClient connection string. Integrated
        /// Security=SSPI is used when useIntergratedSecurity is set; otherwise User and PWD are
        /// used. Errors are logged and not rethrown, so callers detect failure only through a null
        /// or unopened SQLComm. With the DB disabled the previous SQLComm, possibly null, is kept.
        /// </summary>
        private void openCon(  string Source_Component)
        {
            string string_Component = "WCFServiceOpen";
            try
            {
                serviceInfo_WCFService = (serviceInfo)System.AppDomain.CurrentDomain.GetData("ServiceInfo");
                if (serviceInfo_WCFService != null)
                {
                    wwLog_Adv_Logging_For_WW = serviceInfo_WCFService.wwLog_AdvLog;
                    if (serviceInfo_WCFService.bool_Cfg_DB_Enabled)
                    {
                        if (serviceInfo_WCFService.useIntergratedSecurity)
                        {
                            SQLComm_TheComm = new SQLComm("Integrated Security=SSPI;database=" + serviceInfo_WCFService.DB + ";server=" + serviceInfo_WCFService.string_DBServerName, wwLog_Adv_Logging_For_WW);
                        }
                        else
                        {
                            SQLComm_TheComm = new SQLComm("User=" + serviceInfo_WCFService.DBUser + ";PWD=" + serviceInfo_WCFService.DBPwd + ";database=" + serviceInfo_WCFService.DB + ";server=" + serviceInfo_WCFService.string_DBServerName, wwLog_Adv_Logging_For_WW);
                        }
                    }
                }
                else
                {
                    // When the AppDomain entry is null, the logger kept from the constructor or an
                    // earlier open writes this error.
                    wwLog_Adv_Logging_For_WW.Error("serviceInfo_WCFService == null", string_Component, 101, Source_Component);
                }
            }

            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception("Failed connect to SQL", string_Component, EXx, 11101, Source_Component);
                // The failed connection string is logged for diagnosis. In the user/password form
                // the password is written as asterisks and the line appears only at diagnostic
                // level 1.
                if (serviceInfo_WCFService.useIntergratedSecurity)
                {
                    wwLog_Adv_Logging_For_WW.Error("Integrated Security=SSPI;database=" + serviceInfo_WCFService.DB + ";server=" + serviceInfo_WCFService.string_DBServerName, "SQL Open", 7699, Source_Component);
                }
                else
                {
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                        wwLog_Adv_Logging_For_WW.Error("User=" + serviceInfo_WCFService.DBUser + ";PWD=******;database=" + serviceInfo_WCFService.DB + ";server=" + serviceInfo_WCFService.string_DBServerName, string_Component, 7399, Source_Component);
                }
            }
        
        }

        /// <summary>
        /// Stores one document: if no row matches ID and Type (and WriterID when given, using
        /// LIKE), it inserts one, after the XML Definition license check passes. Otherwise it
        /// updates the matching rows with only the non-empty fields. Nothing is returned; failures
        /// and license refusals are visible only in the log.
        /// </summary>
        public void SaveDocument(string Source_Component, string ID, string Type, string Status, string Spare1, string FilterField, string xDoc, string Storage, string WriterID,string SubKey)
        {
            if (SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon(Source_Component);
            } 
            string string_Component = "SaveDocument";

            XmlDocument XmlDoc_1 = new XmlDocument();
            XmlReader XmlReader_1 = null;
            try
            {
                // An empty or null xDoc is stored as the placeholder <_NoXMLYet></_NoXMLYet> on
                // insert. A non-empty xDoc must parse, or LoadXml throws before any query runs.
                if (xDoc == "" || xDoc == null)
                {
                    XmlDoc_1.LoadXml("<_NoXMLYet></_NoXMLYet>");
                }
                else
                {
                    XmlDoc_1.LoadXml(xDoc);
                }
                
                // With the DB disabled, the XML is still parsed, but nothing is written.
                if (serviceInfo_WCFService.bool_Cfg_DB_Enabled)
                {
                    if (SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
                        openCon( Source_Component);

                    if (WriterID != null && WriterID != "")
                    {
                        string[] key = new string[] { "@ID", "@type", "@WriterID" };

                        object[] value = new object[3];
                        int[] keyLength = new int[3];

                        System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[3];
                        int int_index = 0;

                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = WriterID; int_index++;


                        string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and type like @Type and WriterID like  @WriterID FOR XML PATH";
                        // The existence test uses the same LIKE matching as the later update, so
                        // the rows found here are the rows the update will change.
                        XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "SaveDocument_Check");

                    }
                    else
                    {
                        string[] key = new string[] { "@ID", "@type" };

                        object[] value = new object[2];
                        int[] keyLength = new int[2];

                        System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[2];

                        int int_index = 0;

                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                        keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;


                        string query_str = "select * from " + safe_Storage(Storage) + " where ID like @ID and  type like @type  FOR XML PATH";
                        XmlReader_1 = SQLComm_TheComm.parameter_Query_Return_XmlReader(Source_Component, query_str, key, keyTypes, keyLength, value, "saveDocument_Check2");
                    }

                    if (XmlReader_1 != null)
                    {
                        // EOF right after the first Read means no row matched, which selects the
                        // insert branch.
                        XmlReader_1.Read();
                        if (XmlReader_1.EOF)
                        {
                            // A false result from the license check means the type would exceed
                            // the limit; the insert is skipped and the reader is left for
                            // CloseSQLConn.
                            if (check_XMLDefinitions_Limit(false,Storage, Type))
                            {//If this is new XML Definition perform license check.

                                // The reader is closed before the INSERT is sent on the same
                                // SQLComm.
                                XmlReader_1.Close();
                                string[] key = new string[] { "@ID", "@type", "@Status", "@WriterID", "@SourceXml", "@Spare1", "@FilterField","@SubKey"};

                                object[] value = new object[8];
                                int[] keyLength = new int[8];
                                System.Data.SqlDbType[] keyTypes = new System.Data.SqlDbType[8];

                                int int_index = 0;

                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = ID; int_index++;
                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Type; int_index++;
                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = Status; int_index++;
                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 50; value[int_index] = WriterID; int_index++;
                                // The XML parameter carries the re-serialized InnerXml of the
                                // parsed document and is sized to its string length.
                                keyTypes[int_index] = System.Data.SqlDbType.Xml; keyLength[int_index] = XmlDoc_1.InnerXml.ToString().Length; value[int_index] = XmlDoc_1.InnerXml.ToString(); int_index++;
                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 800; value[int_index] = Spare1; int_index++;
                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 15; value[int_index] = FilterField; int_index++;
                                keyTypes[int_index] = System.Data.SqlDbType.VarChar; keyLength[int_index] = 200; value[int_index] = SubKey; int_index++;

                                // lastUpdated, created and checkedOut receive empty-string
                                // literals; the table's conversion rules decide what they become.
                                string query_str = "INSERT INTO " + safe_Storage(Storage) + " ([ID],[Type],[Status],[WriterID],[SourceXml], [Spare1],[FilterField],[lastUpdated],[created],[checkedOut],[SubKey])VALUES (@ID,@type,@Status,@WriterID,@SourceXml,@Spare1,@FilterField,'','','',@SubKey)";

                                SQLComm_TheComm.parameter_Query(Source_Component, query_str, key, keyTypes, keyLength, value, "Insert_New_XML");
                            }
                        }
                        else
                        {
                            bool isFirst = true;
                            XmlReader_1.Close();

                            List<string> keys = new List<string>();
                            List<System.Data.SqlDbType> keyTypes = new List<System.Data.SqlDbType>();
                            List<int> keyLength = new List<int>();
                            List<object> values = new List<object>();

                            // The update runs only when ID and Type are not empty strings. A null
                            // ID or Type passes this test and reaches the LIKE filter.
                            if (ID != "" && Type != "")
                            {//just in case 

                                // isFirst makes sure a comma is placed only between SET items.
                                // With only Status given and no WriterID the text becomes "Update
                                // X set  Status = @Status where ID like @ID and type like @Type ".
                                string query_str = "Update " + safe_Storage(Storage) + " set ";


                                if (Status != "" && Status != null)
                                {
                                    if (!isFirst) query_str = query_str + " ,";
                                    keys.Add("@Status"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(50); values.Add(Status);
                                    query_str = query_str + " Status = @Status"; isFirst = false;
                                }

                                if (xDoc != "" && xDoc != null)
                                {
                                    if (!isFirst) query_str = query_str + " ,";
                                    // The update binds the raw xDoc string, while the insert binds
                                    // the parsed InnerXml, so an update stores the caller's text
                                    // as sent.
                                    keys.Add("@SourceXML"); keyTypes.Add(System.Data.SqlDbType.Xml); keyLength.Add(xDoc.Length); values.Add(xDoc); query_str = query_str + " SourceXML = @SourceXML"; isFirst = false;
                                }
                                if (Spare1 != "" && Spare1 != null)
                                {
                                    if (!isFirst) query_str = query_str + " ,";
                                    keys.Add("@Spare1"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(800); values.Add(Spare1); query_str = query_str + " Spare1 = @Spare1"; isFirst = false;
                                }
                                if (FilterField != "" && FilterField != null)
                                {
                                    if (!isFirst) query_str = query_str + " ,";
                                    keys.Add("@FilterField"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(15); values.Add(FilterField); query_str = query_str + " FilterField = @FilterField"; isFirst = false;
                                }

                                if (SubKey != "" && SubKey != null)
                                {
                                    if (!isFirst) query_str = query_str + " ,";
                                    keys.Add("@SubKey"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(200); values.Add(SubKey); query_str = query_str + " SubKey = @SubKey"; isFirst = false;
                                }

                                // A given WriterID is both written to the column and, below, used
                                // in the WHERE filter under the same @WriterID parameter.
                                if (WriterID != "" && WriterID != null)
                                {
                                    if (!isFirst) query_str = query_str + " ,";
                                    keys.Add("@WriterID"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(50); values.Add(WriterID); query_str = query_str + " WriterID = @WriterID"; isFirst = false;
                                }


                                // @WriterID was already added to the lists in the SET step, so
                                // only @ID and @Type are appended for the WHERE clause.
                                if (WriterID != "" && WriterID != null)
                                {
                                    keys.Add("@ID"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(50); values.Add(ID);
                                    keys.Add("@Type"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(50); values.Add(Type);

                                    query_str = query_str + " where ID like @ID and type like @Type and WriterID like @WriterID ";

                                }
                                else
                                {
                                    keys.Add("@ID"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(50); values.Add(ID);
                                    keys.Add("@Type"); keyTypes.Add(System.Data.SqlDbType.VarChar); keyLength.Add(50); values.Add(Type);

                                    query_str = query_str + " where ID like @ID and type like @Type ";
                                }
                                // The List overload of parameter_Query receives the four lists,
                                // whose entries line up by index in the order they were added.
                                SQLComm_TheComm.parameter_Query(Source_Component, query_str, keys, keyTypes, keyLength, values, "Update_Dynamic");
                            }
                        }
                    }

                }
                
                // SQLComm_TheComm may be null here when the DB is disabled or openCon failed,
                // hence the test.
                if (SQLComm_TheComm != null)
                    SQLComm_TheComm.CloseSQLConn();

            }
            catch (Exception EXx)
            {
                // The SQLComm may be null when the exception came from a failed open, so
                // CloseSQLConn is only called when it exists.
                if (SQLComm_TheComm != null)
                    SQLComm_TheComm.CloseSQLConn();
                wwLog_Adv_Logging_For_WW.Exception(string_Component + "()", string_Component, EXx, 160);
            }

            return;
        }

        /// <summary>
        /// Appends "Destination;message" to the Queue&lt;string&gt; stored under "MessageQueue" in
        /// AppDomain data and writes the queue back with SetData. For Destination "Line2" and
        /// message "Start" the entry is "Line2;Start". It always returns 0. It does not open a
        /// connection, and a missing queue entry makes Enqueue throw, since there is no catch.
        /// </summary>
        public short AddMessage(string Source_Component, string Destination, string message)
        {
            string string_Component = "AddMessage";
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                      wwLog_Adv_Logging_For_WW.Info("Add Message Destination: " + Destination + " Message: " + message, string_Component, 11);

            Queue<string> messageQueue = (Queue<string>)System.AppDomain.CurrentDomain.GetData("MessageQueue");
            messageQueue.Enqueue(Destination + ";" + message);
            System.AppDomain.CurrentDomain.SetData("MessageQueue", messageQueue);
            return 0;
        }

        /// <summary>
        /// Same scheme as Register_Platform for equipments. It returns false only when a new
        /// equipment arrives at or above int_Limit_Equipments; a disabled limit, a duplicate, a
        /// successful add or a logged exception all return true. The duplicate test is done by
        /// licensed_Equipments_ on an EquipmentsInfo built from the component and the equipment ID.
        /// </summary>
        public bool Register_Equipment(string Source_Component, string String_Object_Equipment_ID)
        {
            if (cglobal_Parameters.int_Limit_Equipments > -1)
            {
                if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
                {
                    openCon( Source_Component);
                }

                string string_Component = "Register_Equipment";


                try
                {

                    EquipmentsInfo Tmp_EquipmentsInfo = new EquipmentsInfo(Source_Component, String_Object_Equipment_ID);
                    if ( licensed_Equipments_.IsContains_Equipment(Tmp_EquipmentsInfo))
                        return true;

                    // The '<=' means that with a limit of 4 and 4 registered equipments any new
                    // one is refused.
                    if (cglobal_Parameters.int_Limit_Equipments <= licensed_Equipments_.Count())
                    {
                        wwLog_Adv_Logging_For_WW.Error("XML Wrapper deployed Equipments limit exceeded. Equipments "
                                          + licensed_Equipments_.Count() + " "
                                          + cglobal_Parameters.string_License_Name + " license limit " + cglobal_Parameters.int_Limit_Equipments
                                          , "License", 10003);

                        wwLog_Adv_Logging_For_WW.Error("New Equipment " + String_Object_Equipment_ID + " will be not active.", "License_Equipment", 10003);

                        return false;
                    }
                    else
                    {
                        
                        licensed_Equipments_.Add(Tmp_EquipmentsInfo);
                        // The used count is read back from the registry after the add.
                        cglobal_Parameters.int_Used_Equipments = licensed_Equipments_.Count();

                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                            wwLog_Adv_Logging_For_WW.Info("Added new licenced equipment | " + String_Object_Equipment_ID, "License_Equipment", 7859);

                        return true;
                    }
                }
                catch (Exception EXx)
                {
                    wwLog_Adv_Logging_For_WW.Exception(string_Component, string_Component, EXx, 150);
                }
            }
            return true;
        }

        /// <summary>
        /// Removes equipments from the registry and recomputes int_Used_Equipments, whether or not
        /// the limit is active.
        /// </summary>
        public void UnRegister_Equipment(string Source_Component, string String_Object_Equipment_ID)
        {
            string string_Component = "UnRegister_Equipment";

            if (serviceInfo_WCFService == null || SQLComm_TheComm == null || !SQLComm_TheComm.bool_IsConnectionOpen)
            {
                openCon( Source_Component);
            }
            try
            {

                // The removal is keyed on Source_Component; String_Object_Equipment_ID is used
                // only in the log line below.
                licensed_Equipments_.remove_Object_Equipments_From_List( Source_Component );
                cglobal_Parameters.int_Used_Equipments = licensed_Equipments_.Count();

                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                    wwLog_Adv_Logging_For_WW.Warning("UnRegistered Equipment " + String_Object_Equipment_ID, string_Component, 3487);
            }
            catch (Exception EXx)
            {
                wwLog_Adv_Logging_For_WW.Exception(string_Component, string_Component, EXx, 150);
            }

        }

    }
}
