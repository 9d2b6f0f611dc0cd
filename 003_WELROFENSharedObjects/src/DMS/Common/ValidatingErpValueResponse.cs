/*
 * Empty reply for ERP value validation, with inherited members only.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class ValidatingErpValueResponse : ServiceResponse
    {
    }
}
