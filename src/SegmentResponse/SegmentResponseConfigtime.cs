/*
 * Configures one ArchestrA object at design time and keeps its attribute values in a single
 * SegmentResponse instance. The constructor creates that instance, gives it to the base class as
 * AObjectInstance, subscribes six lifecycle events, and registers set handlers for eleven
 * attribute names. Each private property forwards to the attribute of the same name on the
 * instance. Each registered handler first stores the incoming event args in the attribute's
 * SetHandlerValue. Nine of them, the Use.* flags, then add or delete one named primitive. Any
 * other attribute set reaches the dynamic handler, which writes the value and logs a warning, and
 * validation reports good without checking anything.
 */
using System.Runtime.InteropServices;
using ArchestrA.Core;
using System;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
	/// <summary>
	/// The fixed Guid gives the class its COM identity, so changing it makes COM callers see a
	/// different type.
	/// </summary>
	[Guid("bbcbefaa-b02a-47d3-b026-2aa4109b450f")]
	public class SegmentResponseConfigtime : ConfigtimeBase
	{
		/// <summary>
		/// The one SegmentResponse instance that every property below reads and writes. The
		/// constructor creates it and also assigns it to base.AObjectInstance, so the base class
		/// and these properties share the same object.
		/// </summary>
		private SegmentResponse InternalReferenceOnly;

		/// <summary>
		/// Every property follows this pattern. The getter returns the attribute object held by the
		/// instance. The setter calls Set on that existing attribute instead of replacing it, so
		/// the instance keeps the same attribute object.
		/// </summary>
		private CMxInteger ProductionResponseIndex
		{
			get
			{
				return InternalReferenceOnly.ProductionResponseIndex;
			}
			set
			{
				InternalReferenceOnly.ProductionResponseIndex.Set(value);
			}
		}

		private CMxBoolean Start
		{
			get
			{
				return InternalReferenceOnly.Start;
			}
			set
			{
				InternalReferenceOnly.Start.Set(value);
			}
		}

		private CMxBoolean Cfg_UseLocalStorage
		{
			get
			{
				return InternalReferenceOnly.Cfg_UseLocalStorage;
			}
			set
			{
				InternalReferenceOnly.Cfg_UseLocalStorage.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveProductionData
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveProductionData;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveProductionData.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedByIndex.Set(value);
			}
		}

		/// <summary>
		/// Written through by the handler registered for "Use.CunsumableActual"; the spelling
		/// matches that string and the handler's name.
		/// </summary>
		private CMxBoolean Use_CunsumableActual
		{
			get
			{
				return InternalReferenceOnly.Use_CunsumableActual;
			}
			set
			{
				InternalReferenceOnly.Use_CunsumableActual.Set(value);
			}
		}

		private CMxBoolean Cfg_UseSaveStorage
		{
			get
			{
				return InternalReferenceOnly.Cfg_UseSaveStorage;
			}
			set
			{
				InternalReferenceOnly.Cfg_UseSaveStorage.Set(value);
			}
		}

		private CMxString Cfg_LocalStorageHost
		{
			get
			{
				return InternalReferenceOnly.Cfg_LocalStorageHost;
			}
			set
			{
				InternalReferenceOnly.Cfg_LocalStorageHost.Set(value);
			}
		}

		private CMxString ProductionResponseID
		{
			get
			{
				return InternalReferenceOnly.ProductionResponseID;
			}
			set
			{
				InternalReferenceOnly.ProductionResponseID.Set(value);
			}
		}

		private CMxString ActualEndTime
		{
			get
			{
				return InternalReferenceOnly.ActualEndTime;
			}
			set
			{
				InternalReferenceOnly.ActualEndTime.Set(value);
			}
		}

		/// <summary>
		/// Array-typed attributes pass the whole array to Set in one call, not element by element.
		/// </summary>
		private CMxStringArray Childs_Type
		{
			get
			{
				return InternalReferenceOnly.Childs_Type;
			}
			set
			{
				InternalReferenceOnly.Childs_Type.Set(value);
			}
		}

		private CMxBoolean Use_AutoCmdState
		{
			get
			{
				return InternalReferenceOnly.Use_AutoCmdState;
			}
			set
			{
				InternalReferenceOnly.Use_AutoCmdState.Set(value);
			}
		}

		private CMxBoolean Use_ProductionData
		{
			get
			{
				return InternalReferenceOnly.Use_ProductionData;
			}
			set
			{
				InternalReferenceOnly.Use_ProductionData.Set(value);
			}
		}

		/// <summary>
		/// Written only by SegmentResponseLevelSetHandler, which puts no range check on the level.
		/// </summary>
		private CMxInteger SegmentResponseLevel
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseLevel;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseLevel.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedEAPropertyByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedEAPropertyByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedEAPropertyByIndex.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveMPA_Property
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveMPA_Property;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveMPA_Property.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveMCA
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveMCA;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveMCA.Set(value);
			}
		}

		private CMxBoolean Stop
		{
			get
			{
				return InternalReferenceOnly.Stop;
			}
			set
			{
				InternalReferenceOnly.Stop.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveEA_Property
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveEA_Property;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveEA_Property.Set(value);
			}
		}

		private CMxString ProductionPerformanceID
		{
			get
			{
				return InternalReferenceOnly.ProductionPerformanceID;
			}
			set
			{
				InternalReferenceOnly.ProductionPerformanceID.Set(value);
			}
		}

		private CMxString SegmentResponseID_Level1
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseID_Level1;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseID_Level1.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveEA
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveEA;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveEA.Set(value);
			}
		}

		private CMxString ActualStartTime
		{
			get
			{
				return InternalReferenceOnly.ActualStartTime;
			}
			set
			{
				InternalReferenceOnly.ActualStartTime.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedMPAByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedMPAByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedMPAByIndex.Set(value);
			}
		}

		private CMxString Description
		{
			get
			{
				return InternalReferenceOnly.Description;
			}
			set
			{
				InternalReferenceOnly.Description.Set(value);
			}
		}

		private CMxBoolean Use_PersonnelActual
		{
			get
			{
				return InternalReferenceOnly.Use_PersonnelActual;
			}
			set
			{
				InternalReferenceOnly.Use_PersonnelActual.Set(value);
			}
		}

		private CMxBoolean AnyAsString
		{
			get
			{
				return InternalReferenceOnly.AnyAsString;
			}
			set
			{
				InternalReferenceOnly.AnyAsString.Set(value);
			}
		}

		private CMxInteger SegmentResponseIndex_Level3
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseIndex_Level3;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseIndex_Level3.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedMPAPropertyByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedMPAPropertyByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedMPAPropertyByIndex.Set(value);
			}
		}

		private CMxString SegmentResponseID_Level2
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseID_Level2;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseID_Level2.Set(value);
			}
		}

		private CMxBoolean Use_MaterialConsumedActual
		{
			get
			{
				return InternalReferenceOnly.Use_MaterialConsumedActual;
			}
			set
			{
				InternalReferenceOnly.Use_MaterialConsumedActual.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedMCAByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedMCAByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedMCAByIndex.Set(value);
			}
		}

		private CMxIntegerArray Childs_Count
		{
			get
			{
				return InternalReferenceOnly.Childs_Count;
			}
			set
			{
				InternalReferenceOnly.Childs_Count.Set(value);
			}
		}

		private CMxString DateTimeFormat
		{
			get
			{
				return InternalReferenceOnly.DateTimeFormat;
			}
			set
			{
				InternalReferenceOnly.DateTimeFormat.Set(value);
			}
		}

		private CMxInteger Cfg_Service_MsgSize
		{
			get
			{
				return InternalReferenceOnly.Cfg_Service_MsgSize;
			}
			set
			{
				InternalReferenceOnly.Cfg_Service_MsgSize.Set(value);
			}
		}

		private CMxBoolean Trigg_SavePData
		{
			get
			{
				return InternalReferenceOnly.Trigg_SavePData;
			}
			set
			{
				InternalReferenceOnly.Trigg_SavePData.Set(value);
			}
		}

		private CMxInteger SegmentResponseIndex_Level2
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseIndex_Level2;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseIndex_Level2.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveMPA
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveMPA;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveMPA.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveCA_Property
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveCA_Property;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveCA_Property.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedEAByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedEAByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedEAByIndex.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveMCA_Property
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveMCA_Property;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveMCA_Property.Set(value);
			}
		}

		private CMxString LastError
		{
			get
			{
				return InternalReferenceOnly.LastError;
			}
			set
			{
				InternalReferenceOnly.LastError.Set(value);
			}
		}

		/// <summary>
		/// Written by IDSetHandler; the stored value is not checked for being empty or unique.
		/// </summary>
		private CMxString ID
		{
			get
			{
				return InternalReferenceOnly.ID;
			}
			set
			{
				InternalReferenceOnly.ID.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveMA_Property
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveMA_Property;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveMA_Property.Set(value);
			}
		}

		private CMxInteger SegmentResponseIndex_Level1
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseIndex_Level1;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseIndex_Level1.Set(value);
			}
		}

		private CMxString Cfg_FileFolder
		{
			get
			{
				return InternalReferenceOnly.Cfg_FileFolder;
			}
			set
			{
				InternalReferenceOnly.Cfg_FileFolder.Set(value);
			}
		}

		private CMxString Cfg_Storage
		{
			get
			{
				return InternalReferenceOnly.Cfg_Storage;
			}
			set
			{
				InternalReferenceOnly.Cfg_Storage.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveCA
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveCA;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveCA.Set(value);
			}
		}

		private CMxBoolean Use_MaterialActual
		{
			get
			{
				return InternalReferenceOnly.Use_MaterialActual;
			}
			set
			{
				InternalReferenceOnly.Use_MaterialActual.Set(value);
			}
		}

		private CMxString SegmentState
		{
			get
			{
				return InternalReferenceOnly.SegmentState;
			}
			set
			{
				InternalReferenceOnly.SegmentState.Set(value);
			}
		}

		private CMxInteger LogLevel
		{
			get
			{
				return InternalReferenceOnly.LogLevel;
			}
			set
			{
				InternalReferenceOnly.LogLevel.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedPDByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedPDByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedPDByIndex.Set(value);
			}
		}

		private CMxString SegmentResponseID_Level3
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseID_Level3;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseID_Level3.Set(value);
			}
		}

		private CMxBoolean Cfg_UseWriterID
		{
			get
			{
				return InternalReferenceOnly.Cfg_UseWriterID;
			}
			set
			{
				InternalReferenceOnly.Cfg_UseWriterID.Set(value);
			}
		}

		private CMxBoolean Use_MaterialProducedActual
		{
			get
			{
				return InternalReferenceOnly.Use_MaterialProducedActual;
			}
			set
			{
				InternalReferenceOnly.Use_MaterialProducedActual.Set(value);
			}
		}

		/// <summary>
		/// Toggled through Use_LocationSetHandler, which adds or removes the "Location" primitive
		/// to match this flag.
		/// </summary>
		private CMxBoolean Use_Location
		{
			get
			{
				return InternalReferenceOnly.Use_Location;
			}
			set
			{
				InternalReferenceOnly.Use_Location.Set(value);
			}
		}

		private CMxInteger SegmentResponseIndex
		{
			get
			{
				return InternalReferenceOnly.SegmentResponseIndex;
			}
			set
			{
				InternalReferenceOnly.SegmentResponseIndex.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveSegmentResponse
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveSegmentResponse;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveSegmentResponse.Set(value);
			}
		}

		private CMxBoolean Use_EquipmentActual
		{
			get
			{
				return InternalReferenceOnly.Use_EquipmentActual;
			}
			set
			{
				InternalReferenceOnly.Use_EquipmentActual.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedMCAPropertyByIndex
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedMCAPropertyByIndex;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedMCAPropertyByIndex.Set(value);
			}
		}

		private CMxBoolean Use_SegmentState
		{
			get
			{
				return InternalReferenceOnly.Use_SegmentState;
			}
			set
			{
				InternalReferenceOnly.Use_SegmentState.Set(value);
			}
		}

		private CMxBoolean Trigg_SaveMA
		{
			get
			{
				return InternalReferenceOnly.Trigg_SaveMA;
			}
			set
			{
				InternalReferenceOnly.Trigg_SaveMA.Set(value);
			}
		}

		/// <summary>
		/// Use_AnySetHandler reads this property's Value after assigning SetHandlerValue, instead
		/// of reading e.Value.
		/// </summary>
		private CMxBoolean Use_Any
		{
			get
			{
				return InternalReferenceOnly.Use_Any;
			}
			set
			{
				InternalReferenceOnly.Use_Any.Set(value);
			}
		}

		private CMxBoolean Trigg_GetSavedByID
		{
			get
			{
				return InternalReferenceOnly.Trigg_GetSavedByID;
			}
			set
			{
				InternalReferenceOnly.Trigg_GetSavedByID.Set(value);
			}
		}

		private CMxBoolean License_IsLicensed
		{
			get
			{
				return InternalReferenceOnly.License_IsLicensed;
			}
			set
			{
				InternalReferenceOnly.License_IsLicensed.Set(value);
			}
		}

		private CMxString Any
		{
			get
			{
				return InternalReferenceOnly.Any;
			}
			set
			{
				InternalReferenceOnly.Any.Set(value);
			}
		}

		private CMxString Cfg_SaveStorage
		{
			get
			{
				return InternalReferenceOnly.Cfg_SaveStorage;
			}
			set
			{
				InternalReferenceOnly.Cfg_SaveStorage.Set(value);
			}
		}

		private CMxBoolean Trigg_SavePA_Property
		{
			get
			{
				return InternalReferenceOnly.Trigg_SavePA_Property;
			}
			set
			{
				InternalReferenceOnly.Trigg_SavePA_Property.Set(value);
			}
		}

		/// <summary>
		/// The order here matters: the instance must exist before it is handed to the base class,
		/// and before any handler can touch a property, because every property getter goes through
		/// InternalReferenceOnly.
		/// </summary>
		public SegmentResponseConfigtime()
		{
			InternalReferenceOnly = new SegmentResponse();
			// Without this assignment the base class would work on no instance, or a different
			// one, from the one these properties wrap.
			base.AObjectInstance = InternalReferenceOnly;
			// Only these six events are subscribed, so only they reach this class's handlers.
			base.ConfigtimeInitialize += SegmentResponseConfigtime_ConfigtimeInitialize;
			base.ConfigtimeValidate += SegmentResponseConfigtime_ConfigtimeValidate;
			base.ConfigtimeMigrate += SegmentResponseConfigtime_ConfigtimeMigrate;
			base.ConfigtimeDynamic += SegmentResponseConfigtime_ConfigtimeDynamic;
			base.PreValidate += SegmentResponseConfigtime_PreValidate;
			base.PostCreate += SegmentResponseConfigtime_PostCreate;
			// Handlers are found by attribute name. Names use a dot ("Use.Any") where property
			// names use an underscore (Use_Any). Setting an attribute not listed here goes to the
			// ConfigtimeDynamic handler instead.
			RegisterConfigtimeSetHandler("Use.Any", Use_AnySetHandler);
			RegisterConfigtimeSetHandler("Use.Location", Use_LocationSetHandler);
			RegisterConfigtimeSetHandler("SegmentResponseLevel", SegmentResponseLevelSetHandler);
			RegisterConfigtimeSetHandler("ID", IDSetHandler);
			RegisterConfigtimeSetHandler("Use.CunsumableActual", Use_CunsumableActualSetHandler);
			RegisterConfigtimeSetHandler("Use.EquipmentActual", Use_EquipmentActualSetHandler);
			RegisterConfigtimeSetHandler("Use.PersonnelActual", Use_PersonnelActualSetHandler);
			RegisterConfigtimeSetHandler("Use.MaterialActual", Use_MaterialActualSetHandler);
			RegisterConfigtimeSetHandler("Use.MaterialConsumedActual", Use_MaterialConsumedActualSetHandler);
			RegisterConfigtimeSetHandler("Use.MaterialProducedActual", Use_MaterialProducedActualSetHandler);
			RegisterConfigtimeSetHandler("Use.ProductionData", Use_ProductionDataSetHandler);
		}

		/// <summary>
		/// Subscribed in the constructor but does nothing, so initialization leaves every attribute
		/// at the value set on the instance.
		/// </summary>
		private void SegmentResponseConfigtime_ConfigtimeInitialize(object sender)
		{
		}

		/// <summary>
		/// Subscribed but leaves migrate unchanged, so no attribute values are carried over or
		/// converted here.
		/// </summary>
		private void SegmentResponseConfigtime_ConfigtimeMigrate(object sender, ref MigrateHandler migrate)
		{
		}

		/// <summary>
		/// Reports ePackageGood on every call; no attribute is inspected, so no configuration fails
		/// validation in this handler.
		/// </summary>
		private void SegmentResponseConfigtime_ConfigtimeValidate(object sender, ref EPACKAGESTATUS status)
		{
			status = EPACKAGESTATUS.ePackageGood;
			bool isTemplate = base.IsTemplate;
		}

		/// <summary>
		/// Handles sets for attributes with no registered handler. The value is still stored, so
		/// the set takes effect, and a warning is logged. For example, setting an attribute whose
		/// name property reads "Stop" stores the value and logs "Uknown set handler for attribute
		/// 'Stop'".
		/// </summary>
		private void SegmentResponseConfigtime_ConfigtimeDynamic(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			// Reads the attribute's name through idxAttribPropName, using the same attribute and
			// primitive ids that SetValue uses next. The cast assumes Get returns a string for the
			// name property.
			string text = (string)Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.idxAttribPropName);
			// Written before the warning, so the log is only informational and does not undo the
			// set.
			SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
			LogWarning(string.Format("Uknown set handler for attribute '{0}'", text));
		}

		/// <summary>
		/// Subscribed in the constructor with no action after creation; no primitives are added
		/// here, so they appear only when a Use flag handler runs.
		/// </summary>
		private void SegmentResponseConfigtime_PostCreate(object sender, object optionalParameter)
		{
		}

		/// <summary>
		/// Subscribed but empty, so nothing is prepared before the validate handler runs.
		/// </summary>
		private void SegmentResponseConfigtime_PreValidate(object sender, object optionalParameter)
		{
		}

		private void SegmentResponseConfigtime_PreUndeploy(object sender, ref SupportEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PreUnassign(object sender, ref GeneralEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PreRename(object sender, ref RenameEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PreDeploy(object sender, ref DeployEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PreDelete(object sender, ref SupportEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PreCheckIn(object sender, ref SupportEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PreAssignTo(object sender, ref GeneralEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostUndeploy(object sender, ref SupportEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostUnassignFrom(object sender, ref GeneralEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostUnassign(object sender, ref GeneralEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostRename(object sender, ref RenameEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostDeploy(object sender, ref SupportEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostDelete(object sender, ref SupportEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostAssignTo(object sender, ref GeneralEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostAssign(object sender, ref GeneralEventArgs e)
		{
		}

		private void SegmentResponseConfigtime_PostCheckIn(object sender, ref SupportEventArgs e)
		{
		}

		/// <summary>
		/// SetHandlerValue is stored before the primitive changes, so the flag reflects the request
		/// even if AddPrimitive or DeletePrimitive then fails. Setting true, then false, then true
		/// adds, removes and adds the "Location" primitive again.
		/// </summary>
		private void Use_LocationSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_Location.SetHandlerValue = e;
			// e.Value must box a bool; any other type makes this cast throw InvalidCastException
			// before a primitive is touched.
			if ((bool)e.Value)
			{
				// The delete in the else branch uses "Location", the name passed as the second and
				// third arguments here, not the first argument "vLocation".
				base.AddPrimitive("vLocation", "Location", "Location");
			}
			else
			{
				base.DeletePrimitive("Location");
			}
		}

		/// <summary>
		/// Same add and delete pattern as the Location handler, but the branch is chosen on
		/// Use_Any.Value, read after SetHandlerValue is assigned, instead of on a cast of e.Value.
		/// </summary>
		private void Use_AnySetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_Any.SetHandlerValue = e;
			if (Use_Any.Value)
			{
				base.AddPrimitive("vAny", "Any", "Any");
			}
			else
			{
				base.DeletePrimitive("Any");
			}
		}

		/// <summary>
		/// Only stores the value; no primitives change and any integer is accepted.
		/// </summary>
		private void SegmentResponseLevelSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			SegmentResponseLevel.SetHandlerValue = e;
		}

		/// <summary>
		/// Only stores the value; no check is made on its content.
		/// </summary>
		private void IDSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			ID.SetHandlerValue = e;
		}

		/// <summary>
		/// Adds or removes the "PD" primitive to match the flag; the first AddPrimitive argument is
		/// "vProductionData".
		/// </summary>
		private void Use_ProductionDataSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_ProductionData.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vProductionData", "PD", "PD");
			}
			else
			{
				base.DeletePrimitive("PD");
			}
		}

		/// <summary>
		/// This handler and the five after it pass the same first argument, "vPA", to AddPrimitive,
		/// but each uses its own name (MPA, MCA, MA, PA, EA, CA). Each flag adds or deletes only
		/// its own primitive, so enabling three of them leaves three separate primitives.
		/// </summary>
		private void Use_MaterialProducedActualSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_MaterialProducedActual.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vPA", "MPA", "MPA");
			}
			else
			{
				base.DeletePrimitive("MPA");
			}
		}

		/// <summary>
		/// Turning this flag off deletes only "MCA"; the other "vPA"-based primitives stay as they
		/// are.
		/// </summary>
		private void Use_MaterialConsumedActualSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_MaterialConsumedActual.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vPA", "MCA", "MCA");
			}
			else
			{
				base.DeletePrimitive("MCA");
			}
		}

		/// <summary>
		/// Adds or deletes "MA", which is separate from the MPA and MCA primitives of the two
		/// handlers above.
		/// </summary>
		private void Use_MaterialActualSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_MaterialActual.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vPA", "MA", "MA");
			}
			else
			{
				base.DeletePrimitive("MA");
			}
		}

		/// <summary>
		/// As with every flag handler, a value that is not a boxed bool throws at the cast, after
		/// SetHandlerValue has already been assigned.
		/// </summary>
		private void Use_PersonnelActualSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_PersonnelActual.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vPA", "PA", "PA");
			}
			else
			{
				base.DeletePrimitive("PA");
			}
		}

		/// <summary>
		/// Adds or deletes "EA", keeping the primitive's presence in step with the stored flag.
		/// </summary>
		private void Use_EquipmentActualSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_EquipmentActual.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vPA", "EA", "EA");
			}
			else
			{
				base.DeletePrimitive("EA");
			}
		}

		/// <summary>
		/// Registered under "Use.CunsumableActual" and controls the "CA" primitive; this is the
		/// last of the six handlers that pass "vPA".
		/// </summary>
		private void Use_CunsumableActualSetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			Use_CunsumableActual.SetHandlerValue = e;
			if ((bool)e.Value)
			{
				base.AddPrimitive("vPA", "CA", "CA");
			}
			else
			{
				base.DeletePrimitive("CA");
			}
		}
	}
}
