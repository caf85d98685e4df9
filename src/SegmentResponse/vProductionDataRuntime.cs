using System;
using System.Runtime.InteropServices; // Required for ATR
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.Runtime;
using ArchestrA.Toolkit.Runtime.Utilities;
using command = ArchestrA.Toolkit.Runtime.Command;

namespace ArchestrA.Toolkit.SegmentResponse
{
    [Guid("d0ebfe2b-0c3a-4500-b4f2-561e3e38c2cd")]
    public partial class vProductionDataRuntime : RuntimeBase
    {
		//Available for use when you need to access the type definition for the template.
		private vProductionData InternalReferenceOnly = null;

		//Available for use if access to this structure is needed.
		//Note: This object will possibly never be instantiated by the
		//runtime if it is not explicitly called in the user code.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString Value_UnitOfMeasure 
		{
			// This getter returns the field held by InternalReferenceOnly, so it throws if that
			// field is null.
			get { 
			    return InternalReferenceOnly.Value_UnitOfMeasure; 
			}
			// The setter writes through the non-configurable view of the attribute instead of
			// replacing the field.
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Value_UnitOfMeasure).Set(value); 
			}
		}


		//Available for use if access to this structure is needed.
		//Note: This object will possibly never be instantiated by the
		//runtime if it is not explicitly called in the user code.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxInternalFailoverData _InternalFailoverData1 
		{
			// This getter reads the failover structure straight from the CM object.
			get { 
			    return InternalReferenceOnly._InternalFailoverData1; 
			}
			// Both the stored structure and the incoming value are cast to CMxCustomStruct, so a
			// value that is not a custom struct fails the cast.
			set { 
				((CMxCustomStruct)InternalReferenceOnly._InternalFailoverData1).Set((CMxCustomStruct)value); 
			}
		}

		//Available for use when you need to access the "Any" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString Any
		{
			// This returns the free value, which UseAny and AnyAsString appear to qualify.
			get { 
				return InternalReferenceOnly.Any; 
				}
			// The free value is written through the non-configurable view, the same way as the
			// other inputs.
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Any).Set(value);
				}
		}

		//Available for use when you need to access the "ID" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString ID
		{
			// This returns the record ID from the CM object.
			get { 
				return InternalReferenceOnly.ID; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.ID).Set(value);
				}
		}

		//Available for use when you need to access the "Index" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxInteger Index
		{
			// Index is the only integer-typed input among these accessors.
			get { 
				return InternalReferenceOnly.Index; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Index).Set(value);
				}
		}


		//Available for use when you need to access the "Value_ValueString" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString Value_ValueString
		{
			// This returns the string form of the record value.
			get { 
				return InternalReferenceOnly.Value_ValueString; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Value_ValueString).Set(value);
				}
		}

		//Available for use when you need to access the "Value_DataType" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString Value_DataType
		{
			// This returns the data type, which is held as a string and not as an enumeration.
			get { 
				return InternalReferenceOnly.Value_DataType; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Value_DataType).Set(value);
				}
		}

		//Available for use when you need to access the "Description" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString Description
		{
			// This returns the record description.
			get { 
				return InternalReferenceOnly.Description; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Description).Set(value);
				}
		}

		//Available for use when you need to access the "Value_Key" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxString Value_Key
		{
			// This returns the record key.
			get { 
				return InternalReferenceOnly.Value_Key; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.Value_Key).Set(value);
				}
		}

		//Available for use when you need to access the "UseAny" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxBoolean UseAny
		{
			// UseAny is one of two boolean inputs; AnyAsString is the other.
			get { 
				return InternalReferenceOnly.UseAny; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.UseAny).Set(value);
				}
		}

		//Available for use when you need to access the "AnyAsString" input.
		//DO NOT MODIFY THIS CODE OR UNEXPECTED BEHAVIOR MAY OCCUR!
		CMxBoolean AnyAsString
		{
			// This returns the flag that sits alongside UseAny.
			get { 
				return InternalReferenceOnly.AnyAsString; 
				}
			set { 
				((CMxNonConfigurable)InternalReferenceOnly.AnyAsString).Set(value);
				}
		}

        //
        // Constructor
        //
		public vProductionDataRuntime()
		{
            // Every accessor in this class dereferences this field, so it must be assigned before
            // anything else here runs; the field starts out null.
            InternalReferenceOnly = new vProductionData();

            //
            // *** DO NOT REMOVE THIS ***
            //
			// Set current object instance. Now the built-in CM object
			// members can be used directly. Attributes in the FAP file 
            // must exactly match public members of the CM object.
            //
			AObjectInstance = InternalReferenceOnly;

            //
            // Register handlers for each of the standard ArchestrA runtime events.
            //
            RuntimeGetStatusDesc += new RuntimeGetStatusDescDelegate(vProductionDataRuntime_RuntimeGetStatusDesc);
			// Each event gets exactly one handler, added once in the constructor. Several of these
			// handlers have empty bodies.
			RuntimeSetScanState   += new RuntimeSetScanStateDelegate(vProductionDataRuntime_RuntimeSetScanState);
			RuntimeExecute        += new RuntimeExecuteDelegate(vProductionDataRuntime_RuntimeExecute);
			RuntimeShutdown       += new RuntimeShutdownDelegate(vProductionDataRuntime_RuntimeShutdown);
			// Startup is where the object is put off scan. The SetScanState handler is empty, so
			// it does not react to that change.
			RuntimeStartup        += new RuntimeStartupDelegate(vProductionDataRuntime_RuntimeStartup);
			// This is the only registration whose handler is not defined in this class.
			RuntimeDynamic    	  += new RuntimeDynamicSetHandlerDelegate(vProductionDataRuntime_RuntimeDynamic);
            RuntimeInitialize     += new RuntimeInitializeDelegate(vProductionDataRuntime_RuntimeInitialize);
			}

    
        //************************************************************************************
        // Name:		vProductionDataRuntime_RuntimeInitialize()
        //
        // Description: Handles the RuntimeInitialize runtime event, which runs once when 
        // the instance of the object is created after validation is complete, 
        // before attribute bindings are complete.
		//************************************************************************************
        private void vProductionDataRuntime_RuntimeInitialize(object sender)
        {
        }

        //************************************************************************************
        // Name:		vProductionDataRuntime_RuntimeExecute()
        //
        // Description: Handles the RuntimeExecute runtime event. RuntimeExecute is only
        //	          called if the object's ScanState is Scanning
		//************************************************************************************
        private void vProductionDataRuntime_RuntimeExecute(object sender)
        {
        }
                
        //************************************************************************************
        // Name:		vProductionDataRuntime_RuntimeShutdown()
        //
        // Description: Handles the RuntimeShudown runtime event, which is called while the
        //              object is being shutdown. 
		//************************************************************************************
        private void vProductionDataRuntime_RuntimeShutdown(object sender)
        {
            // This is the shutdown counterpart of the suspend call made at startup. Its check is
            // empty in the same way, so no attributes are reactivated.
            AdviseOnlyActivateAttributes();
        }

        //************************************************************************************
        // Name:		vProductionDataRuntime_RuntimeStartup()
        //
        // Description: Handles the RuntimeStartup runtime event, which is called just before
        //              the framework is starting up this object. This also occurs AFTER
        //              the Hosted Object executes InitializationFinalize and before the
        //              very first time through the hosted objects execution loop.
		//************************************************************************************
        private void vProductionDataRuntime_RuntimeStartup(object sender, RuntimeStartupEventArgs e)
        {
            // force the object to be OffScan if it hasn't received an explicit
            // ScanState event by the time it starts executing.
            SetScanState(false); // ScanState.Off
            
            // This runs after the scan state is forced off. The check inside it currently does
            // nothing either way, so advise-only attributes stay as they were.
            AdviseOnlySuspendAttributes();
        }


        //************************************************************************************
        // Name:		AdviseOnlySuspendAttributes()
        //
        // Description: Checks whether advise only attributes can be dynamically suspended;
        //              no attributes are suspended.
		//************************************************************************************
        private void AdviseOnlySuspendAttributes()
        {
            // This only tests the flag. Any attributes to suspend would have to go inside this
            // block, and it is empty now.
            if (AdviseOnlyActiveEnabled == true)
            {
            }
        }


        //************************************************************************************
        // Name:		AdviseOnlyActivateAttributes()
        //
        // Description: Checks whether advise only attributes can be dynamically activated;
        //              no attributes are activated.
		//************************************************************************************
        private void AdviseOnlyActivateAttributes()
        {
            // This only tests the flag. Any attributes to activate would have to go inside this
            // block, and it is empty now.
            if (AdviseOnlyActiveEnabled == true)
            {
            }
        }

        //************************************************************************************
        // Name:		vProductionDataRuntime_RuntimeSetScanState()
        //
        // Description: Handles the RuntimeSetScanState runtime event, which is called when
        //              the framework is setting the ScanState of the hosted object
		//************************************************************************************
		private void vProductionDataRuntime_RuntimeSetScanState(object sender, RuntimeSetScanStateEventArgs e)
        {
        }

        //************************************************************************************
        // Name:		vProductionDataRuntime_RuntimeGetStatusDesc()
        //
        // Description: Handles the RuntimeGetStatusDesc runtime event, which is called when 
        //              the framework needs to know the status/error message corresponding to
        //				a specific e.detailedErrorCode value.
		//************************************************************************************
        private void vProductionDataRuntime_RuntimeGetStatusDesc(object sender, ref RuntimeGetStatusDescEventArgs e)
        {
            // This local holds the same value as e.detailedErrorCode and is not read again; the
            // lookup below uses the event field directly.
            uint sdkErrorCode = (uint)e.detailedErrorCode;
			// The uint code is cast to int before the text lookup. A code above int.MaxValue
			// becomes negative, so its text is looked up under a negative key.
			e.status = GetText((int) e.detailedErrorCode);
        }


    }
}
