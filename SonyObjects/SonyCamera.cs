/*
 * Defines the Sony camera record as a subclass of VideoCamera that holds no state of its own.
 * Every property override reads and writes straight through to the base, so the values live
 * wherever VideoCamera keeps them. Each override differs from the base only in the persistence,
 * selectability, audit and tooltip attributes it carries. Initialize is the one override with
 * behaviour, setting a single value before handing over to the base.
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
using SoftwareHouse.CrossFire.Common.Shared.ErrorHandler;

namespace SonyObjects
{
    /// <summary>
    /// The DataContract namespace is a literal string, not taken from the C# namespace, so moving
    /// the class leaves its serialized contract name unchanged, while editing the literal changes
    /// it.
    /// </summary>
    [ClassDescription(typeof(SonyCamera), "SonyCameraDescription")]
    [DataContract(Namespace = "SonyObjects")]
    public class SonyCamera : VideoCamera
    {
        #region Constructors
        #endregion // Constructors

        #region Methods
        #endregion // Methods

        #region Events
        #endregion // Events

        #region Properties
        #endregion

        #region Fields
        #endregion // Fields

        #region Protected Methods

        #region Overridden
        /// <summary>
        /// Does the Sony-specific setup first, then passes the same loadContainer flag on to
        /// VideoCamera's own initialization.
        /// </summary>
        protected override void Initialize(bool loadContainer)
        {
            // Assigned before base.Initialize, so the value is already in place while base
            // initialization runs; moving this line after the call would leave any earlier value
            // in effect during that run.
            this.totalCameras = 1000;
            base.Initialize(loadContainer);
        }
        #endregion

        #endregion // Protected Methods

        /// <summary>
        /// Declared as a nullable Boolean persisted under the name Advanced with default false and
        /// selectable within setup; Alarmin, Light, Museum, Motion, Perimeter and Override below
        /// follow the same pattern under their own persisted names.
        /// </summary>
        [PersistentProperty("Advanced", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        public override bool Advanced
        {
            get
            {
                return base.Advanced;
            }
            set
            {
                base.Advanced = value;
            }
        }

        /// <summary>
        /// The attribute order differs from Advanced, but the attribute set and its arguments are
        /// the same apart from the persisted name.
        /// </summary>
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [PersistentProperty("Alarmin", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override bool Alarmin
        {
            get
            {
                return base.Alarmin;
            }
            set
            {
                base.Alarmin = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        [PersistentProperty("Light", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        public override bool Light
        {
            get
            {
                return base.Light;
            }
            set
            {
                base.Light = value;
            }
        }

        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        [PersistentProperty("Museum", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        public override bool Museum
        {
            get
            {
                return base.Museum;
            }
            set
            {
                base.Museum = value;
            }
        }

        [UserSelectable(UserSelectableParams.WithinSetup)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [PersistentProperty("Motion", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        public override bool Motion
        {
            get
            {
                return base.Motion;
            }
            set
            {
                base.Motion = value;
            }
        }

        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [PersistentProperty("Perimeter", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override bool Perimeter
        {
            get
            {
                return base.Perimeter;
            }
            set
            {
                base.Perimeter = value;
            }
        }

        /// <summary>
        /// Although named Override, this is an ordinary Boolean property like its neighbours,
        /// persisted under the name Override with default false.
        /// </summary>
        [PersistentProperty("Override", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [UserSelectable(UserSelectableParams.WithinSetup)]
        public override bool Override
        {
            get
            {
                return base.Override;
            }
            set
            {
                base.Override = value;
            }
        }

        /// <summary>
        /// Unlike the Boolean overrides above it, this one declares no NoAuditDetail attribute, so
        /// it does not carry the AuditValueAlways and NoAttributeNameLogging options they declare.
        /// </summary>
        [UserSelectable(UserSelectableParams.WithinSetup)]
        [PersistentProperty("FullScreen", DbType.Boolean, Nullable = true, IsIndex = false, DefaultValue = false)]
        public override bool FullScreen
        {
            get
            {
                return base.FullScreen;
            }
            set
            {
                base.FullScreen = value;
            }
        }

        /// <summary>
        /// The enum is persisted as Int32 with default 1, while the Boolean flags above default to
        /// false. It is marked as used in the long description rather than within setup. The
        /// ComboBox control type is given as a string, so the compiler does not check that type
        /// name.
        /// </summary>
        [UserInterfaceProperty(ControlType = "SoftwareHouse.CrossFire.Client.ClientComponentsFramework.ControlLibrary.ComboBox", QuickSearch = false)]
        [UserSelectable(UserSelectableParams.IsUsedInLongDescription)]
        [PersistentProperty("VideoCameraAlarm", DbType.Int32, Nullable = true, IsIndex = false, DefaultValue = 1)]
        [NoAuditDetail(NoAuditDetailAttributeOptions.AuditValueAlways | NoAuditDetailAttributeOptions.NoAttributeNameLogging)]
        [ToolTipText(typeof(SonyCamera), "SonyCameraVideoCameraAlarmToolTipText")]
        public override VideoCameraAlarm VideoCameraAlarm
        {
            get
            {
                return base.VideoCameraAlarm;
            }
            set
            {
                base.VideoCameraAlarm = value;
            }
        }
    }
}
