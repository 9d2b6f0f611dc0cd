/*
 * A plain list of DefaultValue entries that adds no members to List.
 */
using System.Collections.Generic;

namespace WELROFEN.DBAccess.DTO
{
    public class DefaultValueCollection : List<DefaultValue>
    {
    }
}
