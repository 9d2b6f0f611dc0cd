using System;

namespace CyleDor.PrintService
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garletix-lc.example/")]
    public class SalesRepStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged
    {

        private GlobalStatisticsParameter globalParamatersField;

        private sGroupBy1SalesRep _sGroupBy1Field;

        private sGroupBy2SalesRep _sGroupBy2Field;

        private sSortBy1SalesRep _sSortBy1Field;

        private sSortBy2SalesRep _sSortBy2Field;

        private bool bCommisionGroupsWithoutSuppressingField;

        private bool bWithSingleItemField;

        private bool bOnlyInvoicesTransferredToAccSalesRepField;

        private bool bUpdateCommissionGroupsFromMasterDataField;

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
        public sGroupBy1SalesRep _sGroupBy1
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
        public sGroupBy2SalesRep _sGroupBy2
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
        public sSortBy1SalesRep _sSortBy1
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
        public sSortBy2SalesRep _sSortBy2
        {
            get
            {
                return this._sSortBy2Field;
            }
            set
            {
                this._sSortBy2Field = value;
                this.RaisePropertyChanged("_sSortBy2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool bCommisionGroupsWithoutSuppressing
        {
            get
            {
                return this.bCommisionGroupsWithoutSuppressingField;
            }
            set
            {
                this.bCommisionGroupsWithoutSuppressingField = value;
                this.RaisePropertyChanged("bCommisionGroupsWithoutSuppressing");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool bWithSingleItem
        {
            get
            {
                return this.bWithSingleItemField;
            }
            set
            {
                this.bWithSingleItemField = value;
                this.RaisePropertyChanged("bWithSingleItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool bOnlyInvoicesTransferredToAccSalesRep
        {
            get
            {
                return this.bOnlyInvoicesTransferredToAccSalesRepField;
            }
            set
            {
                this.bOnlyInvoicesTransferredToAccSalesRepField = value;
                this.RaisePropertyChanged("bOnlyInvoicesTransferredToAccSalesRep");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public bool bUpdateCommissionGroupsFromMasterData
        {
            get
            {
                return this.bUpdateCommissionGroupsFromMasterDataField;
            }
            set
            {
                this.bUpdateCommissionGroupsFromMasterDataField = value;
                this.RaisePropertyChanged("bUpdateCommissionGroupsFromMasterData");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 9)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 10)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 11)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 12)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 13)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 14)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 15)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 16)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 17)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 18)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 19)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order = 21)]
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
