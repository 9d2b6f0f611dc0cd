/*
 * Declares the print server's XML-typed enums and data classes, all in one XML namespace and all
 * without members here, plus the wrapped message contracts of four operations. Each operation has
 * a request class whose body members go into a wrapper element named after the operation, and a
 * response class whose wrapper name adds the suffix Response. Within a wrapper, the Order values
 * fix the element order. Each of the four responses holds its result as bytes written as base64
 * and a second string member named ex. The requests pass the connection either as one
 * fullConnectionInfo string or, for CreateIndividualReportPdf, as separate CONN_STRING, DB_TYPE
 * and USER strings.
 */
namespace CyleDor.PrintService {
    using System.Xml.Serialization;

    // Types of the print server's contract that the generated proxy names but that were not
    // shipped with it. Only what the proxy itself reads or writes: the message contracts carry
    // the fields the client sets and reads; the data types and enums pass through unread.

    /// <summary>The program that calls the print server.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum APType {
    }

    /// <summary>The document kind whose mail attachments are asked for.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum GetEmailAttachmentsTypeEnum {
    }

    /// <summary>The document kind that packaging labels are printed for.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public enum PackagingLablesDocumentEnum {
    }

    /// <summary>Filter of a print source request.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class GetPrintSourceFilter {
    }

    /// <summary>Data of a print source.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class GetPrintSourceData {
    }

    /// <summary>Filter of a print options request.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class GetPrintOptionsFilter {
    }

    /// <summary>Print options.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class GetPrintOptionsData {
    }

    /// <summary>The print profile to save.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class SavePrintProfileFilter {
    }

    /// <summary>The printers of the print server.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class ServerPrinterInfo {
    }

    /// <summary>Packaging labels of a document.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class PackagingLablesInfo {
    }

    /// <summary>Progress of a long-running print server function.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class PollingData {
    }

    /// <summary>Filter of an allocation list.</summary>
    [System.Serializable]
    [XmlType(Namespace="http://www.garletix-lc.com/")]
    public partial class AllocationListPrintFilter {
    }

    /// <summary>Request of CreateIndividualReportPdf.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateIndividualReportPdf", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class CreateIndividualReportPdfRequest {
        /// <summary>
        /// CONN_STRING, DB_TYPE and USER hold the connection in three parts, where the other
        /// requests use a single fullConnectionInfo string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        public string CONN_STRING;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string DB_TYPE;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=2)]
        public string USER;
        /// <summary>
        /// reportName sits at Order 3, after the three connection strings in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=3)]
        public string reportName;
        /// <summary>
        /// Declared as object, so the caller may assign a value of any type, and the serializer has
        /// to write it with its runtime type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=4)]
        public object docNo;
    }

    /// <summary>Response of CreateIndividualReportPdf.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateIndividualReportPdfResponse", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class CreateIndividualReportPdfResponse {
        /// <summary>
        /// XmlElement with DataType base64Binary makes XML serialization write the result bytes as
        /// base64 text inside the response wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        [XmlElement(DataType="base64Binary")]
        public byte[] CreateIndividualReportPdfResult;
        /// <summary>
        /// ex follows the result at Order 1, and each of the four responses ends with this string
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string ex;
    }

    /// <summary>Request of GetPrintSourceWorkingTimes.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceWorkingTimes", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class GetPrintSourceWorkingTimesRequest {
        /// <summary>
        /// One string for the whole connection, unlike the three-part connection of
        /// CreateIndividualReportPdfRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        public string fullConnectionInfo;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string USER;
        /// <summary>
        /// year and kwMonth are plain ints, so both always go into the message, with 0 sent when
        /// the caller leaves them unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=2)]
        public int year;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=3)]
        public int kwMonth;
        /// <summary>
        /// Same five members in the same order as GetPrintSourceExpenseReportRequest; only the
        /// wrapper names differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=4)]
        public TimeRecordingSummaryType timeRecordingType;
    }

    /// <summary>Response of GetPrintSourceWorkingTimes.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceWorkingTimesResponse", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class GetPrintSourceWorkingTimesResponse {
        /// <summary>
        /// Result bytes, written as base64 text like the other responses' results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        [XmlElement(DataType="base64Binary")]
        public byte[] GetPrintSourceWorkingTimesResult;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string ex;
    }

    /// <summary>Request of GetPrintSourceExpenseReport.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceExpenseReport", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class GetPrintSourceExpenseReportRequest {
        /// <summary>
        /// Same connection string, user and period members as the working-times request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        public string fullConnectionInfo;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string USER;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=2)]
        public int year;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=3)]
        public int kwMonth;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=4)]
        public TimeRecordingSummaryType timeRecordingType;
    }

    /// <summary>Response of GetPrintSourceExpenseReport.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceExpenseReportResponse", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class GetPrintSourceExpenseReportResponse {
        /// <summary>
        /// The report's result bytes; Order 0 keeps them before ex.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        [XmlElement(DataType="base64Binary")]
        public byte[] GetPrintSourceExpenseReportResult;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string ex;
    }

    /// <summary>Request of GetPrintSourceAllocationList.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceAllocationList", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class GetPrintSourceAllocationListRequest {
        /// <summary>
        /// Unlike the other two print sources, this request has no USER member: it carries the
        /// connection, a meeting point, appointments, a date and a filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        public string fullConnectionInfo;
        /// <summary>
        /// meetingPointIndex is a double while appointmentIndizes are longs; the types on the wire
        /// follow these declarations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public double meetingPointIndex;
        /// <summary>
        /// An array of longs, so any number of appointment indexes goes into this one member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=2)]
        public long[] appointmentIndizes;
        /// <summary>
        /// A DateTime value type, so it is always written, even when left at its default value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=3)]
        public System.DateTime date;
        /// <summary>
        /// The filter class is declared without members here, so as shown it carries no data of its
        /// own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=4)]
        public AllocationListPrintFilter filter;
    }

    /// <summary>Response of GetPrintSourceAllocationList.</summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrintSourceAllocationListResponse", WrapperNamespace="http://www.garletix-lc.com/", IsWrapped=true)]
    public partial class GetPrintSourceAllocationListResponse {
        /// <summary>
        /// Same base64 result and ex pair as the other three responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=0)]
        [XmlElement(DataType="base64Binary")]
        public byte[] GetPrintSourceAllocationListResult;
        /// <summary>
        /// Last member of the last response; like the others it is a plain string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.garletix-lc.com/", Order=1)]
        public string ex;
    }
}
