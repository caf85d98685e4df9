/*
 * Builds and removes configuration-time attributes of an ArchestrA object from an XML definition
 * stored in Cfg_XMLDefinition. The constructor creates the runtime XMLSimpleWrapper instance, and
 * each private property forwards to one of that instance's attributes, so reads and writes here
 * act on its values. Setting _Cfg.CreateAttributes or Cfg.AttributesCreated to true runs
 * createDynamicAttributes. That method parses the definition, fills the top-level child lists and
 * passes each element through addNode recursively, and addCreatedAttib records every attribute
 * added in _Cfg_CreatedAttributes. Setting _Cfg.DeleteAttributes to true runs
 * deleteCreatedAttributes, which removes the recorded attributes and resets attribNr, the shared
 * write position, to 1.
 */
using System;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit;
using ArchestrA.Core;

using System.Xml;
using System.Collections.Generic;

namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
	/// <summary>
	/// GuidAttribute from System.Runtime.InteropServices gives this class a fixed GUID, so the
	/// identifier stays the same across builds.
	/// </summary>
	[GuidAttribute("0d120f89-4888-4dcd-a3fe-4ee539e5b672")]
	public class XMLSimpleWrapperConfigtime : ConfigtimeBase
	{
		/// <summary>
		/// The runtime object created in the constructor. Every forwarding property below reads and
		/// writes through it, so it must be set before any of them is touched.
		/// </summary>
		private XMLSimpleWrapper InternalReferenceOnly;

		/// <summary>
		/// Each property's getter returns the runtime instance's attribute object, and its setter
		/// passes the value to that object's Set instead of replacing the object. Code here always
		/// works on the instance's own attribute objects.
		/// </summary>
		private CMxString Doc_LastUpdated { get => InternalReferenceOnly.Doc_LastUpdated;  set => InternalReferenceOnly.Doc_LastUpdated.Set(value);  }
		/// <summary>
		/// Attribute IDs returned by AddAttribute. They are kept in the same 1-based slots as the
		/// names in _Cfg_CreatedAttributes, and getAttribID reads them back by name.
		/// </summary>
		private CMxIntegerArray _Cfg_CreatedAttributes_ID { get => InternalReferenceOnly._Cfg_CreatedAttributes_ID;  set => InternalReferenceOnly._Cfg_CreatedAttributes_ID.Set(value);  }
		private CMxStringArray Stats_XQuery { get => InternalReferenceOnly.Stats_XQuery;  set => InternalReferenceOnly.Stats_XQuery.Set(value);  }
		private CMxBoolean Cfg_UseWriteID { get => InternalReferenceOnly.Cfg_UseWriteID;  set => InternalReferenceOnly.Cfg_UseWriteID.Set(value);  }
		private CMxString Msg_Message { get => InternalReferenceOnly.Msg_Message;  set => InternalReferenceOnly.Msg_Message.Set(value);  }
		private CMxString Doc_ID { get => InternalReferenceOnly.Doc_ID;  set => InternalReferenceOnly.Doc_ID.Set(value);  }
		private CMxString Cfg_FileName { get => InternalReferenceOnly.Cfg_FileName;  set => InternalReferenceOnly.Cfg_FileName.Set(value);  }
		private CMxInteger Stats_Count { get => InternalReferenceOnly.Stats_Count;  set => InternalReferenceOnly.Stats_Count.Set(value);  }
		private CMxInteger Cfg_ServiceHostPort { get => InternalReferenceOnly.Cfg_ServiceHostPort;  set => InternalReferenceOnly.Cfg_ServiceHostPort.Set(value);  }
		private CMxStringArray Stats_XResult { get => InternalReferenceOnly.Stats_XResult;  set => InternalReferenceOnly.Stats_XResult.Set(value);  }
		private CMxString Msg_Destination { get => InternalReferenceOnly.Msg_Destination;  set => InternalReferenceOnly.Msg_Destination.Set(value);  }
		private CMxString Cfg_Storage { get => InternalReferenceOnly.Cfg_Storage;  set => InternalReferenceOnly.Cfg_Storage.Set(value);  }
		private CMxBoolean Cfg_AttributesCreated { get => InternalReferenceOnly.Cfg_AttributesCreated;  set => InternalReferenceOnly.Cfg_AttributesCreated.Set(value);  }
		private CMxBoolean Doc_LoadFromFile { get => InternalReferenceOnly.Doc_LoadFromFile;  set => InternalReferenceOnly.Doc_LoadFromFile.Set(value);  }
		private CMxBoolean Doc_SaveToFile { get => InternalReferenceOnly.Doc_SaveToFile;  set => InternalReferenceOnly.Doc_SaveToFile.Set(value);  }
		private CMxStringArray Doc_VChild_List { get => InternalReferenceOnly.Doc_VChild_List;  set => InternalReferenceOnly.Doc_VChild_List.Set(value);  }
		private CMxBigString Doc_XML { get => InternalReferenceOnly.Doc_XML; set => InternalReferenceOnly.Doc_XML.Set(value); }
		/// <summary>
		/// The XML text that createDynamicAttributes parses. An empty value makes that method do
		/// nothing.
		/// </summary>
		private CMxBigString Cfg_XMLDefinition { get => InternalReferenceOnly.Cfg_XMLDefinition; set => InternalReferenceOnly.Cfg_XMLDefinition.Set(value); }
		private CMxString Doc_Type { get => InternalReferenceOnly.Doc_Type;  set => InternalReferenceOnly.Doc_Type.Set(value);  }
		private CMxBoolean Cfg_Use_LocalStorage { get => InternalReferenceOnly.Cfg_Use_LocalStorage;  set => InternalReferenceOnly.Cfg_Use_LocalStorage.Set(value);  }
		private CMxString XMLCmd_XQuery { get => InternalReferenceOnly.XMLCmd_XQuery;  set => InternalReferenceOnly.XMLCmd_XQuery.Set(value);  }
		private CMxBoolean Cfg_AutoLoadDocAtStartup { get => InternalReferenceOnly.Cfg_AutoLoadDocAtStartup;  set => InternalReferenceOnly.Cfg_AutoLoadDocAtStartup.Set(value);  }
		/// <summary>
		/// Filled by createDynamicAttributes for the document's top-level iterator elements,
		/// starting at slot 1. deleteCreatedAttributes clears slots 1 to 20.
		/// </summary>
		private CMxStringArray Doc_IChild_ID { get => InternalReferenceOnly.Doc_IChild_ID;  set => InternalReferenceOnly.Doc_IChild_ID.Set(value);  }
		private CMxString Doc_WriteID { get => InternalReferenceOnly.Doc_WriteID;  set => InternalReferenceOnly.Doc_WriteID.Set(value);  }
		private CMxStringArray Doc_VChild_ListXML { get => InternalReferenceOnly.Doc_VChild_ListXML;  set => InternalReferenceOnly.Doc_VChild_ListXML.Set(value);  }
		private CMxString LastError { get => InternalReferenceOnly.LastError;  set => InternalReferenceOnly.LastError.Set(value);  }
		private CMxStringArray Doc_IChild_ListXml { get => InternalReferenceOnly.Doc_IChild_ListXml;  set => InternalReferenceOnly.Doc_IChild_ListXml.Set(value);  }
		private CMxBoolean Cfg_AutoUpdateFromXML { get => InternalReferenceOnly.Cfg_AutoUpdateFromXML;  set => InternalReferenceOnly.Cfg_AutoUpdateFromXML.Set(value);  }
		private CMxString Cfg_SaveStorage { get => InternalReferenceOnly.Cfg_SaveStorage;  set => InternalReferenceOnly.Cfg_SaveStorage.Set(value);  }
		private CMxString Doc_SubKey { get => InternalReferenceOnly.Doc_SubKey;  set => InternalReferenceOnly.Doc_SubKey.Set(value);  }
		private CMxString Doc_Load_Param_Type { get => InternalReferenceOnly.Doc_Load_Param_Type;  set => InternalReferenceOnly.Doc_Load_Param_Type.Set(value);  }
		private CMxString Doc_Created { get => InternalReferenceOnly.Doc_Created;  set => InternalReferenceOnly.Doc_Created.Set(value);  }
		private CMxBoolean Doc_UpdateAttributesFromXML { get => InternalReferenceOnly.Doc_UpdateAttributesFromXML;  set => InternalReferenceOnly.Doc_UpdateAttributesFromXML.Set(value);  }
		private CMxInteger Cfg_Service_MsgSize { get => InternalReferenceOnly.Cfg_Service_MsgSize;  set => InternalReferenceOnly.Cfg_Service_MsgSize.Set(value);  }
		private CMxString Cfg_ServiceHostName { get => InternalReferenceOnly.Cfg_ServiceHostName;  set => InternalReferenceOnly.Cfg_ServiceHostName.Set(value);  }
		private CMxBoolean Doc_Load { get => InternalReferenceOnly.Doc_Load;  set => InternalReferenceOnly.Doc_Load.Set(value);  }
		private CMxBoolean Cfg_StoreDocumentAfterEachSubSave { get => InternalReferenceOnly.Cfg_StoreDocumentAfterEachSubSave;  set => InternalReferenceOnly.Cfg_StoreDocumentAfterEachSubSave.Set(value);  }
		private CMxString Doc_LastUpdatedUser { get => InternalReferenceOnly.Doc_LastUpdatedUser;  set => InternalReferenceOnly.Doc_LastUpdatedUser.Set(value);  }
		private CMxBoolean XMLCmd_Trigg { get => InternalReferenceOnly.XMLCmd_Trigg;  set => InternalReferenceOnly.XMLCmd_Trigg.Set(value);  }
		private CMxString Doc_Load_Param_WriterID { get => InternalReferenceOnly.Doc_Load_Param_WriterID;  set => InternalReferenceOnly.Doc_Load_Param_WriterID.Set(value);  }
		private CMxStringArray Doc_IChild_DefaultID { get => InternalReferenceOnly.Doc_IChild_DefaultID;  set => InternalReferenceOnly.Doc_IChild_DefaultID.Set(value);  }
		private CMxString Cfg_FileFolder { get => InternalReferenceOnly.Cfg_FileFolder;  set => InternalReferenceOnly.Cfg_FileFolder.Set(value);  }
		private CMxBoolean Doc_Save { get => InternalReferenceOnly.Doc_Save;  set => InternalReferenceOnly.Doc_Save.Set(value);  }
		private CMxString XMLCmd_XResult { get => InternalReferenceOnly.XMLCmd_XResult;  set => InternalReferenceOnly.XMLCmd_XResult.Set(value);  }
		private CMxString Doc_Load_Param_FilterField { get => InternalReferenceOnly.Doc_Load_Param_FilterField;  set => InternalReferenceOnly.Doc_Load_Param_FilterField.Set(value);  }
		private CMxIntegerArray Doc_IChild_Count { get => InternalReferenceOnly.Doc_IChild_Count;  set => InternalReferenceOnly.Doc_IChild_Count.Set(value);  }
		private CMxString Doc_Load_Param_State { get => InternalReferenceOnly.Doc_Load_Param_State;  set => InternalReferenceOnly.Doc_Load_Param_State.Set(value);  }
		private CMxString Doc_State { get => InternalReferenceOnly.Doc_State;  set => InternalReferenceOnly.Doc_State.Set(value);  }
		private CMxStringArray Doc_IChild_List { get => InternalReferenceOnly.Doc_IChild_List;  set => InternalReferenceOnly.Doc_IChild_List.Set(value);  }
		private CMxBoolean _Cfg_CreateAttributes { get => InternalReferenceOnly._Cfg_CreateAttributes;  set => InternalReferenceOnly._Cfg_CreateAttributes.Set(value);  }
		private CMxString Doc_Spare1 { get => InternalReferenceOnly.Doc_Spare1;  set => InternalReferenceOnly.Doc_Spare1.Set(value);  }
		private CMxInteger LogLevel { get => InternalReferenceOnly.LogLevel;  set => InternalReferenceOnly.LogLevel.Set(value);  }
		private CMxBoolean _Cfg_DeleteAttributes { get => InternalReferenceOnly._Cfg_DeleteAttributes;  set => InternalReferenceOnly._Cfg_DeleteAttributes.Set(value);  }
		private CMxBoolean Stats_CalcNow { get => InternalReferenceOnly.Stats_CalcNow;  set => InternalReferenceOnly.Stats_CalcNow.Set(value);  }
		private CMxBoolean Msg_Send { get => InternalReferenceOnly.Msg_Send;  set => InternalReferenceOnly.Msg_Send.Set(value);  }
		private CMxString Doc_FilterField { get => InternalReferenceOnly.Doc_FilterField;  set => InternalReferenceOnly.Doc_FilterField.Set(value);  }
		private CMxBoolean Cfg_GenSaveFileName { get => InternalReferenceOnly.Cfg_GenSaveFileName;  set => InternalReferenceOnly.Cfg_GenSaveFileName.Set(value);  }
		private CMxBoolean Cfg_Use_SaveStorage { get => InternalReferenceOnly.Cfg_Use_SaveStorage;  set => InternalReferenceOnly.Cfg_Use_SaveStorage.Set(value);  }
		/// <summary>
		/// Names of every attribute added by addNode, in creation order from slot 1.
		/// deleteCreatedAttributes treats an empty string as a free slot and scans slots 1 to 200.
		/// </summary>
		private CMxStringArray _Cfg_CreatedAttributes { get => InternalReferenceOnly._Cfg_CreatedAttributes;  set => InternalReferenceOnly._Cfg_CreatedAttributes.Set(value);  }
		private CMxBoolean Doc_CreateRootLevel { get => InternalReferenceOnly.Doc_CreateRootLevel;  set => InternalReferenceOnly.Doc_CreateRootLevel.Set(value);  }

		/// <summary>
		/// This is the next free 1-based slot in _Cfg_CreatedAttributes and
		/// _Cfg_CreatedAttributes_ID; deleteCreatedAttributes sets it back to 1.
		/// </summary>
		short attribNr = 1;


		/// <summary>
		/// Wires the object together. It first creates the runtime instance the properties depend
		/// on, then hooks the configtime events and one set handler per trigger attribute.
		/// </summary>
		public XMLSimpleWrapperConfigtime()
		{
			// Create an instance of the AppEngine code and store a 
			// reference to it in the inherited AObjectInstance member.
			InternalReferenceOnly = new XMLSimpleWrapper();
			// Storing the instance in the inherited AObjectInstance member connects the base class
			// to the same object the private properties forward to.
			this.AObjectInstance = InternalReferenceOnly;

			// Register handlers to support Configtime Class event handling.
			ConfigtimeInitialize += new ConfigtimeInitializeDelegate(XMLSimpleWrapperConfigtime_ConfigtimeInitialize);
			ConfigtimeValidate += new ConfigtimeValidateDelegate(XMLSimpleWrapperConfigtime_ConfigtimeValidate);
			ConfigtimeMigrate += new MigrateDelegate(XMLSimpleWrapperConfigtime_ConfigtimeMigrate);
			// Handles sets on attributes that have no handler registered below. This includes the
			// attributes created dynamically by addNode.
			ConfigtimeDynamic += new ConfigtimeDynamicSetHandlerDelegate(XMLSimpleWrapperConfigtime_ConfigtimeDynamic);

			// Register handlers for additional support events.
			PreValidate += new ObjectEventDelegate(XMLSimpleWrapperConfigtime_PreValidate);
			PostCreate += new ObjectEventDelegate(XMLSimpleWrapperConfigtime_PostCreate);

			// Register an event handler for each dynamic attribute that your object supports. 
			RegisterConfigtimeSetHandler("_Cfg.CreateAttributes", new ConfigtimeSetHandlerDelegate(_Cfg_CreateAttributesSetHandler));
			// Handler keys are the dotted attribute names. The matching private properties use an
			// underscore where the name has a dot.
			RegisterConfigtimeSetHandler("_Cfg.DeleteAttributes", new ConfigtimeSetHandlerDelegate(_Cfg_DeleteAttributesSetHandler));
			// A handler on Cfg.AttributesCreated means writing true to it also triggers a build,
			// in addition to _Cfg.CreateAttributes.
			RegisterConfigtimeSetHandler("Cfg.AttributesCreated", new ConfigtimeSetHandlerDelegate(Cfg_AttributesCreatedSetHandler));
		}


		/************************************************************************
		 *  Tool Toolkit Object Event Handlers
		 ************************************************************************/ 
		#region Object Event Handler Methods
		
		private void XMLSimpleWrapperConfigtime_ConfigtimeInitialize(object sender)
		{
			// Support object initialization
		}

		

		private void XMLSimpleWrapperConfigtime_ConfigtimeMigrate(object sender, ref MigrateHandler migrate)
		{
			// Support object migration
		}


		/// <summary>
		/// Validation performs no checks. The package is always reported good, whether or not the
		/// XML definition parses.
		/// </summary>
		private void XMLSimpleWrapperConfigtime_ConfigtimeValidate(object sender, ref EPACKAGESTATUS status)
		{
			status = EPACKAGESTATUS.ePackageGood;
		}


		/// <summary>
		/// Fallback for set operations without a registered handler. It looks up the attribute's
		/// name from its handle for the log message, stores the value unchanged, and then logs a
		/// warning.
		/// </summary>
		private void XMLSimpleWrapperConfigtime_ConfigtimeDynamic(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			// Handle set operations for dynamic attributes without existing set handler
			var attributeName = (string)Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.EAPROP_ATTRIBUTENAME);
			// The value is stored before the warning, so a set on a dynamically created attribute
			// still takes effect.
			SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
			LogWarning(string.Format("Uknown set handler for attribute '{0}'", attributeName));
		} //ConfigtimeDynamic



		private void XMLSimpleWrapperConfigtime_PostCreate(object sender, object optionalParameter)
		{
			LogInfo("PostCreate");
		}


		private void XMLSimpleWrapperConfigtime_PreValidate(object sender, object optionalParameter)
		{
			// Support object pre-validation
		}

		private void XMLSimpleWrapperConfigtime_PreUndeploy(object sender, ref SupportEventArgs e)
		{
			// Support object pre-undeploy
		}

		private void XMLSimpleWrapperConfigtime_PreUnassign(object sender, ref GeneralEventArgs e)
		{
			// Support template pre-unassignment
		}

		private void XMLSimpleWrapperConfigtime_PreRename(object sender, ref RenameEventArgs e)
		{
			// Support object pre-rename (through check-out)
		}

		private void XMLSimpleWrapperConfigtime_PreDeploy(object sender, ref DeployEventArgs e)
		{
			// Support object pre-deploy
		}

		private void XMLSimpleWrapperConfigtime_PreDelete(object sender, ref SupportEventArgs e)
		{
			// Support object pre-delete (non-deployed object)
		}

		private void XMLSimpleWrapperConfigtime_PreCheckIn(object sender, ref SupportEventArgs e)
		{
			// Support object pre-check-in
		}

		private void XMLSimpleWrapperConfigtime_PreAssignTo(object sender, ref GeneralEventArgs e)
		{
			// Support template pre-assignment
		}

		private void XMLSimpleWrapperConfigtime_PostUndeploy(object sender, ref SupportEventArgs e)
		{
			// Support object post-undeploy
		}

		private void XMLSimpleWrapperConfigtime_PostUnassignFrom(object sender, ref GeneralEventArgs e)
		{
			// Support instance post-unassignment
		}

		private void XMLSimpleWrapperConfigtime_PostUnassign(object sender, ref GeneralEventArgs e)
		{
			// Support template post-unassignment
		}

		private void XMLSimpleWrapperConfigtime_PostRename(object sender, ref RenameEventArgs e)
		{
			// Support object post-rename (through check-in)
		}

		private void XMLSimpleWrapperConfigtime_PostDeploy(object sender, ref SupportEventArgs e)
		{
			// Support object post-deploy
		}

		private void XMLSimpleWrapperConfigtime_PostDelete(object sender, ref SupportEventArgs e)
		{
			// Support object post-delete
		}

		private void XMLSimpleWrapperConfigtime_PostAssignTo(object sender, ref GeneralEventArgs e)
		{
			// Support instance post-assignment
		}

		private void XMLSimpleWrapperConfigtime_PostAssign(object sender, ref GeneralEventArgs e)
		{
			// Support template post-assignment
		}

		private void XMLSimpleWrapperConfigtime_PostCheckIn(object sender, ref SupportEventArgs e)
		{
			// Support object post-check-in
		}

		#endregion Object Event Handler Methods



		/************************************************************************
		 *  Tool Toolkit Attribute Value Set Event Handlers
		 ************************************************************************/
		#region Attribute Value Set Event Handler Methods
		
		private void _Cfg_CreateAttributesSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			// Handing the event args to the attribute lets the framework apply the set before the
			// value is read.
			_Cfg_CreateAttributes.SetHandlerValue = e;
			if ((Boolean)e.Value == true)
			{
				createDynamicAttributes();
			}
			// Resetting the value to false makes this attribute a one-shot trigger. Each write of
			// true runs one build, and reading it back always gives false.
			_Cfg_CreateAttributes.Value = false;   //readable property should stay false anyway
		}

		/// <summary>
		/// Builds all dynamic attributes from Cfg_XMLDefinition. It first strips everything but
		/// elements, then fills the Doc_IChild and Doc_VChild lists from the top-level nodes, and
		/// finally passes each top-level node to addNode with an empty prefix. Earlier entries are
		/// not cleared first, so running it twice without deleteCreatedAttributes between appends a
		/// second set of records.
		/// </summary>
		private void createDynamicAttributes()
		{
			XmlDocument xdoc = new XmlDocument();
			// With a null XmlResolver, LoadXml does not fetch external resources such as DTDs or
			// entities referenced by the definition.
			xdoc.XmlResolver = null;
			List<ChildInfo> mIChilds;
			List<ChildInfo> mVChilds;

			short lxi = 1;
			string sXMLDef = "";
			string CurPrefix = "";
			sXMLDef = Cfg_XMLDefinition.Value;

			// An empty definition leaves every list and Cfg_AttributesCreated unchanged.
			if (sXMLDef != "")
			{
				// Every apostrophe in the definition becomes a double quote before parsing.
				// Attribute values written as '1' are read as "1", and apostrophes inside text or
				// values change as well.
				sXMLDef = sXMLDef.Replace('\'', '\"');
				// A malformed definition makes LoadXml throw an XmlException. It is not caught
				// here, so it leaves the set handler before any list or attribute is touched.
				xdoc.LoadXml(sXMLDef);
				// An XML declaration (which "Open From File" keeps) describes no attribute.
				if (xdoc.FirstChild is XmlDeclaration)
				{
					xdoc.RemoveChild(xdoc.FirstChild);
				}
				// Nor do comments, text or other nodes that are not elements, and have no Attributes.
				XmlNodeList xOther = xdoc.SelectNodes("//node()[not(self::*)]");
				// Nodes are removed from the last to the first, so the indexes not yet visited
				// still refer to the same nodes while earlier ones are removed.
				for (int i = xOther.Count - 1; i >= 0; i--)
				{
					xOther[i].ParentNode.RemoveChild(xOther[i]);
				}
				// Only the document's direct children are examined here. After the cleanup these
				// are its elements, normally the single root element.
				this.getChildInfo(xdoc.ChildNodes, out mIChilds, out mVChilds);
				// Attribute arrays are 1-based, so writing starts at slot 1. For example, with one
				// top-level iterator element, only slot 1 of each Doc_IChild list is written.
				lxi = 1;
				foreach (ChildInfo childInfo in mIChilds)
				{
					Doc_IChild_List[lxi] = childInfo.IChild;
					Doc_IChild_ID[lxi] = childInfo.ID;
					Doc_IChild_ListXml[lxi] = childInfo.XMLName;
					lxi++;
				}
				lxi = 1;
				lxi = 1;
				foreach (ChildInfo childInfo in mVChilds)
				{
					Doc_VChild_List[lxi] = childInfo.IChild;
					Doc_VChild_ListXML[lxi] = childInfo.XMLName;
					lxi++;
				}
				// now add foreach node recursive the attributes...
				foreach (XmlNode xnode in xdoc.ChildNodes)
				{
					// CurPrefix starts empty, so the root element's attribute name is just its
					// alias or tag name with no leading dot.
					CurPrefix = this.addNode(xnode, CurPrefix);
				}
				// The flag is set only after a non-empty definition has parsed and every node has
				// been added without an exception.
				Cfg_AttributesCreated.Value = true;
			}
		}

		/// <summary>
		/// Undoes createDynamicAttributes. It deletes every recorded attribute, clears the
		/// top-level child lists, rewinds attribNr and clears Cfg_AttributesCreated.
		/// </summary>
		private void deleteCreatedAttributes()
		{
			Boolean attribNotFound = false;
			// Scans 200 slots of the created-attributes list. Slots holding an empty string are
			// skipped.
			for (short i = 1; i <= 200; i++)
			{
				if (_Cfg_CreatedAttributes[i] != "")
				{
					try
					{
						// A slot is cleared only when DeleteAttribute succeeds. If it throws, the
						// name stays in its slot and the flag is set.
						DeleteAttribute(_Cfg_CreatedAttributes[i]);
						_Cfg_CreatedAttributes[i] = "";
					}
					catch
					{
						// A failed delete does not stop the scan, so the remaining recorded
						// attributes are still deleted.
						attribNotFound = true;
					}
				}
			}
			if (attribNotFound)
			{
				LogInfo("DeleteCreatedAttributes : attributes not existing, no action needed");
			}
			// Only slots 1 to 20 of the top-level lists are cleared. Doc_IChild_DefaultID,
			// Doc_IChild_Count and _Cfg_CreatedAttributes_ID are left as they are.
			for (short i = 1; i <= 20; i++) {
				Doc_VChild_List[i] = "";
				Doc_VChild_ListXML[i] = "";
				Doc_IChild_ID[i] = "";
				Doc_IChild_List[i] = "";
				Doc_IChild_ListXml[i] = "";
			}
			// Rewinding to 1 makes the next build write from slot 1 again. It overwrites any names
			// that a failed delete left behind.
			attribNr = 1;
			Cfg_AttributesCreated.Value = false;
		}

		/// <summary>
		/// addNode calls this after every AddAttribute, so _Cfg_CreatedAttributes lists every added
		/// attribute in creation order with its ID beside it.
		/// </summary>
		private void addCreatedAttib(string attrName, short attrID)
		{
			// Slots are filled from the current attribNr upward. A second create pass without a
			// delete between appends after the earlier entries.
			this._Cfg_CreatedAttributes[attribNr] = attrName;
			this._Cfg_CreatedAttributes_ID[attribNr] = attrID;
			attribNr++;
		} // addCreatedAttrib

		/// <summary>
		/// Looks up the ID recorded for a name. The scan runs from attribNr down to slot 1, so the
		/// most recent entry wins, and 0 means the name has not been recorded. For example, with
		/// three entries attribNr is 4, so slot 4 (the next free one) is checked first and then
		/// slots 3, 2 and 1.
		/// </summary>
		private int getAttribID(string attrName)
		{
			for (short index = attribNr; index > 0; index--)
			{
				if (_Cfg_CreatedAttributes[index] == attrName)
					return _Cfg_CreatedAttributes_ID[index];
			}
			return 0;
		}

		/// <summary>
		/// Adds the attributes for one element and then recurses into its children. The prefix
		/// passed to each child is the element's own dotted path. The element's XML markers decide
		/// what is created: _Alias renames it, _I makes it an iterator, _Array adds a value array
		/// and _ID marks the write-ID element. The method returns that dotted path.
		/// </summary>
		private string addNode(XmlNode xNode, string curPrefix)
		{
			XmlAttributeCollection xmlAttributes = xNode.Attributes;
			XmlNode xItem;
			string sAlias = "";
			string sDotSep = ".";

			List<ChildInfo> mIChilds;
			List<ChildInfo> mVChilds;
			Boolean MakeInput = false;
			Boolean HasAlias = false;
			Boolean MakeArray = false;
			Boolean MakeWriteID = false;
			string CurName = "";
			short aditionalAttr = 0;
			short attributeID = 0;

			// Only _Alias is read for its value. For _I, _Array and _ID, only their presence
			// matters.
			xItem = xmlAttributes.GetNamedItem("_Alias");
			if (xItem == null)
			{
				sAlias = "";
				HasAlias = false;
			}
			else
			{
			   sAlias = xItem.Value;
			   HasAlias = true;
			}
			xItem = xmlAttributes.GetNamedItem("_I");
			if (xItem == null) {
				MakeInput = false;
			} else {
				MakeInput = true;
			}

			xItem = xmlAttributes.GetNamedItem("_Array");
			if (xItem == null)
			{
				MakeArray = false;
			}
			else
			{
				MakeArray = true;
			}

			xItem = xmlAttributes.GetNamedItem("_ID");
			if (xItem == null)
			{
				MakeWriteID = false;
			}
			else
			{
				MakeWriteID = true;
			}

			// A root element has no prefix, so no dot is put in front of its name.
			if (curPrefix == "")
			{
				sDotSep = "";
			}
			else
			{
				sDotSep = ".";
			}
			if (!HasAlias)
			{
				sAlias = xNode.Name;
			}

			// An iterator element (_I) gets no string attribute of its own. It gets the Index,
			// Save, Load and XPath attributes further down instead.
			if (!MakeInput)
			{
				AddAttribute(curPrefix + sDotSep + sAlias, MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, false, false, out attributeID);
				this.addCreatedAttib(curPrefix + sDotSep + sAlias, attributeID);
			}
			if (MakeArray)
			{
				// The 20 passed here is the default MaxArraySize for the value array.
				AddAttribute(curPrefix + sDotSep + sAlias + ".ValueArray", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, /* default MaxArraySize */ false, false, true, out attributeID);
				this.addCreatedAttib(curPrefix + sDotSep + sAlias + ".ValueArray", attributeID);
				// These two attributes are named under the parent's path, curPrefix, not this
				// element's path, so all siblings share one pair. The lookup keeps them from being
				// added twice. They are added only by an element that also has _ID. When curPrefix
				// is empty, the names begin with a dot.
				if (getAttribID(curPrefix + ".Save.ArrayValues") == 0)
				{
					if (MakeWriteID)
					{
						AddAttribute(curPrefix + ".Save.ArrayValues", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxBoolean,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, true, true, out attributeID);
						this.addCreatedAttib(curPrefix + ".Save.ArrayValues", attributeID);
						AddAttribute(curPrefix + ".ArrayValues.Length", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxInteger,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, true, true, out attributeID);
						this.addCreatedAttib(curPrefix + ".ArrayValues.Length", attributeID);
					}
				}
			}
			// This dotted path names every attribute below and becomes the prefix for this
			// element's children. Example: for Step _I inside root Recipe, CurName is
			// "Recipe.Step".
			CurName = curPrefix + sDotSep + sAlias;
			// getChildInfo splits the direct children into iterator children (marked _I) and value
			// children.
			getChildInfo(xNode.ChildNodes, out mIChilds, out mVChilds);
			// ICHILD present
			if (this.hasIteratorInChilds(xNode))
			{
				// Reached when at least one direct child carries _I. The parent then gets
				// 20-element lists naming those iterator children, with their ID element and XML
				// tag. For example, Recipe containing Step _I, whose child Name has _ID, gets
				// Recipe.IChild.List[0] = "Step" and Recipe.IChild.ID[0] = "Name".
				AddAttribute(CurName + ".IChild.List", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, false, out attributeID);
				this.addCreatedAttib(CurName + ".IChild.List", attributeID);
				AddAttribute(CurName + ".IChild.ID", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, false, out attributeID);
				this.addCreatedAttib(CurName + ".IChild.ID", attributeID);
				AddAttribute(CurName + ".IChild.ListXML", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, false, out attributeID);
				this.addCreatedAttib(CurName + ".IChild.ListXML", attributeID);
				// The underscore goes in front of the whole path, giving names such as
				// "_Recipe.IChild.LastID".
				AddAttribute("_" + CurName + ".IChild.LastID", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, true, out attributeID);
				this.addCreatedAttib("_" + CurName + ".IChild.LastID", attributeID);
				// These are plain .NET arrays, filled from index 0. They must match the 20
				// elements of the array attributes they are written into.
				object[] oXMLList = new object[20];
				object[] oIIDList = new object[20];
				object[] oXMLListName = new object[20];

				aditionalAttr = 0;
				foreach (ChildInfo iChild in mIChilds)
				{
					oXMLList[aditionalAttr] = iChild.IChild;
					oIIDList[aditionalAttr] = iChild.ID;
					oXMLListName[aditionalAttr] = iChild.XMLName;
					aditionalAttr++;
				}
				// Slots past the last child are set to an empty string, so no slot keeps a null or
				// an earlier value when the whole array is written.
				for (short h = (short)(aditionalAttr); (h < 20); h++)
				{
					oXMLList[h] = "";
					oIIDList[h] = "";
					oXMLListName[h] = "";
				}
				// Each array is written in a single SetValue call, by attribute name.
				SetValue(CurName + ".IChild.List", oXMLList);
				SetValue(CurName + ".IChild.ListXML", oXMLListName);
				SetValue(CurName + ".IChild.ID", oIIDList);

				// DefaultID and Count are created here but not given values.
				AddAttribute(CurName + ".IChild.DefaultID", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".IChild.DefaultID", attributeID);
				AddAttribute(CurName + ".IChild.Count", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxInteger,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".IChild.Count", attributeID);
			}
			// is a Iterator with Attributes
			if (MakeInput)
			{
				// An iterator element gets its navigation attributes: Index, Save, Load.ByIndex,
				// Load.ByID, XPath and AbsXPath. The order of the AddAttribute calls is the order
				// they are recorded in _Cfg_CreatedAttributes.
				AddAttribute(CurName + ".Index", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxInteger,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".Index", attributeID);
				AddAttribute(CurName + ".Save", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxBoolean,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, true, true, out attributeID);
				this.addCreatedAttib(CurName + ".Save", attributeID);
				AddAttribute(CurName + ".Load.ByIndex", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxBoolean,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, true, true, out attributeID);
				this.addCreatedAttib(CurName + ".Load.ByIndex", attributeID);
				AddAttribute(CurName + ".Load.ByID", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxBoolean,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, true, true, out attributeID);
				this.addCreatedAttib(CurName + ".Load.ByID", attributeID);
				AddAttribute(CurName + ".XPath", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".XPath", attributeID);
				AddAttribute(CurName + ".AbsXPath", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
								MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".AbsXPath", attributeID);

				aditionalAttr = 1;
				AddAttribute(CurName + ".VChild.List", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".VChild.List", attributeID);
				AddAttribute(CurName + ".VChild.ListXML", MxAttributeCategory.MxCategoryWriteable_UC_Lockable, MxDataType.MxString,
					MxPropertyLockedEnum.MxUnLocked, MxSecurityClassification.MxSecurityFreeAccess, 20, false, false, true, out attributeID);
				this.addCreatedAttib(CurName + ".VChild.ListXML", attributeID);
				// 20 slots, the size of the VChild list attributes; unused slots are blanked below.
				object[] oXMLList = new object[20];
				// Each VChild list slot holds a value child's alias or name, and the matching
				// ListXML slot holds its XML tag name.
				object[] oXMLListName = new object[20];
				
				aditionalAttr = 0;
				foreach (ChildInfo vChild in mVChilds)
				{
					oXMLList[aditionalAttr] = vChild.IChild;
					oXMLListName[aditionalAttr] = vChild.XMLName;
					aditionalAttr++;
				}
				for (short h = (short)(aditionalAttr); (h < 20); h++)
				{
					oXMLList[h] = "";
					oXMLListName[h] = "";
				}
				SetValue(CurName + ".VChild.List", oXMLList);
				SetValue(CurName + ".VChild.ListXML", oXMLListName);
			}

			// Adding the Childs recursive
			foreach (XmlNode xChild in xNode.ChildNodes)
			{
				// Each child gets this element's path as its prefix, so attribute names grow one
				// dotted level per XML level. Example: Name under Recipe.Step becomes the string
				// attribute "Recipe.Step.Name".
				curPrefix = this.addNode(xChild, CurName);
			}
			return CurName;
		}

		/// <summary>
		/// Returns the alias, or the tag name if there is no alias, of the first direct child that
		/// carries _ID. It returns an empty string if no child does. getChildInfo uses it to fill
		/// an iterator child's ID.
		/// </summary>
		private string IChildID(XmlNode xNode)
		{
			XmlAttributeCollection xmlAttributes;
			XmlNode xItem;
			string IName = "";
			foreach (XmlNode xChild in xNode.ChildNodes)
			{
				IName = "";
				// Attributes is null for text, comment and whitespace nodes, which
				// createDynamicAttributes removes from the definition before it is walked.
				xmlAttributes = xChild.Attributes;
				// Every node in the cleaned definition is an element, so Attributes is not null
				// here.
				xItem = xmlAttributes.GetNamedItem("_Alias");
				if (xItem == null)
				{
					IName = xChild.Name;
				}
				else
				{
					IName = xItem.Value;
				}
				xItem = xmlAttributes.GetNamedItem("_ID");
				if (xItem != null)
					return IName;
			}
			return "";
		}

		/// <summary>
		/// Splits the given nodes by the presence of _I. Marked nodes go into mIChilds with their
		/// ID element and the rest into mVChildList, both in document order. Each entry holds the
		/// alias (or the tag name) and the tag name.
		/// </summary>
		private void getChildInfo(XmlNodeList xNode, out List<ChildInfo> mIChilds, out List<ChildInfo> mVChildList)
		{
			XmlAttributeCollection xmlAttributes;
			XmlNode xItem;
			string sAlias = "";
			mIChilds = new List<ChildInfo>();
			mVChildList = new List<ChildInfo>();
			foreach (XmlNode xChild in xNode)
			{
				xmlAttributes = xChild.Attributes;
				xItem = xmlAttributes.GetNamedItem("_Alias");
				if (xItem == null)
					sAlias = xChild.Name;
				else
					sAlias = xItem.Value;
				xItem = xmlAttributes.GetNamedItem("_I");
				if (xItem == null)
				{
					ChildInfo VChild = new ChildInfo();
					VChild.IChild = sAlias;
					VChild.XMLName = xChild.Name;
					// The new entry is skipped if the list already contains an equal one, as
					// decided by ChildInfo's equality.
					if (!mVChildList.Contains(VChild))
						mVChildList.Add(VChild);
				}
				else
				{
					ChildInfo IChild = new ChildInfo();
					IChild.IChild = sAlias;
					IChild.XMLName = xChild.Name;
					// Only iterator children get an ID. It is the name of their first child marked
					// _ID.
					IChild.ID = this.IChildID(xChild);
					if (!mIChilds.Contains(IChild))
						mIChilds.Add(IChild);
				}
			}
		}

		/// <summary>
		/// True as soon as one direct child carries _I. This is the same test getChildInfo uses to
		/// put a child into the iterator list.
		/// </summary>
		private Boolean hasIteratorInChilds(XmlNode xNode)
		{
			XmlAttributeCollection xmlAttributes;
			XmlNode xItem;
			foreach (XmlNode xChild in xNode.ChildNodes)
			{
				xmlAttributes = xChild.Attributes;
				xItem = xmlAttributes.GetNamedItem("_I");
				if (xItem != null)
					return true;
			}
			return false;
		}

		private void _Cfg_DeleteAttributesSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			_Cfg_DeleteAttributes.SetHandlerValue = e;
			// Only a true value deletes. Writing false just passes through to the reset below.
			if ((Boolean)e.Value == true)
			{
				deleteCreatedAttributes();
			}
			// As with _Cfg.CreateAttributes, the attribute is reset so that it acts as a one-shot
			// trigger.
			_Cfg_DeleteAttributes.Value = false;   //readable property should stay false anyway
		}

		/// <summary>
		/// Writing true starts a build. Writing false only stores the value and deletes nothing,
		/// since only _Cfg.DeleteAttributes removes attributes.
		/// </summary>
		private void Cfg_AttributesCreatedSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Cfg_AttributesCreated.SetHandlerValue = e;
			if ((Boolean)e.Value == true)
			{
				createDynamicAttributes();
			}
		}
		#endregion Attribute Value Set Event Handler Methods
	} // class
} // namespace
