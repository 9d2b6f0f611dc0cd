/*
 * Holds the invoice export settings of one organisational unit and company: whether to export, the
 * account and document formats, the transfer method and the target folder. It links to an account
 * record through AccountDataInx. Every field is nullable, so an unset value stays null.
 */
using WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    public class OrgUnitCompanyInterfaceSettings
    {
        public long? Inx { get; set; }

        public long? OrgUnit { get; set; }

        public long? CompanyNumber { get; set; }

        public string ExportInvoiceInterfaceAccountFormat { get; set; }

        public string ExportInvoiceDocumentFormat { get; set; }

        public long? AccountDataInx { get; set; }

        public bool? ExportInvoices { get; set; }

        public EdifactTransferMethods? ExportInvoiceTransferMethod { get; set; }

        public string ExportInvoiceTargetFolder { get; set; }
    }
}
