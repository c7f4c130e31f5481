/*
 * Defines the Sony video server record as a subclass of VideoServer. Initialize stamps the
 * protocol type as Sony before the base class initializes. RemotePort reads and writes its value
 * through the object's string indexer instead of the base property. Across the other overrides,
 * the attributes are what set this class apart: persisted names, database types, defaults,
 * non-negative integer range checks, tooltips, and where each field is selectable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

using SoftwareHouse.CrossFire.Common.Shared;
using SoftwareHouse.CrossFire.Common.Core;
using SoftwareHouse.CrossFire.Common.DataServiceLayer;

using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SoftwareHouse.CrossFire.Common.VideoObjects;
using SoftwareHouse.CrossFire.Common.Shared.Utilities;

namespace SonyObjects 
{
    /// <summary>
    /// Record type for one Sony video server. Every override here but RemotePort only delegates to
    /// the base class.
    /// Each one exists to attach Sony-specific persistence defaults, validation, audit behaviour
    /// and screen visibility through attributes.
    /// </summary>
    [ClassDescription(typeof(SonyServer), "SonyServerDescription")]
    [DataContract(Namespace = "SonyObjects")]
    public class SonyServer : VideoServer
    {
        #region Constructors
        #endregion // Constructors

        #region Methods
        #endregion // Methods

        #region Events
        #endregion // Events

        #region Properties

        /// <summary>
        /// Persisted as Int32 with default 8081 and checked to the range 0 to int.MaxValue. The
        /// accessors use the indexer key RemotePort, which matches the name given in
        /// PersistentProperty.
        /// </summary>
        [PersistentProperty("RemotePort", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 8081)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [ToolTipText(typeof(SonyServer), "SonyServerRemotePortToolTipText")]
        public override int RemotePort
        {
            get
            {
                // The indexer returns an object; null means no value is held under this key.
                object remotePort = this["RemotePort"];
                if (remotePort == null)
                {
                    // A missing value comes back as int.MinValue, not as the 8081 default, and
                    // lies outside the 0 to int.MaxValue range the validation attribute allows.
                    // For example, an unset port reads as -2147483648.
                    return int.MinValue;
                }
                else
                {
                    // This is an unboxing cast, so the stored object must be a boxed int; a boxed
                    // value of another type, such as a long, throws InvalidCastException here.
                    return (int)remotePort;
                }
            }

            set
            {
                // The int is stored boxed under the RemotePort key. The setter performs no range
                // check of its own; the declared range comes only from the validation attribute.
                this["RemotePort"] = value;
            }
        }      

        /// <summary>
        /// Default 5003, next to LivePort's 5001 and RemotePort's 8081, with each of the three port
        /// fields limited to 0 through int.MaxValue.
        /// </summary>
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [PersistentProperty("AlarmPort", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 5003)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [ToolTipText(typeof(SonyServer), "SonyServerAlarmPortToolTipText")]
        public override int AlarmPort
        {
            get
            {
                return base.AlarmPort;                
            }
            set
            {
                base.AlarmPort = value;
            }
        }

        /// <summary>
        /// A Boolean shown as a CheckBox with default false; CommRestore below has the same shape
        /// but defaults to true.
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox",
            QuickSearch = false)]
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [PersistentProperty("Commloss", DbType.Boolean, Nullable=true, IsIndex=false, DefaultValue = false)]
        [ToolTipText(typeof(SonyServer), "SonyServerCommlossToolTipText")]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        public override bool Commloss
        {            
            get
            {
                return base.Commloss;
            }
            set
            {
                base.Commloss = value;
            }
        }

        /// <summary>
        /// This is the only Boolean persisted in this class with a default of true.
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.CheckBox",
            QuickSearch = false)]
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [PersistentProperty("CommRestore", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = true)]
        [ToolTipText(typeof(SonyServer), "SonyServerCommRestoreToolTipText")]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        public override bool CommRestore
        {
            get
            {
                return base.CommRestore;                
            }
            set
            {
                base.CommRestore = value;
            }
        }

        /// <summary>
        /// Persisted as a string of size 100 with no default. No range or format validation is
        /// declared here, unlike the integer port fields.
        /// </summary>
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [PersistentProperty("IPAddress", DbType.String, Size = 100, Nullable = true, IsIndex = false)]
        [ToolTipText(typeof(SonyServer), "SonyServerIPAddressToolTipText")]
        public override string IPAddress
        {
            get
            {                
                return base.IPAddress;
            }
            set
            {
                base.IPAddress = value;
            }
        }        

        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [PersistentProperty("LivePort", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 5001)]
        [ToolTipText(typeof(SonyServer), "SonyServerLivePortToolTipText")]
        public override int LivePort
        {
            get
            {
                return base.LivePort;
            }
            set
            {
                base.LivePort = value;
            }
        }

        /// <summary>
        /// Default 100, range 0 to int.MaxValue, edited in a TextBox. It is the only property here
        /// marked WithinLoginBindAndSqldbsetup rather than WithinSetup or IsUsedInLongDescription.
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.TextBox",
            QuickSearch = false)]
        [UserSelectable(UserSelectableParams.WithinLoginBindAndSqldbsetup)]
        [PersistentProperty("PollPeriod", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 100)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [ToolTipText(typeof(SonyServer), "SonyServerPollPeriodToolTipText")]
        public override int PollPeriod
        {
            get
            {
                return base.PollPeriod;
            }
            set
            {
                base.PollPeriod = value;
            }
        }

        /// <summary>
        /// No PersistentProperty is declared for this one; the same holds for CodecType,
        /// CommFailEventID, Domain, IsAdjustFrameRate and TimeSync, where this class sets only
        /// selectability.
        /// </summary>
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override bool IPVirtualMode
        {
            get
            {
                return base.IPVirtualMode;
            }
            set
            {
                base.IPVirtualMode = value;
            }
        }

        /// <summary>
        /// The enum is persisted as Int32 with default 0. It is declared with the same 0 to
        /// int.MaxValue integer range attribute as the port fields.
        /// </summary>
        [UserSelectable(UserSelectableParams.WithinSetup)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [PersistentProperty("AdjustFrameRate", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 0)]
        public override AdjustFrameRateEnum AdjustFrameRate
        {
            get
            {
                return base.AdjustFrameRate;
            }
            set
            {
                base.AdjustFrameRate = value;
            }
        }

        /// <summary>
        /// Carries the audit options AuditValueAlways and NoAttributeNameLogging, but no
        /// persistence or range attribute in this class; AlarmType below is declared the same way.
        /// </summary>
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override int AlarmRecordRate
        {
            get
            {
                return base.AlarmRecordRate;
            }
            set
            {
                base.AlarmRecordRate = value;
            }
        }

        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override ServerAlarmType AlarmType
        {
            get
            {
                return base.AlarmType;
            }
            set
            {
                base.AlarmType = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override int CodecType
        {
            get
            {
                return base.CodecType;
            }
            set
            {
                base.CodecType = value;
            }
        }

        /// <summary>
        /// Default 10, with the same non-negative integer range as the other persisted Int32
        /// settings.
        /// </summary>
        [UserSelectable(UserSelectableParams.WithinSetup)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [PersistentProperty("CommFailDelay", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 10)]
        public override int CommFailDelay
        {
            get
            {
                return base.CommFailDelay;
            }
            set
            {
                base.CommFailDelay = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override int CommFailEventID
        {
            get
            {
                return base.CommFailEventID;
            }
            set
            {
                base.CommFailEventID = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override string Domain
        {
            get
            {
                return base.Domain;
            }
            set
            {
                base.Domain = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override bool IsAdjustFrameRate
        {
            get
            {
                return base.IsAdjustFrameRate;
            }
            set
            {
                base.IsAdjustFrameRate = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override bool TimeSync
        {
            get
            {
                return base.TimeSync;
            }
            set
            {
                base.TimeSync = value;
            }
        }

        /// <summary>
        /// Default 0 and non-negative. It is persisted on its own, while the TimeSync flag above
        /// declares no persistence attribute here.
        /// </summary>
        [UserSelectable(UserSelectableParams.WithinSetup)]
        [ControlIntegerRangeValidation(0, int.MaxValue)]
        [PersistentProperty("TimeSyncAt", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 0)]
        public override int TimeSyncAt
        {
            get
            {
                return base.TimeSyncAt;
            }
            set
            {
                base.TimeSyncAt = value;
            }
        }

        /// <summary>
        /// The enum is persisted as Int32 with default 0, whereas SonyCamera.VideoCameraAlarm
        /// defaults to 1. The ComboBox type name is a string, so the compiler does not check it.
        /// </summary>
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.ComboBox", QuickSearch = false)]
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [PersistentProperty("VideoServerAlarm", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 0)]
        [ToolTipText(typeof(SonyServer), "SonyServerVideoServerAlarmToolTipText")]
        public override VideoServerAlarm VideoServerAlarm
        {
            get
            {
                return base.VideoServerAlarm;
            }
            set
            {
                base.VideoServerAlarm = value;
            }
        }

        /// <summary>
        /// Persisted as Int32 with no declared default and no UI control. TimeZoneKey below carries
        /// the SelectionControl, tooltip and audit attributes but no PersistentProperty in this
        /// class.
        /// </summary>
        [PersistentProperty("TimeZoneID", DbType.Int32, Nullable = true, IsIndex = false)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override int TimeZoneID
        {
            get
            {
                return base.TimeZoneID;
            }
            set
            {
                base.TimeZoneID = value;
            }
        }

        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.SelectionControl")]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [ToolTipText(typeof(SonyServer), "SonyServerTimeZoneKeyToolTipText")]
        public override ObjectKey TimeZoneKey
        {
            get
            {
                return base.TimeZoneKey;
            }
            set
            {
                base.TimeZoneKey = value;
            }
        }
        #endregion

        #region Fields

        #endregion // Fields
       
        #region Protected Methods

        #region Overridden
        /// <summary>
        /// Sets the protocol to Sony before calling base.Initialize, so the value is in place while
        /// base initialization runs. SonyCamera.Initialize follows the same set-then-call order.
        /// </summary>
        protected override void Initialize(bool loadContainer)
        {
            this.VideoProtocolEnum = VideoProtocolType.Sony;
            base.Initialize(loadContainer);
        }
        #endregion
        #endregion // Protected Methods

        #region Public Methods
        #endregion // Public Methods

        #region Private Methods        
        #endregion
    }
}
