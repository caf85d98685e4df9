/*
 * Defines a process-wide store of parameters: plain static settings plus nine observed values,
 * which are the last error, four used counts and four limits. Each observed value is a static
 * property whose setter stores the new value and raises a matching event, but only when the value
 * differs from the old one. The event carries the value in its own EventArgs class. Subscribers
 * attach through synchronized add and remove accessors and are called synchronously on the
 * setter's thread, before the setter returns.
 */
using System;

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// Carries the new last-error text to subscribers of Eventstring_Last_Error. The field is
    /// readonly, so a handler cannot change what later handlers in the same invocation see.
    /// </summary>
    public class string_Last_Error_EventArgs : EventArgs
    {
        public readonly string string_Last_Error;

        public string_Last_Error_EventArgs(string string_Last_Error_)
        {
            string_Last_Error = string_Last_Error_;
        }
    }

    /// <summary>
    /// Carries a new Used_XMLDefinitions count. Each observed value has its own single-value class,
    /// so every event has its own typed payload.
    /// </summary>
    public class int_Used_XMLDefinitions_EventArgs : EventArgs
    {
        public readonly int int_Used_XMLDefinitions;

        public int_Used_XMLDefinitions_EventArgs(int int_Used_XMLDefinitions_)
        {
            int_Used_XMLDefinitions = int_Used_XMLDefinitions_;
        }
    }
    /// <summary>
    /// Payload for the Used_Instances change event; its value is fixed in the constructor.
    /// </summary>
    public class int_Used_Instances_EventArgs : EventArgs
    {
        public readonly int int_Used_Instances;

        public int_Used_Instances_EventArgs(int int_Used_Instances_)
        {
            int_Used_Instances = int_Used_Instances_;
        }
    }
    /// <summary>
    /// Payload for the Used_Equipments change event; its value is fixed in the constructor.
    /// </summary>
    public class int_Used_Equipments_EventArgs : EventArgs
    {
        public readonly int int_Used_Equipments;

        public int_Used_Equipments_EventArgs(int int_Used_Equipments_)
        {
            int_Used_Equipments = int_Used_Equipments_;
        }
    }
    /// <summary>
    /// Payload for the Used_Platforms change event; its value is fixed in the constructor.
    /// </summary>
    public class int_Used_Platforms_EventArgs : EventArgs
    {
        public readonly int int_Used_Platforms;

        public int_Used_Platforms_EventArgs(int int_Used_Platforms_)
        {
            int_Used_Platforms = int_Used_Platforms_;
        }
    }

    /// <summary>
    /// The limit payloads mirror the used-count ones. Each limit has its own event, so a subscriber
    /// can follow one limit without receiving changes to the used counts.
    /// </summary>
    public class int_Limit_XMLDefinitions_EventArgs : EventArgs
    {
        public readonly int int_Limit_XMLDefinitions;

        public int_Limit_XMLDefinitions_EventArgs(int int_Limit_XMLDefinitions_)
        {
            int_Limit_XMLDefinitions = int_Limit_XMLDefinitions_;
        }
    }
    /// <summary>
    /// Payload for the Limit_Instances change event; its value is fixed in the constructor.
    /// </summary>
    public class int_Limit_Instances_EventArgs : EventArgs
    {
        public readonly int int_Limit_Instances;

        public int_Limit_Instances_EventArgs(int int_Limit_Instances_)
        {
            int_Limit_Instances = int_Limit_Instances_;
        }
    }
    /// <summary>
    /// Payload for the Limit_Equipments change event; its value is fixed in the constructor.
    /// </summary>
    public class int_Limit_Equipments_EventArgs : EventArgs
    {
        public readonly int int_Limit_Equipments;

        public int_Limit_Equipments_EventArgs(int int_Limit_Equipments_)
        {
            int_Limit_Equipments = int_Limit_Equipments_;
        }
    }
    /// <summary>
    /// Payload for the Limit_Platforms change event; its value is fixed in the constructor.
    /// </summary>
    public class int_Limit_Platforms_EventArgs : EventArgs
    {
        public readonly int int_Limit_Platforms;

        public int_Limit_Platforms_EventArgs(int int_Limit_Platforms_)
        {
            int_Limit_Platforms = int_Limit_Platforms_;
        }
    }

    /// <summary>
    /// As a static class, all its state is shared by every caller in the AppDomain and lasts as
    /// long as the AppDomain.
    /// </summary>
    public static class cglobal_Parameters
    {

        /// <summary>
        /// These plain static fields raise no events and are read and written without any locking.
        /// </summary>
        public static int int_DiagnosticLogging;
        public static string string_License_Name;

        #region Operational variable: Last error
        /// <summary>
        /// Backing delegate for the last-error event; it is null while nothing is subscribed.
        /// </summary>
        private static string_Last_Error_Handler string_Last_ErrorEvent;

        public static event string_Last_Error_Handler Eventstring_Last_Error
        {
            // For static members, Synchronized locks on the type, so concurrent subscribe and
            // unsubscribe calls cannot lose each other's handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                string_Last_ErrorEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                string_Last_ErrorEvent -= value;
            }
        }

        /// <summary>
        /// Calls the handlers with a new object as sender, so handlers cannot identify the source
        /// through sender. The method is public, so other code can raise the event without changing
        /// the stored value.
        /// </summary>
        public static void On_string_Last_Error(string_Last_Error_EventArgs e)
        {
            if (string_Last_ErrorEvent != null)
                string_Last_ErrorEvent(new object(), e);
        }

        /// <summary>
        /// Starts as null, so the first non-null assignment always raises the event.
        /// </summary>
        private static string _string_Last_Error;
        public static string string_Last_Error
        {
            get
            {
                return _string_Last_Error;
            }

            set
            {
                // Strings compare by value here. Assigning text equal to the current text, or
                // assigning null twice, raises nothing; changing "a" to "b" raises once with "b".
                if (_string_Last_Error != value)
                {
                    // The field is updated before the event fires, so handlers that read
                    // string_Last_Error see the new text. An exception thrown by a handler leaves
                    // the new value stored and propagates out of the setter.
                    _string_Last_Error = value;
                    string_Last_Error_EventArgs e = new string_Last_Error_EventArgs(value);
                    On_string_Last_Error(e);
                }
            }
        }
        #endregion

        #region Operational variable: Used_XMLDefinitions
        /// <summary>
        /// Used_XMLDefinitions repeats the last-error pattern with an int: a private delegate,
        /// synchronized accessors, a public raiser and a property that checks for change.
        /// </summary>
        private static int_Used_XMLDefinitions_Handler int_Used_XMLDefinitionsEvent;

        public static event int_Used_XMLDefinitions_Handler Event_int_Used_XMLDefinitions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Used_XMLDefinitionsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Used_XMLDefinitionsEvent -= value;
            }
        }

        /// <summary>
        /// As with the last error, the sender passed to handlers is a new object on every call.
        /// </summary>
        public static void On_int_Used_XMLDefinitions(int_Used_XMLDefinitions_EventArgs e)
        {
            if (int_Used_XMLDefinitionsEvent != null)
                int_Used_XMLDefinitionsEvent(new object(), e);
        }

        private static int _int_Used_XMLDefinitions;
        public static int int_Used_XMLDefinitions
        {
            get
            {
                return _int_Used_XMLDefinitions;
            }

            set
            {
                // Setting 5 when the count is already 5 raises nothing, while changing from 5 to 6
                // raises the event once with 6.
                if (_int_Used_XMLDefinitions != value)
                {
                    _int_Used_XMLDefinitions = value;
                    int_Used_XMLDefinitions_EventArgs e = new int_Used_XMLDefinitions_EventArgs(value);
                    On_int_Used_XMLDefinitions(e);
                }
            }
        }
        #endregion 

        #region Operational variable: Used_Instances
        /// <summary>
        /// Backing delegate for Used_Instances subscribers; it is null until the first add.
        /// </summary>
        private static int_Used_Instances_Handler int_Used_InstancesEvent;

        public static event int_Used_Instances_Handler Event_int_Used_Instances
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Used_InstancesEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Used_InstancesEvent -= value;
            }
        }

        public static void On_int_Used_Instances(int_Used_Instances_EventArgs e)
        {
            if (int_Used_InstancesEvent != null)
                int_Used_InstancesEvent(new object(), e);
        }

        private static int _int_Used_Instances;
        public static int int_Used_Instances
        {
            get
            {
                return _int_Used_Instances;
            }

            set
            {
                // The field starts at 0, so an initial assignment of 0 raises nothing and any
                // other value raises the event once.
                if (_int_Used_Instances != value)
                {
                    _int_Used_Instances = value;
                    int_Used_Instances_EventArgs e = new int_Used_Instances_EventArgs(value);
                    On_int_Used_Instances(e);
                }
            }
        }
        #endregion 

        #region Operational variable: Used_Equipments
        /// <summary>
        /// Backing delegate for Used_Equipments subscribers; it is null until the first add.
        /// </summary>
        private static int_Used_Equipments_Handler int_Used_EquipmentsEvent;

        public static event int_Used_Equipments_Handler Event_int_Used_Equipments
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Used_EquipmentsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Used_EquipmentsEvent -= value;
            }
        }

        public static void On_int_Used_Equipments(int_Used_Equipments_EventArgs e)
        {
            if (int_Used_EquipmentsEvent != null)
                int_Used_EquipmentsEvent(new object(), e);
        }

        private static int _int_Used_Equipments;
        public static int int_Used_Equipments
        {
            get
            {
                return _int_Used_Equipments;
            }

            set
            {
                // Only a real change in the count raises the event; repeated equal values are
                // ignored.
                if (_int_Used_Equipments != value)
                {
                    _int_Used_Equipments = value;
                    int_Used_Equipments_EventArgs e = new int_Used_Equipments_EventArgs(value);
                    On_int_Used_Equipments(e);
                }
            }
        }
        #endregion 

        #region Operational variable: Used_Platforms
        /// <summary>
        /// Backing delegate for Used_Platforms subscribers; it is null until the first add.
        /// </summary>
        private static int_Used_Platforms_Handler int_Used_PlatformsEvent;

        public static event int_Used_Platforms_Handler Event_int_Used_Platforms
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Used_PlatformsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Used_PlatformsEvent -= value;
            }
        }

        public static void On_int_Used_Platforms(int_Used_Platforms_EventArgs e)
        {
            if (int_Used_PlatformsEvent != null)
                int_Used_PlatformsEvent(new object(), e);
        }

        private static int _int_Used_Platforms;
        public static int int_Used_Platforms
        {
            get
            {
                return _int_Used_Platforms;
            }

            set
            {
                // Only a change raises the event; the stored value is updated before handlers run.
                if (_int_Used_Platforms != value)
                {
                    _int_Used_Platforms = value;
                    int_Used_Platforms_EventArgs e = new int_Used_Platforms_EventArgs(value);
                    On_int_Used_Platforms(e);
                }
            }
        }
        #endregion 

        #region Limit variable: Limit_XMLDefinitions
        /// <summary>
        /// Limit_XMLDefinitions uses the same change-checked pattern as the used counts, with a
        /// separate delegate so the two kinds of subscription stay apart.
        /// </summary>
        private static int_Limit_XMLDefinitions_Handler int_Limit_XMLDefinitionsEvent;

        public static event int_Limit_XMLDefinitions_Handler Event_int_Limit_XMLDefinitions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Limit_XMLDefinitionsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Limit_XMLDefinitionsEvent -= value;
            }
        }

        public static void On_int_Limit_XMLDefinitions(int_Limit_XMLDefinitions_EventArgs e)
        {
            if (int_Limit_XMLDefinitionsEvent != null)
                int_Limit_XMLDefinitionsEvent(new object(), e);
        }

        private static int _int_Limit_XMLDefinitions;
        public static int int_Limit_XMLDefinitions
        {
            get
            {
                return _int_Limit_XMLDefinitions;
            }

            set
            {
                // The limit starts at 0. Setting 10 raises the event once with 10, and setting 10
                // again raises nothing.
                if (_int_Limit_XMLDefinitions != value)
                {
                    _int_Limit_XMLDefinitions = value;
                    int_Limit_XMLDefinitions_EventArgs e = new int_Limit_XMLDefinitions_EventArgs(value);
                    On_int_Limit_XMLDefinitions(e);
                }
            }
        }
        #endregion 

        #region Limit variable: Limit_Instances
        /// <summary>
        /// Backing delegate for Limit_Instances subscribers; it is null until the first add.
        /// </summary>
        private static int_Limit_Instances_Handler int_Limit_InstancesEvent;

        public static event int_Limit_Instances_Handler Event_int_Limit_Instances
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Limit_InstancesEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Limit_InstancesEvent -= value;
            }
        }

        public static void On_int_Limit_Instances(int_Limit_Instances_EventArgs e)
        {
            if (int_Limit_InstancesEvent != null)
                int_Limit_InstancesEvent(new object(), e);
        }

        private static int _int_Limit_Instances;
        public static int int_Limit_Instances
        {
            get
            {
                return _int_Limit_Instances;
            }

            set
            {
                // Only a change raises the event; handlers run on the thread that set the value.
                if (_int_Limit_Instances != value)
                {
                    _int_Limit_Instances = value;
                    int_Limit_Instances_EventArgs e = new int_Limit_Instances_EventArgs(value);
                    On_int_Limit_Instances(e);
                }
            }
        }
        #endregion 

        #region Limit variable: Limit_Equipments
        /// <summary>
        /// Backing delegate for Limit_Equipments subscribers; it is null until the first add.
        /// </summary>
        private static int_Limit_Equipments_Handler int_Limit_EquipmentsEvent;

        public static event int_Limit_Equipments_Handler Event_int_Limit_Equipments
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Limit_EquipmentsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Limit_EquipmentsEvent -= value;
            }
        }

        public static void On_int_Limit_Equipments(int_Limit_Equipments_EventArgs e)
        {
            if (int_Limit_EquipmentsEvent != null)
                int_Limit_EquipmentsEvent(new object(), e);
        }

        private static int _int_Limit_Equipments;
        public static int int_Limit_Equipments
        {
            get
            {
                return _int_Limit_Equipments;
            }

            set
            {
                // Only a change raises the event; handlers see the new value already stored.
                if (_int_Limit_Equipments != value)
                {
                    _int_Limit_Equipments = value;
                    int_Limit_Equipments_EventArgs e = new int_Limit_Equipments_EventArgs(value);
                    On_int_Limit_Equipments(e);
                }
            }
        }
        #endregion 

        #region Limit variable: Limit_Platforms
        /// <summary>
        /// Backing delegate for Limit_Platforms subscribers; it is null until the first add.
        /// </summary>
        private static int_Limit_Platforms_Handler int_Limit_PlatformsEvent;

        public static event int_Limit_Platforms_Handler Event_int_Limit_Platforms
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                int_Limit_PlatformsEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                int_Limit_PlatformsEvent -= value;
            }
        }

        public static void On_int_Limit_Platforms(int_Limit_Platforms_EventArgs e)
        {
            if (int_Limit_PlatformsEvent != null)
                int_Limit_PlatformsEvent(new object(), e);
        }

        private static int _int_Limit_Platforms;
        public static int int_Limit_Platforms
        {
            get
            {
                return _int_Limit_Platforms;
            }

            set
            {
                // Only a change raises the event; assigning the current value again is ignored.
                if (_int_Limit_Platforms != value)
                {
                    _int_Limit_Platforms = value;
                    int_Limit_Platforms_EventArgs e = new int_Limit_Platforms_EventArgs(value);
                    On_int_Limit_Platforms(e);
                }
            }
        }
        #endregion 

        #region ----------- Log diagnostics to csv -----------
        public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
        {
        }


        #endregion ----------- for diagnostic -----------


        public static string sProductName = "XMLServiceHost";
        /// <summary>
        /// These are plain mutable statics with defaults; changing them raises no event.
        /// </summary>
        public static string sTagname = "XMLServiceHost_NotSet";
        public static double iReadAlarmCounter = 0;
        /// <summary>
        /// The drive letter is kept apart from the rest of the path, which begins with the colon,
        /// so together they give "e:\XMLServiceHost_RunTime_DebugLogs\" and changing the drive
        /// needs only this field.
        /// </summary>
        public static string string_DebugLogDrive = "e";
        public static string sDebugLogPath_Without_Drive_Letter = ":\\XMLServiceHost_RunTime_DebugLogs\\";


        // BelroLix
        public static bool bool_License_Read_XML_Definitions = true;
    }
}
