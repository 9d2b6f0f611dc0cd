/*
 * Request that carries the keys of the price classes to delete, as a list of doubles.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
{
    /// <summary>
    /// Datenklasse für den Delete-Call
    /// <remarks>Parameter eingeschränkt am 26.04.2021</remarks>
    /// </summary>
    [DataContract]
    public class DeletePriceClassRequest : ServiceRequest
    {
        #region private variables

        /// <summary>
        /// Backing field for Indexes. The property stores and returns this same list reference, so
        /// later changes a caller makes to the list also show in the request.
        /// </summary>
        private List<double> _Indexes;

        #endregion

        #region getter/setter

        [DataMember]
        public List<double> Indexes
        {
            get
            {
                return _Indexes;
            }
            set
            {
                _Indexes = value;
            }
        }

        #endregion

    } // end class DeletePriceClassRequest
} // end namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
