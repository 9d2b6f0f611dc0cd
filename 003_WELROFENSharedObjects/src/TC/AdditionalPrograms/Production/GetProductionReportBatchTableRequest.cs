using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Filter for the production report batch table; each field maps to the Jobstar01 column named
    /// beside it, and a null field does not filter.
    /// </summary>
    [DataContract]
    public class GetProductionReportBatchTableRequest : ServiceRequest
    {
        /// <summary>
        /// Organisation unit filter.
        /// </summary>
        [DataMember]
        public Int64? OrganisationUnit { get; set; }                //ALIAS ON Jobstar01.OrganisationUnit
        /// <summary>
        /// Item number filter.
        /// </summary>
        [DataMember]
        public String ItemNumber { get; set; }                      //ALIAS ON Jobstar01.ItemNumber
        /// <summary>
        /// Filters on whether the assembly lot was printed.
        /// </summary>
        [DataMember] 
        public Boolean? IsPrinted { get; set; }                     //ALIAS ON Jobstar01.AssemblyLOTPrinted
        /// <summary>
        /// Assembly order number filter.
        /// </summary>
        [DataMember]
        public String AssemblyOrderNumber { get; set; }             //ALIAS ON Jobstar01.Number
        /// <summary>
        /// Project filter, mapped onto the cost center number.
        /// </summary>
        [DataMember]
        public Int64? ProjectNumber { get; set; }                   //ALIAS ON Jobstar01.CostCenterNumber
        /// <summary>
        /// Project name filter, mapped onto the cost center description.
        /// </summary>
        [DataMember]
        public String ProjectName { get; set; }                     //ALIAS ON Jobstar01.CostCenterDescription
        /// <summary>
        /// Filter on the assigned employee.
        /// </summary>
        [DataMember]
        public Int64? EmployeeNumber { get; set; }                  //ALIAS ON Jobstar01.AssignedPersNumber
        /// <summary>
        /// From and To bound the same start column as a range.
        /// </summary>
        [DataMember]
        public DateTime? FromProductionStartDate { get; set; }      //ALIAS ON Jobstar01.DateTimePAV1Start
        /// <summary>
        /// Upper bound of the start date range.
        /// </summary>
        [DataMember] 
        public DateTime? ToProductionStartDate { get; set; }        //ALIAS ON Jobstar01.DateTimePAV1Start
        /// <summary>
        /// From and To bound the same end column as a range.
        /// </summary>
        [DataMember] 
        public DateTime? FromProductionEndDate { get; set; }        //ALIAS ON Jobstar01.DateTimePAV1End
        /// <summary>
        /// Upper bound of the end date range.
        /// </summary>
        [DataMember]
        public DateTime? ToProductionEndDate { get; set; }          //ALIAS ON Jobstar01.DateTimePAV1End
    }
}
