/*
 * Declares the request, response and model types for listing electronic-post invoice letters in a
 * date range, optionally limited by the OnlyIncorrect flag. Each returned letter carries its
 * status, batch, processing dates, address fields and a nested list of errors.
 */
#region Using Directives
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

#endregion

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.EPostManagement
{
    #region GetEPostInvoiceLetters
    [DataContract]
    public class GetEPostInvoiceLettersRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        /// <summary>
        /// DateFrom and DateTo are not nullable, so an unset bound is sent as DateTime.MinValue
        /// rather than being omitted.
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public bool OnlyIncorrect { get; set; }
    }

    [DataContract]
    public class GetEPostInvoiceLettersResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        [DataMember]
        public List<ePostInvoiceLetter> Letters { get; set; }
    }
    #endregion

    #region ModelClasses

    /// <summary>
    /// Model with no serialization attributes. Its four processing dates are nullable, so any of
    /// them can be absent for a given letter.
    /// </summary>
    public class ePostInvoiceLetter
    {
        public Int64 LetterID { get; set; }
        public String FileName { get; set; }
        public Int32 StatusID { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public Nullable<DateTime> ProcessedDate { get; set; }
        public Nullable<DateTime> PrintUploadDate { get; set; }
        public Nullable<DateTime> PrintFeedbackDate { get; set; }
        public Boolean TestFlag { get; set; }
        public String TestEMail { get; set; }
        public Boolean TestShowRestrictedArea { get; set; }
        public String RegisteredLetter { get; set; }
        public String RegisteredLetterID { get; set; }
        public Int32 BatchID { get; set; }
        public Boolean CoverLetter { get; set; }
        public Int32 NoOfPages { get; set; }
        public String SubVendorID { get; set; }
        public String Custom1 { get; set; }
        public String Custom2 { get; set; }
        public String ZipCode { get; set; }
        public String City { get; set; }
        public String Country { get; set; }

        /// <summary>
        /// ErrorList has no initializer and stays null until filled. Each InvoiceError holds a
        /// level, a code, a description and an optional date.
        /// </summary>
        public List<InvoiceError> ErrorList { get; set; }
        public String Name1 { get; set; }

        public class InvoiceError
        {
            public string Level { get; set; }
            public string Code { get; set; }
            public string Description { get; set; }
            public Nullable<DateTime> Date { get; set; }
        }
    }
    #endregion
}
