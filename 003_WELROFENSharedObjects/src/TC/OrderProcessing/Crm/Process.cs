/*
 * Plain data class for one CRM process as carried by GetProcessResponse: identifiers, customer and
 * contact data, document links, dates, status flags, free text and a list of profiling values. It
 * has no DataContract attribute, so the serializer takes all of its public read-write properties.
 * Index, Number and CustomerSupplierNumber are non-nullable longs, while most other keys are
 * nullable.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class Process
    {
        public DateTime? CreateDateTime { get; set; }
        public long? ContactPersonIndex { get; set; }
        public string ContactPerson { get; set; }
        public string CreateUser { get; set; }
        public long? CompleteWorkingTime { get; set; }
        public string Subject { get; set; }
        public DateTime? CreateDate { get; set; }
        public long? DocumentNumber { get; set; }
        public long? DocumentPositionIndex { get; set; }
        public int? DocumentType { get; set; }
        public string EndCustomer { get; set; }
        public long? EndCustomerNumber { get; set; }
        public bool Finished { get; set; }
        public DateTime? FinishedDate { get; set; }
        public long Index { get; set; }
        public string MailingActivity { get; set; }
        public DateTime? LastEditDate { get; set; }
        public long? EmployeeIndex { get; set; }
        public string EmployeeName { get; set; }
        public string LastEditUser { get; set; }
        public long CustomerSupplierNumber { get; set; }
        public int Priority { get; set; }
        public string Profiling { get; set; }
        public long? ProjectNumber { get; set; }
        public long? RAONumber { get; set; }
        public bool? ShowNet { get; set; }
        public int? SignalCode { get; set; }
        public string SearchCode { get; set; }
        public string Text { get; set; }
        public int Type { get; set; }
        public long Number { get; set; }
        public string ForwardRole { get; set; }
        public string Assignment { get; set; }
        /// <summary>
        /// The due date and the due time are separate nullable DateTime values, so a caller that
        /// combines them must read both.
        /// </summary>
        public DateTime? ToDoUntilDate { get; set; }
        public DateTime? ToDoUntilTime { get; set; }
        public APType? CreateProgram { get; set; }
        public DateTime? TimeStampDate { get; set; }
        public string TimeStampUser { get; set; }
        /// <summary>
        /// Each ProcessProfilingValue carries its own ProcessIndex, which can be matched against
        /// this Index.
        /// </summary>
        public List<ProcessProfilingValue> ProfilingValues { get; set; }
        
    }
}
