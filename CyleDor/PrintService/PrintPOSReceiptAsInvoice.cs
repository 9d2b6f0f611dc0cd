namespace CyleDor.PrintService
{
    using System;
    using System.ServiceModel;
    
    
    [MessageContract(WrapperName="PrintInvoiceAsPOSReceipt", WrapperNamespace="http://www.retailsuite.example/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PrintInvoiceAsPOSReceiptRequest
    {
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=0)]
        public string fullConnectionInfo;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=1)]
        public long invoiceNumber;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> cashPointNumber;
        
        public PrintInvoiceAsPOSReceiptRequest()
        {
        }
        
        public PrintInvoiceAsPOSReceiptRequest(string fullConnectionInfo, long invoiceNumber, System.Nullable<long> cashPointNumber)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.invoiceNumber = invoiceNumber;
            this.cashPointNumber = cashPointNumber;
        }
    }
    
    [MessageContract(WrapperName="PrintInvoiceAsPOSReceiptResponse", WrapperNamespace="http://www.retailsuite.example/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PrintInvoiceAsPOSReceiptResponse
    {
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=0)]
        public bool PrintInvoiceAsPOSReceiptResult;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=1)]
        public string ex;
        
        public PrintInvoiceAsPOSReceiptResponse()
        {
        }
        
        public PrintInvoiceAsPOSReceiptResponse(bool PrintInvoiceAsPOSReceiptResult, string ex)
        {
            this.PrintInvoiceAsPOSReceiptResult = PrintInvoiceAsPOSReceiptResult;
            this.ex = ex;
        }
    }
}
