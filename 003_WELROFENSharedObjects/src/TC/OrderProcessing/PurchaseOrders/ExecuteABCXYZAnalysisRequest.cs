/*
 * Asks to run the ABC/XYZ analysis for the analysis group named in AnalysisGroup.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class ExecuteABCXYZAnalysisRequest : ServiceRequest
    {

        [DataMember]
        public String AnalysisGroup { get; set; }


    }
}
