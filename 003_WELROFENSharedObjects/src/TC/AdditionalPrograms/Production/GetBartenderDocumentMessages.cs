/*
 * The request sends an item number and an int CallingFrame; the response returns the documents as
 * a list of strings.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    public class GetBartenderDocumentRequest : ServiceRequest
    {
        public string ItemNumber { get; set; }
        public int CallingFrame { get; set; }
    }

    public class GetBartenderDocumentResponse : ServiceResponse
    {
        public List <string> BartenderDocument { get; set; }
    }
}
