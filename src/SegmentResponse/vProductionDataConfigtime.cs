/*
 * Wraps a vProductionData instance for ArchestrA configuration time, exposing its attributes
 * through private properties that read from and write into that one instance. The constructor
 * creates the instance, hands it to the base class as AObjectInstance, and subscribes this class's
 * lifecycle handlers to the base events. It also registers a set handler for the
 * InternalDumpLoadData1 attribute. Most handlers are empty, and validation reports a good status
 * without checking any attribute.
 */
using System;
using System.Runtime.InteropServices;
using ArchestrA.Core;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.SegmentResponse;

namespace ArchestrA.Toolkit.SegmentResponse
{
	[Guid("f7a209e4-f2cc-48d7-8139-cdffd1f47c2e")]
	public partial class vProductionDataConfigtime : ConfigtimeBase
	{
		/// <summary>
		/// Every property below reads and writes through this instance. The base class holds the
		/// same instance through AObjectInstance, so both see the same attribute objects.
		/// </summary>
		private vProductionData InternalReferenceOnly;
		private CMxString Value_UnitOfMeasure
		{
			get
			{
				return InternalReferenceOnly.Value_UnitOfMeasure;
			}
			// Setters copy the value into the existing attribute with Set instead of replacing the
			// reference, so the instance held by the base keeps the same attribute objects. Every
			// setter in this class follows this pattern.
			set
			{
				InternalReferenceOnly.Value_UnitOfMeasure.Set(value);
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
		private CMxInteger Index
		{
			get
			{
				return InternalReferenceOnly.Index;
			}
			set
			{
				InternalReferenceOnly.Index.Set(value);
			}
		}
		private CMxString Value_ValueString
		{
			get
			{
				return InternalReferenceOnly.Value_ValueString;
			}
			set
			{
				InternalReferenceOnly.Value_ValueString.Set(value);
			}
		}
		private CMxString Value_DataType
		{
			get
			{
				return InternalReferenceOnly.Value_DataType;
			}
			set
			{
				InternalReferenceOnly.Value_DataType.Set(value);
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
		private CMxInternalDumpLoadData InternalDumpLoadData1
		{
			get
			{
				return InternalReferenceOnly.InternalDumpLoadData1;
			}
			// Both sides are cast to CMxCustomStruct so the struct's own Set performs the copy.
			set
			{
				((CMxCustomStruct)InternalReferenceOnly.InternalDumpLoadData1).Set((CMxCustomStruct)value);
			}
		}
		private CMxString Value_Key
		{
			get
			{
				return InternalReferenceOnly.Value_Key;
			}
			set
			{
				InternalReferenceOnly.Value_Key.Set(value);
			}
		}
		private CMxBoolean UseAny
		{
			get
			{
				return InternalReferenceOnly.UseAny;
			}
			set
			{
				InternalReferenceOnly.UseAny.Set(value);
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
		public vProductionDataConfigtime()
		{
			InternalReferenceOnly = new vProductionData();
			// The instance must be created on the line above before it is assigned here; otherwise
			// the base would receive null.
			base.AObjectInstance = InternalReferenceOnly;
			base.ConfigtimeInitialize += new ConfigtimeInitializeDelegate(vProductionDataConfigtime_ConfigtimeInitialize);
			base.ConfigtimeValidate += new ConfigtimeValidateDelegate(vProductionDataConfigtime_ConfigtimeValidate);
			base.ConfigtimeMigrate += new MigrateDelegate(vProductionDataConfigtime_ConfigtimeMigrate);
			base.ConfigtimeDynamic += new ConfigtimeDynamicSetHandlerDelegate(vProductionDataConfigtime_ConfigtimeDynamic);
			base.PreValidate += new ObjectEventDelegate(vProductionDataConfigtime_PreValidate);
			base.PostCreate += new ObjectEventDelegate(vProductionDataConfigtime_PostCreate);
			// Writes to the attribute named "InternalDumpLoadData1" are routed to
			// InternalDumpLoadData1SetHandler below.
			base.RegisterConfigtimeSetHandler("InternalDumpLoadData1", InternalDumpLoadData1SetHandler);
		}
		private void vProductionDataConfigtime_ConfigtimeInitialize(object sender)
		{
		}
		private void vProductionDataConfigtime_ConfigtimeMigrate(object sender, ref MigrateHandler migrate)
		{
		}
		private void vProductionDataConfigtime_ConfigtimeValidate(object sender, ref EPACKAGESTATUS status)
		{
			// Validation checks no attributes and reports a good status unconditionally.
			status = EPACKAGESTATUS.ePackageGood;
		}
		private void vProductionDataConfigtime_PostCreate(object sender, object optionalParameter)
		{
		}
		private void vProductionDataConfigtime_PreValidate(object sender, object optionalParameter)
		{
		}
		private void InternalDumpLoadData1SetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
		{
			// The incoming value goes to the base RecoverAttributes rather than being stored
			// through the InternalDumpLoadData1 property.
			RecoverAttributes(e.Value);
		}
	}
}
