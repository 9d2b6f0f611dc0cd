namespace CyleDor.PrintService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garletix-lc.com/")]
    public enum PrintTypes {
        
        Undefined,
        
        Printer,
        
        Fax,
        
        Email,
        
        File,

        Preview
        
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum TimeRecordingSummaryType {
        
        Init,
        
        Month,
        
        KW,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum WeighingDocumentTypes {
        
        PurchaseDeliveryNote,
        
        DeliveryNote,
        
        WeighingReport,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1Bonus {
        Customers,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1Cust {
        
        Organisational_unit,
        
        Category,
        
        Customer_type_1,
        
        Customer_type_2,
        
        Customer_type_3,
        
        Sales_rep,
        
        Agent,
        
        Item_main_group,
        
        Item_assortment,
        
        Item_group,
        
        Item_series,
        
        Area,
        
        Manufacturer,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1Item {
        
        Organisational_unit,
        
        Category,
        
        Customer_type_1,
        
        Customer_type_2,
        
        Customer_type_3,
        
        Sales_rep,
        
        Agent,
        
        Item_main_group,
        
        Item_assortment,
        
        Item_group,
        
        Item_series,
        
        Area,
        
        Customers,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1Offers_Orders {
        
        Organisational_unit,
        
        Category,
        
        Customer_type_1,
        
        Customer_type_2,
        
        Customer_type_3,
        
        Sales_rep,
        
        Agent,
        
        PersonInCharge,
        
        Item_main_group,
        
        Item_assortment,
        
        Item_group,
        
        Item_series,
        
        Area,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1OrderType {
        
        Organisational_unit,
        
        Category,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1SalesRep {
        
        Organisational_unit,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy1Supplier {
        
        Organisational_unit,
        
        Supplier_type_1,
        
        Supplier_type_2,
        
        Supplier_type_3,
        
        Item_main_group,
        
        Item_assortment,
        
        Item_group,
        
        Item_series,
        
        Area,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy2Cust {
        None,

        Loc,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy2Item {
        
        None,
        
        Item_assortment,
        
        Item_group,
        
        Item_series,
        
        Customer_Number,
        
        Customer_search_code,
        
        Loc,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sGroupBy2SalesRep {
        None,

        Customer,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1Bonus {
        
        CustomerName1,
        
        CustomerSearchCode,
        
        CustomerNumber,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1Cust {
        
        CustomerNumber,
        
        CustomerSearchCode,
        
        Sales,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1Item {
        
        Description,
        
        Number,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1Offers_Orders {
        
        CustomerNumber,
        
        CustomerSearchCode,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1OrderType {
        None,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1SalesRep {
        Number,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy1Supplier {
        
        SupplierNumber,
        
        SupplierSearchCode,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy2Item {
        
        Item_number,
        
        Description_1,
        
        Description_2,
        
        Description_3,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum sSortBy2SalesRep {
        Number,
    }
}
