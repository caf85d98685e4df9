/*
 * Provides the configuration-time side of a MergeObject. It creates one MergeObject instance,
 * hands it to the toolkit base as the object instance, and reaches each Cfg attribute through
 * private properties that forward to that instance. The constructor subscribes lifecycle handlers
 * and registers one set handler per attribute by its dotted name. A configuration write to
 * "Cfg.Db.Table", for example, runs Cfg_Db_TableSetHandler, which passes the event arguments to
 * the matching attribute object. The dynamic handler stores whatever value it receives and logs a
 * warning naming the attribute, and validation always reports a good package status.
 */
namespace ArchestrA.Toolkit.MergeObject
{
    using System;
    using ArchestrA;
    using ArchestrA.Core;
    using ArchestrA.Toolkit;
    using ArchestrA.Toolkit.MergeObject;

    #region Major configuration changes:

// [CodeGen]
// $VERSION$5.191$

#endregion

// [CodeGen,Major=5.191,File=[Source],Configtime]
// AF:MergeObjectConfigtime.cs
[System.Runtime.InteropServices.Guid("f36deaf2-93d7-4d64-8237-e4e990fcd938")]
public class MergeObjectConfigtime :
  ArchestrA.Toolkit.ConfigtimeBase
{
  /// <summary>
  /// The single MergeObject that holds every Cfg attribute used here. The constructor creates it
  /// and also assigns it to AObjectInstance, so both refer to one instance. Every property below
  /// dereferences it, so it must be set before any of them is read or written.
  /// </summary>
  private MergeObject InternalReferenceOnly;

   //--------------------------------------------------------------------------------
   // Private members: primitive declaration...
   //--------------------------------------------------------------------------------
  private ArchestrA.Toolkit.CMxString Cfg_Db_Database
  {
     // Returns whatever the MergeObject exposes for this attribute. Nothing is cached in this
     // class, so each access goes back to that instance.
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Database;
     }
     set 
     {
        // Calls Set on the existing attribute object instead of replacing the reference. The
        // MergeObject therefore keeps holding the same attribute object, and Set decides how the
        // value is taken. Every property in this class follows the same getter and setter pattern.
        this.InternalReferenceOnly.Cfg_Db_Database.Set(value);
     }
  }

  /// <summary>
  /// This is the only integer-typed attribute here. It forwards like the string properties, with
  /// Set taking a CMxInteger.
  /// </summary>
  private ArchestrA.Toolkit.CMxInteger Cfg_MergeInterval
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_MergeInterval;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_MergeInterval.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_CreateTime
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_CreateTime;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_CreateTime.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XMLID
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_XMLID;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_XMLID.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_DestTable
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_DestTable;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_DestTable.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XML
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_XML;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_XML.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_State
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_State;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_State.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_UpdateTime
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_UpdateTime;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_UpdateTime.Set(value);
     }
  }

  /// <summary>
  /// This is the only boolean attribute here. It uses the same forwarding pattern, with Set taking
  /// a CMxBoolean.
  /// </summary>
  private ArchestrA.Toolkit.CMxBoolean Cfg_AutoMerge
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_AutoMerge;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_AutoMerge.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XPath
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_XPath;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_XPath.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_RowID
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_RowID;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_RowID.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_XMLType
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_XMLType;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_XMLType.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XMLType
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Field_XMLType;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Field_XMLType.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Table
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Table;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Table.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_XMLID
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_XMLID;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_XMLID.Set(value);
     }
  }

  private ArchestrA.Toolkit.CMxString Cfg_Db_Node
  {
     get 
     {
        return this.InternalReferenceOnly.Cfg_Db_Node;
     }
     set 
     {
        this.InternalReferenceOnly.Cfg_Db_Node.Set(value);
     }
  }

   //--------------------------------------------------------------------------------
   // Constructor...
   //--------------------------------------------------------------------------------
   public MergeObjectConfigtime() 
   { 
      // Must run first, because every Cfg property dereferences this field and the handlers
      // registered below reach the attributes through those properties.
      this.InternalReferenceOnly = new MergeObject();     
      // Gives the toolkit base the same instance, so the base and this class work on one
      // MergeObject.
      this.AObjectInstance = this.InternalReferenceOnly;

      // Event handlers...
      this.ConfigtimeInitialize += new ConfigtimeInitializeDelegate(this.MergeObjectConfigtime_ConfigtimeInitialize);
      this.ConfigtimeValidate += new ConfigtimeValidateDelegate(this.MergeObjectConfigtime_ConfigtimeValidate);
      this.ConfigtimeMigrate += new ArchestrA.Toolkit.MigrateDelegate(this.MergeObjectConfigtime_ConfigtimeMigrate);
      this.ConfigtimeDynamic += new ConfigtimeDynamicSetHandlerDelegate(this.MergeObjectConfigtime_ConfigtimeDynamic);

      // PreValidate and PostCreate are subscribed here, but their handlers have empty bodies and
      // add no behaviour.
      this.PreValidate += new ObjectEventDelegate(MergeObjectConfigtime_PreValidate);
      this.PostCreate += new ObjectEventDelegate(MergeObjectConfigtime_PostCreate);

      // Event registration...
      this.RegisterConfigtimeSetHandler("Cfg.AutoMerge", new ConfigtimeSetHandlerDelegate(this.Cfg_AutoMergeSetHandler));
      // Each string must match an attribute name of the object. The dotted name maps to the
      // underscore-named property, e.g. "Cfg.Db.Field.XMLType" runs
      // Cfg_Db_Field_XMLTypeSetHandler, which reaches Cfg_Db_Field_XMLType. Sixteen names are
      // registered, one for each private property above.
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.XMLType", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_XMLTypeSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.XMLID", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_XMLIDSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.State", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_StateSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.UpdateTime", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_UpdateTimeSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.CreateTime", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_CreateTimeSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.XPath", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_XPathSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.XML", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_XMLSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Table", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_TableSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Database", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_DatabaseSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Node", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_NodeSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.MergeInterval", new ConfigtimeSetHandlerDelegate(this.Cfg_MergeIntervalSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.XMLType", new ConfigtimeSetHandlerDelegate(this.Cfg_XMLTypeSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.XMLID", new ConfigtimeSetHandlerDelegate(this.Cfg_XMLIDSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.Field.RowID", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_Field_RowIDSetHandler));
      this.RegisterConfigtimeSetHandler("Cfg.Db.DestTable", new ConfigtimeSetHandlerDelegate(this.Cfg_Db_DestTableSetHandler));
   }

//==========================================
//  REQUIRED METHODS - DO NOT MODIFY!
//==========================================

   private void MergeObjectConfigtime_ConfigtimeInitialize(
      object sender)
   {
   }

   /// <summary>
   /// Subscribed to ConfigtimeMigrate in the constructor. The empty body takes no action on the
   /// migrate handler it receives.
   /// </summary>
   private void MergeObjectConfigtime_ConfigtimeMigrate(
      object sender,
      ref ArchestrA.Toolkit.MigrateHandler migrateHandler)
   {
   }

   /// <summary>
   /// Sets the status to good before anything else, so every call ends with ePackageGood whether or
   /// not the object is a template.
   /// </summary>
   void MergeObjectConfigtime_ConfigtimeValidate(object sender, ref ArchestrA.Core.EPACKAGESTATUS eStatus)
   {
      eStatus = EPACKAGESTATUS.ePackageGood;

      if (!this.IsTemplate)
         return;
   }

   void MergeObjectConfigtime_ConfigtimeDynamic(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e)
   {
      // Reads the attribute's name from the attribute and primitive ids in the handle, using the
      // name property index. The name is used only in the warning text below.
      string _strAttributeName = (string)this.Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.idxAttribPropName);
      // Writes the incoming value to that same attribute before warning, so the value is still
      // stored even though no dedicated handler ran.
      this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
      // The warning quotes the attribute name read above. A write to an attribute named X, for
      // example, logs a message containing 'X'.
      this.LogWarning(String.Format("Uknown set handler for attribute '{0}'", _strAttributeName));
   }

   /// <summary>
   /// Subscribed to PostCreate in the constructor. The empty body leaves creation unchanged.
   /// </summary>
   void MergeObjectConfigtime_PostCreate(object sender, object optionalParameter)
   {

   }

   /// <summary>
   /// Subscribed to PreValidate in the constructor. The empty body adds nothing before validation,
   /// which then reaches the ConfigtimeValidate handler's good status.
   /// </summary>
   void MergeObjectConfigtime_PreValidate(object sender, object optionalParameter)
   {

   }

   void MergeObjectConfigtime_PreUndeploy(object sender, ref SupportEventArgs e)
   {

   }

   void MergeObjectConfigtime_PreUnassign(object sender, ref GeneralEventArgs e)
   {

   }

   void MergeObjectConfigtime_PreRename(object sender, ref RenameEventArgs e)
   {

   }

   void MergeObjectConfigtime_PreDeploy(object sender, ref DeployEventArgs e)
   {

   }

   void MergeObjectConfigtime_PreDelete(object sender, ref SupportEventArgs e)
   {

   }

   void MergeObjectConfigtime_PreCheckIn(object sender, ref SupportEventArgs e)
   {

   }

   void MergeObjectConfigtime_PreAssignTo(object sender, ref GeneralEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostUndeploy(object sender, ref SupportEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostUnassignFrom(object sender, ref GeneralEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostUnassign(object sender, ref GeneralEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostRename(object sender, ref RenameEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostDeploy(object sender, ref SupportEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostDelete(object sender, ref SupportEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostAssignTo(object sender, ref GeneralEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostAssign(object sender, ref GeneralEventArgs e)
   {

   }

   void MergeObjectConfigtime_PostCheckIn(object sender, ref SupportEventArgs e)
   {

   }

   /// <summary>
   /// Hands the whole set-handler event arguments to the attribute object's SetHandlerValue. What
   /// happens to the value is decided there, not in this class. Every handler below follows this
   /// one-line pattern for its own attribute.
   /// </summary>
   private void Cfg_Db_NodeSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Node.SetHandlerValue = e;
   }

   private void Cfg_Db_DatabaseSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Database.SetHandlerValue = e;
   }

   private void Cfg_Db_TableSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Table.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_XMLSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_XML.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_XPathSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_XPath.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_CreateTimeSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_CreateTime.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_UpdateTimeSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_UpdateTime.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_StateSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_State.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_XMLIDSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_XMLID.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_XMLTypeSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_XMLType.SetHandlerValue = e;
   }

   /// <summary>
   /// Applies the same pattern to the boolean attribute, reached through the Cfg_AutoMerge property
   /// and so through the MergeObject instance.
   /// </summary>
   private void Cfg_AutoMergeSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_AutoMerge.SetHandlerValue = e;
   }

   /// <summary>
   /// Applies the same pattern to the integer merge interval. This class makes no range or zero
   /// check on the interval before handing it on.
   /// </summary>
   private void Cfg_MergeIntervalSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_MergeInterval.SetHandlerValue = e;
   }

   private void Cfg_XMLIDSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_XMLID.SetHandlerValue = e;
   }

   private void Cfg_XMLTypeSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_XMLType.SetHandlerValue = e;
   }

   private void Cfg_Db_Field_RowIDSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_Field_RowID.SetHandlerValue = e;
   }

   /// <summary>
   /// This is the last of the per-attribute handlers, registered for "Cfg.Db.DestTable" in the
   /// constructor.
   /// </summary>
   private void Cfg_Db_DestTableSetHandler(object sender, ref ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e) 
   {
      this.Cfg_Db_DestTable.SetHandlerValue = e;
   }

  }
}

#pragma warning restore 0219,0162
