/*
 * Request contract that lists the indexes of the kanban signals to finish, so one request can name
 * several signals.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class FinishKanbanSignalRequest : ServiceRequest
    {
        [DataMember]
        public List<Int64> Indexes { get; set; }
    }
}
