/*
 * A list of buffered settings entries searched by database name; FindSystemSettings returns the
 * first entry whose name matches exactly, or null when none does.
 */
using System.Collections.Generic;

namespace LCServiceBase
{
    public class BufferedSystemSettingsInfoCollection<T> : List<BufferedSystemSettingsInfo<T>>
    {
        public BufferedSystemSettingsInfo<T> FindSystemSettings(string database)
        {
            return Find(s => { return s.Database == database; });
        }
    }
}
