/*
 * Returns protocol info in a dictionary keyed by string, so each key appears only once; each key
 * maps to a list of boolean and integer tuples.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class UpdateItemsFromProtocolDataResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<string, List<Tuple<bool, int>>> ProtocolInfo { get; set; }
    }
}
