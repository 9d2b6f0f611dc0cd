namespace CyleDor.PrintService
{
    using System;
    using System.ServiceModel;
    
    
    [MessageContract(WrapperName="PrintPOSReceipt", WrapperNamespace="http://www.retailsuite.example/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PrintPOSReceiptRequest
    {
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=0)]
        public string fullConnectionInfo;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=1)]
        public string printerName;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=2)]
        public string printLayout;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=3)]
        public long receiptNumber;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> cashPointNumber;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=5)]
        public bool isReceiptReprint;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=6)]
        public APType apType;
        
        public PrintPOSReceiptRequest()
        {
        }
        
        public PrintPOSReceiptRequest(string fullConnectionInfo, string printerName, string printLayout, long receiptNumber, System.Nullable<long> cashPointNumber, bool isReceiptReprint, APType apType)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.printerName = printerName;
            this.printLayout = printLayout;
            this.receiptNumber = receiptNumber;
            this.cashPointNumber = cashPointNumber;
            this.isReceiptReprint = isReceiptReprint;
            this.apType = apType;
        }
    }
    
    [MessageContract(WrapperName="PrintPOSReceiptResponse", WrapperNamespace="http://www.retailsuite.example/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PrintPOSReceiptResponse
    {
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=0)]
        public bool PrintPOSReceiptResult;
        
        [MessageBodyMember(Namespace="http://www.retailsuite.example/", Order=1)]
        public string ex;
        
        public PrintPOSReceiptResponse()
        {
        }
        
        public PrintPOSReceiptResponse(bool PrintPOSReceiptResult, string ex)
        {
            this.PrintPOSReceiptResult = PrintPOSReceiptResult;
            this.ex = ex;
        }
    }
}
