/*
 * Holds one database's settings object together with the local time it was stored. The constructor
 * and Update both reset that time, and Cache compares it against a two-minute age to decide
 * whether to reload.
 */
using System;

namespace LCServiceBase
{
    public class BufferedSystemSettingsInfo<T>
    {
        public string Database { get; set; }
        public DateTime Timestamp { get; set; }
        public T SystemSettings { get; private set; }

        public BufferedSystemSettingsInfo(){}
        public BufferedSystemSettingsInfo(string database, T systemSettings)
        {
            this.Database = database;
            this.SystemSettings = systemSettings;
            Timestamp = DateTime.Now;
        }

        public void Update(T systemSettings)
        {
            this.SystemSettings = systemSettings;
            Timestamp = DateTime.Now;
        }
    }
}
