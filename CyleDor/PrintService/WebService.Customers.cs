using System;

namespace CyleDor.PrintService
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garletix-lc.example/")]
    public class CustomerStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged
    {

        private GlobalStatisticsParameter globalParamatersField;

        private sGroupBy1Cust _sGroupBy1Field;

        private sGroupBy2Cust _sGroupBy2Field;

        private sSortBy1Cust _sSortBy1Field;

        private bool bWithSetItemsSinglePositionsItemField;

        private bool bWithComparisonToLastYearField;

        private bool bForInspectationOfInvoicesField;

        private bool bOnlyInvoicesTransferredToAccCustomerField;

        private bool bWithInternalInvoicingCustomerField;

        private bool bOnlyCashSalesInvoicesCustomerField;

        private bool bOnlyCreditInvoicesCustomerField;

        private bool bRepairOrdersCustomerField;

        private bool bOnlyCommoditiesCustomerField;

        private bool bSuppressLinesCustomerField;

        private double dSuppressBelowField;

        private bool bPrintMatchCodeField;

        private bool bPrintName1CityField;

        private double[] organisationUnitsField;

        private string[] categoryField;

        private string[] customerType1Field;

        private string[] customerType2Field;

        private string[] customerType3Field;

        private double[] salesRepField;

        private double[] agentField;

        private double[] itemMainGroupField;

        private double[] itemAssortmentField;

        private double[] itemGroupField;

        private double[] itemSeriesField;

        private string[] areaField;

        private string[] manufacturerField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public GlobalStatisticsParameter globalParamaters
        {
            get
            {
                return this.globalParamatersField;
            }
            set
            {
                this.globalParamatersField = value;
                this.RaisePropertyChanged("globalParamaters");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public sGroupBy1Cust _sGroupBy1
        {
            get
            {
                return this._sGroupBy1Field;
            }
            set
            {
                this._sGroupBy1Field = value;
                this.RaisePropertyChanged("_sGroupBy1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public sGroupBy2Cust _sGroupBy2
        {
            get
            {
                return this._sGroupBy2Field;
            }
            set
            {
                this._sGroupBy2Field = value;
                this.RaisePropertyChanged("_sGroupBy2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public sSortBy1Cust _sSortBy1
        {
            get
            {
                return this._sSortBy1Field;
            }
            set
            {
                this._sSortBy1Field = value;
                this.RaisePropertyChanged("_sSortBy1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool bWithSetItemsSinglePositionsItem
        {
            get
            {
                return this.bWithSetItemsSinglePositionsItemField;
            }
            set
            {
                this.bWithSetItemsSinglePositionsItemField = value;
                this.RaisePropertyChanged("bWithSetItemsSinglePositionsItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool bWithComparisonToLastYear
        {
            get
            {
                return this.bWithComparisonToLastYearField;
            }
            set
            {
                this.bWithComparisonToLastYearField = value;
                this.RaisePropertyChanged("bWithComparisonToLastYear");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool bForInspectationOfInvoices
        {
            get
            {
                return this.bForInspectationOfInvoicesField;
            }
            set
            {
                this.bForInspectationOfInvoicesField = value;
                this.RaisePropertyChanged("bForInspectationOfInvoices");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool bOnlyInvoicesTransferredToAccCustomer
        {
            get
            {
                return this.bOnlyInvoicesTransferredToAccCustomerField;
            }
            set
            {
                this.bOnlyInvoicesTransferredToAccCustomerField = value;
                this.RaisePropertyChanged("bOnlyInvoicesTransferredToAccCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public bool bWithInternalInvoicingCustomer
        {
            get
            {
                return this.bWithInternalInvoicingCustomerField;
            }
            set
            {
                this.bWithInternalInvoicingCustomerField = value;
                this.RaisePropertyChanged("bWithInternalInvoicingCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public bool bOnlyCashSalesInvoicesCustomer
        {
            get
            {
                return this.bOnlyCashSalesInvoicesCustomerField;
            }
            set
            {
                this.bOnlyCashSalesInvoicesCustomerField = value;
                this.RaisePropertyChanged("bOnlyCashSalesInvoicesCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public bool bOnlyCreditInvoicesCustomer
        {
            get
            {
                return this.bOnlyCreditInvoicesCustomerField;
            }
            set
            {
                this.bOnlyCreditInvoicesCustomerField = value;
                this.RaisePropertyChanged("bOnlyCreditInvoicesCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public bool bRepairOrdersCustomer
        {
            get
            {
                return this.bRepairOrdersCustomerField;
            }
            set
            {
                this.bRepairOrdersCustomerField = value;
                this.RaisePropertyChanged("bRepairOrdersCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public bool bOnlyCommoditiesCustomer
        {
            get
            {
                return this.bOnlyCommoditiesCustomerField;
            }
            set
            {
                this.bOnlyCommoditiesCustomerField = value;
                this.RaisePropertyChanged("bOnlyCommoditiesCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public bool bSuppressLinesCustomer
        {
            get
            {
                return this.bSuppressLinesCustomerField;
            }
            set
            {
                this.bSuppressLinesCustomerField = value;
                this.RaisePropertyChanged("bSuppressLinesCustomer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public double dSuppressBelow
        {
            get
            {
                return this.dSuppressBelowField;
            }
            set
            {
                this.dSuppressBelowField = value;
                this.RaisePropertyChanged("dSuppressBelow");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public bool bPrintMatchCode
        {
            get
            {
                return this.bPrintMatchCodeField;
            }
            set
            {
                this.bPrintMatchCodeField = value;
                this.RaisePropertyChanged("bPrintMatchCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public bool bPrintName1City
        {
            get
            {
                return this.bPrintName1CityField;
            }
            set
            {
                this.bPrintName1CityField = value;
                this.RaisePropertyChanged("bPrintName1City");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 17)]
        public double[] organisationUnits
        {
            get
            {
                return this.organisationUnitsField;
            }
            set
            {
                this.organisationUnitsField = value;
                this.RaisePropertyChanged("organisationUnits");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 18)]
        public string[] category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 19)]
        public string[] customerType1
        {
            get
            {
                return this.customerType1Field;
            }
            set
            {
                this.customerType1Field = value;
                this.RaisePropertyChanged("customerType1");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
        public string[] customerType2
        {
            get
            {
                return this.customerType2Field;
            }
            set
            {
                this.customerType2Field = value;
                this.RaisePropertyChanged("customerType2");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 21)]
        public string[] customerType3
        {
            get
            {
                return this.customerType3Field;
            }
            set
            {
                this.customerType3Field = value;
                this.RaisePropertyChanged("customerType3");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 22)]
        public double[] salesRep
        {
            get
            {
                return this.salesRepField;
            }
            set
            {
                this.salesRepField = value;
                this.RaisePropertyChanged("salesRep");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 23)]
        public double[] agent
        {
            get
            {
                return this.agentField;
            }
            set
            {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 24)]
        public double[] itemMainGroup
        {
            get
            {
                return this.itemMainGroupField;
            }
            set
            {
                this.itemMainGroupField = value;
                this.RaisePropertyChanged("itemMainGroup");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 25)]
        public double[] itemAssortment
        {
            get
            {
                return this.itemAssortmentField;
            }
            set
            {
                this.itemAssortmentField = value;
                this.RaisePropertyChanged("itemAssortment");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 26)]
        public double[] itemGroup
        {
            get
            {
                return this.itemGroupField;
            }
            set
            {
                this.itemGroupField = value;
                this.RaisePropertyChanged("itemGroup");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 27)]
        public double[] itemSeries
        {
            get
            {
                return this.itemSeriesField;
            }
            set
            {
                this.itemSeriesField = value;
                this.RaisePropertyChanged("itemSeries");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 28)]
        public string[] area
        {
            get
            {
                return this.areaField;
            }
            set
            {
                this.areaField = value;
                this.RaisePropertyChanged("area");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 29)]
        public string[] manufacturer
        {
            get
            {
                return this.manufacturerField;
            }
            set
            {
                this.manufacturerField = value;
                this.RaisePropertyChanged("manufacturer");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
