/*
 * Response returning the final discount percentage as a double. It is not nullable, so an unset
 * value reads 0 rather than null.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]

    public class GetFinalDiscountResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public double FinalDiscountPercent { get; set; }

        #endregion
    }

    #endregion
}
