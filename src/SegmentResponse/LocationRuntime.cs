/*
 * Runtime side of an ArchestrA object whose attributes are held by one vLocation instance and
 * reached through private properties that read from it and write into it. The constructor hands
 * that instance to the base class and subscribes handlers to each runtime lifecycle event. Startup
 * turns scanning off, then runs the suspend helper; shutdown runs the activate helper. Status
 * requests turn the detailed error code into text.
 */
using System;
using ArchestrA;
using ArchestrA.Toolkit;
using System.Runtime.InteropServices;

namespace ArchestrA.Toolkit.SegmentResponse
{
    [Guid("86610cbe-f0b7-4792-86f6-bce89a016dca")]
    public partial class LocationRuntime : RuntimeBase
    {
        /// <summary>
        /// Sole backing object for every attribute property below; the constructor also assigns it
        /// to AObjectInstance, so the base class and these properties work on the same instance.
        /// </summary>
        vLocation InternalReferenceOnly = new vLocation();

        #region Attribute References and IOAttributes
		private CMxString EquipmentElementLevel
		{
			get
			{
				return InternalReferenceOnly.EquipmentElementLevel;
			}
			// Writes through Set on the existing attribute object rather than replacing the
			// field's reference.
			set
			{
				((CMxString)InternalReferenceOnly.EquipmentElementLevel).Set(value);
			}
		}

		private CMxString EquipmentID
		{
			get
			{
				return InternalReferenceOnly.EquipmentID;
			}
			set
			{
				((CMxString)InternalReferenceOnly.EquipmentID).Set(value);
			}
		}

		private CMxInternalFailoverData _InternalFailoverData1
		{
			get
			{
				return InternalReferenceOnly._InternalFailoverData1;
			}
			set
			{
				((CMxCustomStruct)InternalReferenceOnly._InternalFailoverData1).Set(value);
			}
		}
        #endregion

		#region Constructor
		public LocationRuntime()
		{
			AObjectInstance = InternalReferenceOnly;
			RuntimeGetStatusDesc += LocationRuntime_RuntimeGetStatusDesc;
			RuntimeSetScanState += LocationRuntime_RuntimeSetScanState;
			RuntimeExecute += LocationRuntime_RuntimeExecute;
			RuntimeShutdown += LocationRuntime_RuntimeShutdown;
			RuntimeStartup += LocationRuntime_RuntimeStartup;
			RuntimeDynamic += LocationRuntime_RuntimeDynamic;
			RuntimeInitialize += LocationRuntime_RuntimeInitialize;
		}
		#endregion

		#region Container support code

		//******************************************************************************
		// Runtime methods
		//******************************************************************************
		private void LocationRuntime_RuntimeInitialize(Object sender)
        { 

        }

        private void LocationRuntime_RuntimeExecute(Object sender)
        {

        }

        private void LocationRuntime_RuntimeShutdown(Object sender)
        {
			AdviseOnlyActivateAttributes();
		}

		private void LocationRuntime_RuntimeStartup(Object sender, RuntimeStartupEventArgs e)
		{
			// Scan state is set to false before the suspend helper runs, so the object starts off
			// scan.
			SetScanState(false);
			AdviseOnlySuspendAttributes();
		}

		private void AdviseOnlySuspendAttributes()
		{
			_ = AdviseOnlyActiveEnabled;
		}

		private void AdviseOnlyActivateAttributes()
		{
			_ = AdviseOnlyActiveEnabled;
		}

		private void LocationRuntime_RuntimeSetScanState(Object sender, RuntimeSetScanStateEventArgs e)
		{

		}

		private void LocationRuntime_RuntimeGetStatusDesc(Object sender, ref RuntimeGetStatusDescEventArgs e)
		{
			switch (e.detailedErrorCode)
			{
			}
			// The switch has no cases, so every code reaches GetText as its integer value.
			e.status = GetText((int)e.detailedErrorCode);
		}
		#endregion
    }
}
