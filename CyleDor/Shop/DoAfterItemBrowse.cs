/*
 * Data contracts for two more hook calls that reuse CalvaRenData and CalvaRenResult from the
 * DoAfterInsert contracts: the call after an item browse returns a CalvaRenResult, while the call
 * before a wheel selection is completed also sends a Separator string and gets back a sequence of
 * dimension strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;

namespace CyleDor.Shop
{
    [DataContract]
    public class DoAfterItemBrowseRequest : ServiceRequest
    {
        [DataMember]
        public UserExitType Type { get; set; }

        [DataMember]
        public CalvaRenData CalvaRenData { get; set; }
    }

    [DataContract]
    public class DoAfterItemBrowseResponse : Response
    {
        [DataMember]
        public CalvaRenResult CalvaRenResult { get; set; }
    }

    [DataContract]
    public class DoBeforeCompleteWheelSelectionRequest : ServiceRequest
    {
        [DataMember]
        public UserExitType Type { get; set; }
        [DataMember]
        public String Separator { get; set; }
        [DataMember]
        public CalvaRenData CalvaRenData { get; set; }
    }

    [DataContract]
    public class DoBeforeCompleteWheelSelectionResponse : Response
    {
        [DataMember]
        public IEnumerable<String> Dimensions { get; set; }
    }
}
