/*
 * Stores XmlDocuments as files named root\type\id.xml and reads them back as markup strings,
 * creating the root and type folders when they are missing. Every step is logged through the wwLog
 * passed to the constructor; diagnostic Info lines appear only when Log_This_Diagnostic(1) is
 * true. A failed root creation sets bool_Failed. Save reports failure as false, and Load returns
 * "" for a missing file and " " after an exception.
 */
using System;
using System.IO;
using System.Xml; 

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// Includes all the necessary methods for Save, Load and Delete XML files
    /// </summary>
    public class XML_File_Storage
    {
        /// <summary>
        /// Default storage root, by default it's app root directory
        /// </summary>
        public string string_Root_Directory;

        /// <summary>
        /// It's true , if there is error with XML Files
        /// </summary>
        public bool bool_Failed;

        /// <summary>
        /// Assigned before any directory work in the constructor, so Save and Load can log even
        /// when the root could not be created.
        /// </summary>
        wwLog wwLog_Adv_Logging_For_WW;

        #region public XML_File_Storage(string string_Root_Directory)

        /// <summary>
        /// Just calling the above constructor and creating storage Root directory, if it doesn't exist
        /// </summary>
        /// <param name="string_Root_Directory">desired Root directory, recommended to save all our files in the same place</param>
        public XML_File_Storage(string string_Root_Directory, wwLog wwLog_Default)
        {
            string string_Adv_Log_Val = "XML_File_Storage_Start";
            try
            {
                this.string_Root_Directory = string_Root_Directory;
                wwLog_Adv_Logging_For_WW = wwLog_Default;
                if (!Directory.Exists(this.string_Root_Directory))
                {
                    wwLog_Default.Warning("XML File Storage directory  " + this.string_Root_Directory + "\\ does not exist. Creating..", string_Adv_Log_Val, 1);
                    try
                    {
                        Directory.CreateDirectory(this.string_Root_Directory + "\\");
                    }
                    catch (Exception exc)
                    {
                        bool_Failed = true;
                        wwLog_Default.Exception("Please, check is correct path set for file storage. Failed to create alarm XML File Storage directory " + this.string_Root_Directory + "\\", string_Adv_Log_Val, exc, 11012);
                        // Returns with bool_Failed true. Later Save calls still run and try to
                        // create the folders themselves.
                        return;
                    }
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("Created new XML file Storage Root directory: " + this.string_Root_Directory, string_Adv_Log_Val, 10);
                    }
                }

                // Reached only when the root already existed or was created without an exception.
                bool_Failed = false;
            }
            catch (Exception exc)
            {
                bool_Failed = true;
                wwLog_Default.Exception("Failed to start XML file Storage.", string_Adv_Log_Val, exc, 1013);
            }
        }
        #endregion

        #region public bool Save(string string_Type__Extra_Directory, string string_ID__XMLFileName, XmlDocument XmlDocument_ForSave)

        /// <summary>
        /// Used to save a XML File
        /// </summary>
        /// <param name="string_Type__Extra_Directory">If you need to save it in a subdirectory "sub_folder_1", save the XML file with type sub_folder_1</param>
        /// <param name="string_ID__XMLFileName">name of our xml file</param>
        /// <param name="XmlDocument_ForSave">XML data, that's to be saved</param>
        /// <returns>returns, is saving succesfull</returns>
        public bool Save(string string_Type__Extra_Directory, string string_ID__XMLFileName, XmlDocument XmlDocument_ForSave)
        {
            string string_Adv_Log_Val = "XML_File_Save";
            string string_Full_XML_File_Name = "";
            try
            {
                // Paths are joined with backslashes. Root "C:\Data", type "alarms" and id "42"
                // give C:\Data\alarms\42.xml.
                string string_Sub_FolderToSaveTo = this.string_Root_Directory + "\\" + string_Type__Extra_Directory;

                if (!Directory.Exists(string_Sub_FolderToSaveTo))
                {
                    wwLog_Adv_Logging_For_WW.Warning("XML File Type directory  " + string_Sub_FolderToSaveTo + "\\ does not exist. Creating..", string_Adv_Log_Val, 1);
                    try
                    {
                        Directory.CreateDirectory(string_Sub_FolderToSaveTo + "\\");
                    }
                    catch(Exception exc)
                    {
                        // The failure is only logged. The Save below then throws and returns false
                        // through the outer catch.
                        wwLog_Adv_Logging_For_WW.Exception("Failed to create XML file Storage Type directory " + string_Sub_FolderToSaveTo + "\\", string_Adv_Log_Val, exc, 12);
                    }
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("Created new XML file Storage Type directory: " + this.string_Root_Directory, string_Adv_Log_Val, 1243);
                    }
                }

                string_Full_XML_File_Name = string_Sub_FolderToSaveTo + "\\" + string_ID__XMLFileName + ".xml";

                // Overwrites any existing file of the same name.
                XmlDocument_ForSave.Save(string_Full_XML_File_Name);
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                {
                    wwLog_Adv_Logging_For_WW.Info("XML" + string_ID__XMLFileName + " saved to " + string_Full_XML_File_Name + " successfully.", string_Adv_Log_Val, 34);
                }
            }
            catch (Exception exc)
            {
                wwLog_Adv_Logging_For_WW.Exception("Failed to save file to " + string_Full_XML_File_Name, string_Adv_Log_Val, exc, 2);
                // Every failure, including an invalid path or a null document, ends here as false.
                return false;
            }

            return true;
        }
        #endregion

        #region public string Load(string string_Type__Extra_Directory, string string_ID__XMLFileName)

        /// <summary>
        /// To load a xml file, as easy it can be
        /// </summary>
        /// <param name="string_Type__Extra_Directory">If you need to save it in a subdirectory "sub_folder_1", save the XML file with type sub_folder_1</param>
        /// <param name="string_ID__XMLFileName">name of our xml file</param>
        /// <returns>XML Data in a string</returns>
        public string Load(string string_Type__Extra_Directory, string string_ID__XMLFileName)
        {
            string string_Adv_Log_Val = "XML_File_Load";
            string string_DataToReturn = "";
            XmlDocument XmlDocument_Helper = new XmlDocument();
            // Without a resolver, external references in the file are not fetched while loading.
            XmlDocument_Helper.XmlResolver = null;
            try
            {
                string string_File_Name_Full_Path = string_Root_Directory + "\\" + string_Type__Extra_Directory + "\\" + string_ID__XMLFileName + ".xml";
                if (File.Exists(string_File_Name_Full_Path))
                {                        
                    XmlDocument_Helper.Load(string_File_Name_Full_Path);
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("Loaded xml from file " + string_File_Name_Full_Path + " successfully.", string_Adv_Log_Val, 234);
                    }
                    // Returns the document's serialized markup, not a file path or an object.
                    string_DataToReturn = XmlDocument_Helper.InnerXml.ToString();
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("Loaded xml data: " + string_DataToReturn, string_Adv_Log_Val, 23);
                    }
                }
                else
                {
                    // A missing file is logged as an error and returns the empty string.
                    wwLog_Adv_Logging_For_WW.Error("XML file " + string_File_Name_Full_Path + " was not found.", string_Adv_Log_Val, 100);
                }
            }
            catch (Exception exc)
            {
                wwLog_Adv_Logging_For_WW.Exception("Failed to load XML data from file " + string_ID__XMLFileName, string_Adv_Log_Val, exc, 100);
                // A single space lets callers tell a load failure apart from a missing file, which
                // returns "".
                string_DataToReturn = " ";
            }
            return (string_DataToReturn);
        }
        #endregion

        #region private int Delete(string string_Type__Extra_Directory, string string_ID__XMLFileName)

        /// <summary>
        /// For future use
        /// </summary>
        /// <param name="string_Type__Extra_Directory"></param>
        /// <param name="string_ID__XMLFileName"></param>
        /// <returns></returns>
        private int Delete(string string_Type__Extra_Directory, string string_ID__XMLFileName)
        {
            // Does nothing and always returns 0.
            return (0);
        }

        #endregion

    }
}
