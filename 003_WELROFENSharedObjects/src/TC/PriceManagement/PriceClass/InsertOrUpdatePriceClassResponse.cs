/*
 * Answers with a single OK flag. Because it is a plain bool, it reads false whenever it is left
 * unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
{
    [DataContract]
    public class InsertOrUpdatePriceClassResponse : ServiceResponse
    {
        #region auto-properties

        [DataMember]
        public bool OK { get; set; }

        #endregion
    } // end class InsertOrUpdatePriceClassResponse
} // end namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
