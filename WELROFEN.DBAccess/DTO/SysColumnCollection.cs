using System.Collections.Generic;

namespace WELROFEN.DBAccess.DTO
{
    /// <summary>
    /// Contains column data
    /// </summary>
    public class SysColumnCollection : List<SysColumn>
    {
    }
}
