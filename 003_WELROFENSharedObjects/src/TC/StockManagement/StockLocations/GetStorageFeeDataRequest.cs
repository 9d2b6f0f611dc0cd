/*
 * Request for storage fee data by storage direction, index, customer and organisation unit.
 */
using System;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetStorageFeeDataRequest : ServiceRequest
    {
        /// <summary>
        /// Backing field for StorageDirectionType; it carries no DataMember, so only the property
        /// below is part of the contract.
        /// </summary>
        private StorageDirectionTypeEnum _StorageDirectionType;
        [DataMember]
        public StorageDirectionTypeEnum StorageDirectionType { get { return _StorageDirectionType; } set { _StorageDirectionType = value; } }

        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? OrganisationUnit { get; set; }
    }
}
