/*
 * Assigns a signature pad to an employee for a nullable document type. It carries the pad and
 * employee keys with display names, the organisational unit, and print, copies and preview
 * settings of its own, kept apart from those on SignaturePad.
 */
using WELROFEN.SharedObjects.DMS.Documents;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
    public class SignaturePadUserAssignItem
    {
        public long? Inx { get; set; }
       
        public long? PadInx { get; set; }

        public string PadName { get; set; }

        public SignatureDocumentType? DocumentType { get; set; }
       
        public long? EmployeeInx { get; set; }
        
        public long? EmployeeNumber { get; set; }
        
        public string EmployeeName { get; set; }

        public long? OrgUnit { get; set; }
     
        public bool Print { get; set; }
        
        public int Copies { get; set; }
        
        public bool Preview { get; set; }

    }
}
