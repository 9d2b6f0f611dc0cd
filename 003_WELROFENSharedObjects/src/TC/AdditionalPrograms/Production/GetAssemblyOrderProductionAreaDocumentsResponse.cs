/*
 * Response contract that returns an item number together with a list of document names.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class GetAssemblyOrderProductionAreaDocumentsResponse : ServiceResponse
    {
       [DataMember]
       public String ItemNumber { get; set; }

       /// <summary>
       /// The list is null unless the service fills it, so readers should check for null.
       /// </summary>
       [DataMember]
       public List<String> DocumentNames { get; set; }
    }
}
