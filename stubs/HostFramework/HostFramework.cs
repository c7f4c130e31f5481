// Stand-in for the host's object framework (a whole host program, not rebuilt here): only the
// types and members that the SonyObjects records use, enough for them to run. A record keeps its
// stored values in one slot per name; the attributes keep what they are given, so that the host's
// part (the example, the tests) can read them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;

namespace SoftwareHouse.CrossFire.Common.Core
{
    /// <summary>A record: one stored slot per property name. An unset slot reads null.</summary>
    public abstract class PersistentObject
    {
        private readonly Dictionary<string, object> slots = new Dictionary<string, object>();

        /// <summary>Creates the record and initializes it, as the host does.</summary>
        protected PersistentObject()
        {
            Initialize(false);
        }

        public object this[string name]
        {
            get { object value; return slots.TryGetValue(name, out value) ? value : null; }
            set { slots[name] = value; }
        }

        protected virtual void Initialize(bool loadContainer)
        {
        }

        /// <summary>Reads a slot, giving the type's default while it is unset.</summary>
        protected T Get<T>(string name)
        {
            object value = this[name];
            return value == null ? default(T) : (T)value;
        }
    }

    /// <summary>Key of another record, such as the time zone that a server is attached to.</summary>
    public class ObjectKey
    {
    }
}

namespace SoftwareHouse.CrossFire.Common.DataServiceLayer
{
    /// <summary>Declares the column that a property is persisted in, and its default.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PersistentPropertyAttribute : Attribute
    {
        public PersistentPropertyAttribute(string columnName, DbType dbType)
        {
            ColumnName = columnName;
            DbType = dbType;
        }

        public string ColumnName { get; private set; }
        public DbType DbType { get; private set; }
        public bool Nullable { get; set; }
        public bool IsIndex { get; set; }
        public object DefaultValue { get; set; }
        public int Size { get; set; }
    }
}

namespace SoftwareHouse.CrossFire.Common.Shared
{
    /// <summary>A string that the host looks up in the resources of the named type's assembly.</summary>
    public abstract class ResourceTextAttribute : Attribute
    {
        protected ResourceTextAttribute(Type type, string resourceName)
        {
            Type = type;
            ResourceName = resourceName;
        }

        public Type Type { get; private set; }
        public string ResourceName { get; private set; }

        public string Text
        {
            get
            {
                string baseName = Type.Assembly.GetName().Name + ".Properties.Resources";
                return new ResourceManager(baseName, Type.Assembly).GetString(ResourceName);
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ClassDescriptionAttribute : ResourceTextAttribute
    {
        public ClassDescriptionAttribute(Type type, string resourceName) : base(type, resourceName) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ToolTipTextAttribute : ResourceTextAttribute
    {
        public ToolTipTextAttribute(Type type, string resourceName) : base(type, resourceName) { }
    }

    public enum UserSelectableParams
    {
        IsUsedInLongDescription,
        WithinLoginBindAndSqldbsetup,
        WithinSetup
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UserSelectableAttribute : Attribute
    {
        public UserSelectableAttribute(UserSelectableParams selectable) { Selectable = selectable; }
        public UserSelectableParams Selectable { get; private set; }
    }

    [Flags]
    public enum NoAuditDetailAttributeOptions
    {
        AuditValueAlways = 1,
        NoAttributeNameLogging = 2
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NoAuditDetailAttribute : Attribute
    {
        public NoAuditDetailAttribute(NoAuditDetailAttributeOptions options) { Options = options; }
        public NoAuditDetailAttributeOptions Options { get; private set; }
    }

    /// <summary>The control that the host's screens show a property with.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UserInterfacePropertyAttribute : Attribute
    {
        public string ControlType { get; set; }
        public bool QuickSearch { get; set; }
    }
}

namespace SoftwareHouse.CrossFire.Common.Shared.Utilities
{
    /// <summary>The integer range that the host's setup screen enforces for a property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ControlIntegerRangeValidationAttribute : Attribute
    {
        public ControlIntegerRangeValidationAttribute(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
    }
}

namespace SoftwareHouse.CrossFire.Common.Shared.ErrorHandler
{
    // SonyCamera imports this namespace; none of its types are used here.
    internal static class NamespaceHolder
    {
    }
}

namespace SoftwareHouse.CrossFire.Common.VideoObjectDefinitions
{
    public enum VideoProtocolType
    {
        Sony
    }

    // Members that the records do not name are left out: a stored number reads back as its value.
    public enum VideoCameraAlarm { }
    public enum VideoServerAlarm { }
    public enum AdjustFrameRateEnum { }
    public enum ServerAlarmType { }
}

namespace SoftwareHouse.CrossFire.Common.VideoObjects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;

    /// <summary>A video server record; each property reads and writes the slot of its name.</summary>
    public class VideoServer : PersistentObject
    {
        public VideoProtocolType VideoProtocolEnum
        {
            get { return Get<VideoProtocolType>("VideoProtocolEnum"); }
            set { this["VideoProtocolEnum"] = value; }
        }

        public virtual int RemotePort { get { return Get<int>("RemotePort"); } set { this["RemotePort"] = value; } }
        public virtual int AlarmPort { get { return Get<int>("AlarmPort"); } set { this["AlarmPort"] = value; } }
        public virtual bool Commloss { get { return Get<bool>("Commloss"); } set { this["Commloss"] = value; } }
        public virtual bool CommRestore { get { return Get<bool>("CommRestore"); } set { this["CommRestore"] = value; } }
        public virtual string IPAddress { get { return Get<string>("IPAddress"); } set { this["IPAddress"] = value; } }
        public virtual int LivePort { get { return Get<int>("LivePort"); } set { this["LivePort"] = value; } }
        public virtual int PollPeriod { get { return Get<int>("PollPeriod"); } set { this["PollPeriod"] = value; } }
        public virtual bool IPVirtualMode { get { return Get<bool>("IPVirtualMode"); } set { this["IPVirtualMode"] = value; } }
        public virtual AdjustFrameRateEnum AdjustFrameRate { get { return Get<AdjustFrameRateEnum>("AdjustFrameRate"); } set { this["AdjustFrameRate"] = value; } }
        public virtual int AlarmRecordRate { get { return Get<int>("AlarmRecordRate"); } set { this["AlarmRecordRate"] = value; } }
        public virtual ServerAlarmType AlarmType { get { return Get<ServerAlarmType>("AlarmType"); } set { this["AlarmType"] = value; } }
        public virtual int CodecType { get { return Get<int>("CodecType"); } set { this["CodecType"] = value; } }
        public virtual int CommFailDelay { get { return Get<int>("CommFailDelay"); } set { this["CommFailDelay"] = value; } }
        public virtual int CommFailEventID { get { return Get<int>("CommFailEventID"); } set { this["CommFailEventID"] = value; } }
        public virtual string Domain { get { return Get<string>("Domain"); } set { this["Domain"] = value; } }
        public virtual bool IsAdjustFrameRate { get { return Get<bool>("IsAdjustFrameRate"); } set { this["IsAdjustFrameRate"] = value; } }
        public virtual bool TimeSync { get { return Get<bool>("TimeSync"); } set { this["TimeSync"] = value; } }
        public virtual int TimeSyncAt { get { return Get<int>("TimeSyncAt"); } set { this["TimeSyncAt"] = value; } }
        public virtual VideoServerAlarm VideoServerAlarm { get { return Get<VideoServerAlarm>("VideoServerAlarm"); } set { this["VideoServerAlarm"] = value; } }
        public virtual int TimeZoneID { get { return Get<int>("TimeZoneID"); } set { this["TimeZoneID"] = value; } }
        public virtual ObjectKey TimeZoneKey { get { return Get<ObjectKey>("TimeZoneKey"); } set { this["TimeZoneKey"] = value; } }
    }

    /// <summary>A video camera record; each property reads and writes the slot of its name.</summary>
    public class VideoCamera : PersistentObject
    {
        /// <summary>The camera limit, which a camera type sets when it initializes.</summary>
        protected int totalCameras;

        /// <summary>The camera limit, as the host reads it.</summary>
        public int TotalCameras { get { return totalCameras; } }

        public virtual bool Advanced { get { return Get<bool>("Advanced"); } set { this["Advanced"] = value; } }
        public virtual bool Alarmin { get { return Get<bool>("Alarmin"); } set { this["Alarmin"] = value; } }
        public virtual bool Light { get { return Get<bool>("Light"); } set { this["Light"] = value; } }
        public virtual bool Museum { get { return Get<bool>("Museum"); } set { this["Museum"] = value; } }
        public virtual bool Motion { get { return Get<bool>("Motion"); } set { this["Motion"] = value; } }
        public virtual bool Perimeter { get { return Get<bool>("Perimeter"); } set { this["Perimeter"] = value; } }
        public virtual bool Override { get { return Get<bool>("Override"); } set { this["Override"] = value; } }
        public virtual bool FullScreen { get { return Get<bool>("FullScreen"); } set { this["FullScreen"] = value; } }
        public virtual VideoCameraAlarm VideoCameraAlarm { get { return Get<VideoCameraAlarm>("VideoCameraAlarm"); } set { this["VideoCameraAlarm"] = value; } }
    }
}
