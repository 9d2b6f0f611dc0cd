/*
 * Describes one mobile setting: a key within a section, a value stored as object with a ValueType
 * tag, and optional scope by user, user group, theme, device id and device type.
 */
using System;
using System.Linq;

namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
    /// <summary>
    /// This is the setting class, used for transfering settings from backend -> web api -> mobile frontend
    /// </summary>
    public class Setting
    {
        public long? Id
        {
            get;
            set;
        }

        public string Section
        {
            get;
            set;
        }

        public string Key
        {
            get;
            set;
        }

        /// <summary>
        /// ValueType is set separately from Value; nothing here keeps the two consistent.
        /// </summary>
        public SettingsValueType ValueType
        {
            get;
            set;
        }

        /// <summary>
        /// Value is an object, so a value type placed here is boxed, and a reader must check or
        /// cast it.
        /// </summary>
        public object Value
        {
            get;
            set;
        }

        public string Username
        {
            get;
            set;
        }

        public string UserGroup
        {
            get;
            set;
        }

        public string Theme
        {
            get;
            set;
        }

        public string DeviceId
        {
            get;
            set;
        }

        public SettingsDeviceType? DeviceType
        {
            get;
            set;
        }
    }
}
