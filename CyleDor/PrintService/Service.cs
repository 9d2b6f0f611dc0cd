namespace CyleDor.PrintService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourcePackagingLables", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetPrintSourcePackagingLablesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string fullConnectionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public CyleDor.PrintService.PackagingLablesDocumentEnum documentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public double posinx;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=3)]
        public GetPrintSourceFilter filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=4)]
        public string description1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=5)]
        public string description2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=6)]
        public string custItemNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=7)]
        public double deliveryQuantity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=8)]
        public double contentPackagingUnit;
        
        public GetPrintSourcePackagingLablesRequest() {
        }
        
        public GetPrintSourcePackagingLablesRequest(string fullConnectionInfo, CyleDor.PrintService.PackagingLablesDocumentEnum documentType, double posinx, GetPrintSourceFilter filter, string description1, string description2, string custItemNo, double deliveryQuantity, double contentPackagingUnit) {
            this.fullConnectionInfo = fullConnectionInfo;
            this.documentType = documentType;
            this.posinx = posinx;
            this.filter = filter;
            this.description1 = description1;
            this.description2 = description2;
            this.custItemNo = custItemNo;
            this.deliveryQuantity = deliveryQuantity;
            this.contentPackagingUnit = contentPackagingUnit;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourcePackagingLablesResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetPrintSourcePackagingLablesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPrintSourcePackagingLablesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetPrintSourcePackagingLablesResponse() {
        }
        
        public GetPrintSourcePackagingLablesResponse(byte[] GetPrintSourcePackagingLablesResult, string ex) {
            this.GetPrintSourcePackagingLablesResult = GetPrintSourcePackagingLablesResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceAssemblyOrderFromOrder", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetPrintSourceAssemblyOrderFromOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string fullConnectionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public double orderNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public GetPrintSourceFilter filter;
        
        public GetPrintSourceAssemblyOrderFromOrderRequest() {
        }

        public GetPrintSourceAssemblyOrderFromOrderRequest(string fullConnectionInfo, double orderNo, GetPrintSourceFilter filter) {
            this.fullConnectionInfo = fullConnectionInfo;
            this.orderNo = orderNo;
            this.filter = filter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceAssemblyOrderFromOrderResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetPrintSourceAssemblyOrderFromOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPrintSourceAssemblyOrderFromOrderResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetPrintSourceAssemblyOrderFromOrderResponse() {
        }
        
        public GetPrintSourceAssemblyOrderFromOrderResponse(byte[] GetPrintSourceAssemblyOrderFromOrderResult, string ex) {
            this.GetPrintSourceAssemblyOrderFromOrderResult = GetPrintSourceAssemblyOrderFromOrderResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogo", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public string filename;
        
        public GetLogoRequest() {
        }
        
        public GetLogoRequest(string CONN_STRING, string DB_TYPE, string filename) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.filename = filename;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLogoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetLogoResponse() {
        }
        
        public GetLogoResponse(byte[] GetLogoResult, string ex) {
            this.GetLogoResult = GetLogoResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoOE", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoOERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public double oe;
        
        public GetLogoOERequest() {
        }
        
        public GetLogoOERequest(string CONN_STRING, string DB_TYPE, double oe) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.oe = oe;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoOEResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoOEResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLogoOEResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetLogoOEResponse() {
        }
        
        public GetLogoOEResponse(byte[] GetLogoOEResult, string ex) {
            this.GetLogoOEResult = GetLogoOEResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFooterLogoOE", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetFooterLogoOERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public double oe;
        
        public GetFooterLogoOERequest() {
        }
        
        public GetFooterLogoOERequest(string CONN_STRING, string DB_TYPE, double oe) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.oe = oe;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFooterLogoOEResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetFooterLogoOEResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFooterLogoOEResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetFooterLogoOEResponse() {
        }
        
        public GetFooterLogoOEResponse(byte[] GetFooterLogoOEResult, string ex) {
            this.GetFooterLogoOEResult = GetFooterLogoOEResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSignatureLogoOE", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetSignatureLogoOERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public double oe;
        
        public GetSignatureLogoOERequest() {
        }
        
        public GetSignatureLogoOERequest(string CONN_STRING, string DB_TYPE, double oe) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.oe = oe;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSignatureLogoOEResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetSignatureLogoOEResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSignatureLogoOEResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetSignatureLogoOEResponse() {
        }
        
        public GetSignatureLogoOEResponse(byte[] GetSignatureLogoOEResult, string ex) {
            this.GetSignatureLogoOEResult = GetSignatureLogoOEResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoCompression", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoCompressionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public string filename;
        
        public GetLogoCompressionRequest() {
        }
        
        public GetLogoCompressionRequest(string CONN_STRING, string DB_TYPE, string filename) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.filename = filename;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoCompressionResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoCompressionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLogoCompressionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetLogoCompressionResponse() {
        }
        
        public GetLogoCompressionResponse(byte[] GetLogoCompressionResult, string ex) {
            this.GetLogoCompressionResult = GetLogoCompressionResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoOECompression", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoOECompressionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public double oe;
        
        public GetLogoOECompressionRequest() {
        }
        
        public GetLogoOECompressionRequest(string CONN_STRING, string DB_TYPE, double oe) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.oe = oe;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoOECompressionResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetLogoOECompressionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLogoOECompressionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string ex;
        
        public GetLogoOECompressionResponse() {
        }
        
        public GetLogoOECompressionResponse(byte[] GetLogoOECompressionResult, string ex) {
            this.GetLogoOECompressionResult = GetLogoOECompressionResult;
            this.ex = ex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveLogo", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class SaveLogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=3)]
        public double inx;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=4)]
        public int type;
        
        public SaveLogoRequest() {
        }
        
        public SaveLogoRequest(string CONN_STRING, string DB_TYPE, byte[] bytes, double inx, int type) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.bytes = bytes;
            this.inx = inx;
            this.type = type;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveLogoResponse", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class SaveLogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string SaveLogoResult;
        
        public SaveLogoResponse() {
        }
        
        public SaveLogoResponse(string SaveLogoResult) {
            this.SaveLogoResult = SaveLogoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSign", WrapperNamespace="http://www.garletix-lc.example/", IsWrapped=true)]
    public class GetUserSignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=0)]
        public string CONN_STRING;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=1)]
        public string DB_TYPE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=2)]
        public string sUsername;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.example/", Order=3)]
        public double personInChargeNo;
        
        public GetUserSignRequest() {
        }
        
        public GetUserSignRequest(string CONN_STRING, string DB_TYPE, string sUsername, double personInChargeNo) {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.sUsername = sUsername;
            this.personInChargeNo = personInChargeNo;
        }
    }
}
