namespace LC.Globals.DTO
{
    /// <summary>
    /// The ERP's system settings of one database, as Globals.InitSystemSettings reads them from
    /// the table GRUNDLAGEN_WERTE (a value named "Group.Property" sets that property, for
    /// example "FullTextSearch.Path"), together with the paths and the login the web service
    /// sets on them.
    /// </summary>
    public class SystemSettings
    {
        /// <summary>The folder the web service runs in.</summary>
        public string ServerMapPath { get; set; }
        /// <summary>The web root above the web service's folder.</summary>
        public string WwwRootPath { get; set; }
        /// <summary>The folder of the company's files (reports, logs, settings).</summary>
        public string CompanyPath { get; set; }
        /// <summary>The address the web services are reached at.</summary>
        public string WebServiceUrl { get; set; }
        /// <summary>Whether search codes of customers may hold a comma.</summary>
        public bool CustomerSearchCodeWithComma { get; set; }
        /// <summary>Whether DORTADOR writes an appointment's acceptance text into REPARATUR.USER10 instead of ANNAHMETEXT.</summary>
        public bool DORTADORUseRepairUser10 { get; set; }

        public LoginSettings Login { get; } = new LoginSettings();
        public FullTextSearchSettings FullTextSearch { get; } = new FullTextSearchSettings();
        public DocumentManagementSystemSettings DocumentManagementSystem { get; } = new DocumentManagementSystemSettings();
        public InstalledProgramModulesSettings InstalledProgramModules { get; } = new InstalledProgramModulesSettings();
        public CrmSettings CRM { get; } = new CrmSettings();
        public CustomerSettings Customers { get; } = new CustomerSettings();
        public ItemMasterDataSettings ItemMasterData { get; } = new ItemMasterDataSettings();
        public DocumentSettings Documents { get; } = new DocumentSettings();
        public PrintingSettings Printing { get; } = new PrintingSettings();
        public ShipmentCostSettings ShipmentCosts { get; } = new ShipmentCostSettings();
        public StockManagementSettings StockManagement { get; } = new StockManagementSettings();
        public LoggingSettings Logging { get; } = new LoggingSettings();
        public BasketSettings Basket { get; } = new BasketSettings();

        /// <summary>The database login of the current request.</summary>
        public class LoginSettings
        {
            public string Username { get; set; }
            public string Password { get; set; }
        }

        public class FullTextSearchSettings
        {
            public bool IsEnabled { get; set; }
            /// <summary>The folder of the full text index.</summary>
            public string Path { get; set; }
        }

        public class DocumentManagementSystemSettings
        {
            /// <summary>The document management system in use (for example GARLETIX-V2).</summary>
            public string jetDmsSystem { get; set; }
            /// <summary>The data source (database) of the document management system.</summary>
            public string DataSource { get; set; }
            /// <summary>The connection to the document management system's database, as Globals.SetDMSConnectionString makes it.</summary>
            public string FullConnectionInfo { get; set; }
            public bool ExistsFullConnectionInfo { get { return !string.IsNullOrWhiteSpace(FullConnectionInfo); } }
        }

        public class InstalledProgramModulesSettings
        {
            public bool DokumentenManagementSystem { get; set; }
            /// <summary>Whether the customer relationship module (CRM processes and tasks) is installed.</summary>
            public bool Crm { get; set; }
            /// <summary>The licensee, where its installation behaves in its own way.</summary>
            public StaticLicenseNumbers LizenznummerEnum { get; set; }
        }

        public class CrmSettings
        {
            public bool UseGarletixDMSForProcesses { get; set; }
        }

        public class CustomerSettings
        {
            /// <summary>Whether a customer created in a hurry needs only its first name line.</summary>
            public bool CustomerRapidCreationName1 { get; set; }
            /// <summary>The folder of the customers' documents.</summary>
            public string DokumentenVerzeichnis { get; set; }
        }

        public class ItemMasterDataSettings
        {
            public string DefaultDimension { get; set; }
            public string PrepaidCardsItemNumber { get; set; }
            public string ItemPicturePathRoot { get; set; }
            /// <summary>The root folder of the items' documents.</summary>
            public string ItemDocumentPathRoot { get; set; }
        }

        /// <summary>Settings of the price calculation.</summary>
        public PriceSettings Prices { get; } = new PriceSettings();

        /// <summary>
        /// VAT rates in percent by organisational unit and VAT code (table USTSAETZE), filled by
        /// CyleDor.Core.GetSystemSettings.
        /// </summary>
        public System.Collections.Generic.Dictionary<double, System.Collections.Generic.Dictionary<int, double>> UstSatzOE { get; } = new System.Collections.Generic.Dictionary<double, System.Collections.Generic.Dictionary<int, double>>();

        public class PriceSettings
        {
            /// <summary>Condition carriers (price codes) per item instead of per customer.</summary>
            public bool KonditionstraegerJeArtikel { get; set; }
        }

        public class DocumentSettings
        {
            public bool StockNumberFromItemMasterData { get; set; }
            /// <summary>A delivery note made from a delivery proposal gets its invoice at once.</summary>
            public bool InvoiceWithDeliveryNote { get; set; }
            public bool UseLogoPerOrganizationalUnit { get; set; }
            /// <summary>Whether documents are priced without VAT (Netto) or with VAT (Brutto) by default.</summary>
            public LC.Globals.Enumerations.PriceSchemaEnum DefaultPriceSchema { get; set; }
        }

        public class PrintingSettings
        {
            public bool DescribeOriginals { get; set; }
            public bool DescribeCopies { get; set; }
            public bool InvoicesDescribeCopies { get; set; }
            /// <summary>Printer that delivery notes made from delivery proposals are printed on (none: not printed).</summary>
            public string DeliveryNotePrinterName { get; set; }
            /// <summary>Printer that invoices made with those delivery notes are printed on (none: not printed).</summary>
            public string InvoicePrinterName { get; set; }
        }

        public class ShipmentCostSettings
        {
            public string ItemNumberForSale { get; set; }
            public string CollectOnDeliveryItemNumber { get; set; }
            public string ExpenseItemNumber { get; set; }
        }

        public class StockManagementSettings
        {
            public bool WithoutStockLocations { get; set; }
        }

        public class LoggingSettings
        {
            public bool ExtendedServiceLog { get; set; }
        }

        public class BasketSettings
        {
            public bool BasketPerCustomerAndPersonInCharge { get; set; }
        }
    }
}
