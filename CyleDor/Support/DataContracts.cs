/*
 * Defines the serializable payload types used by the support service. They cover search criteria
 * for processes and tasks, file contents, contact person, guest and final customer records,
 * version and release history information, error reports, and table and column descriptions. Each
 * class only holds data and has no logic. Because each is marked DataContract, only the DataMember
 * properties are serialized, so the private backing fields some classes use are never written on
 * their own. Several classes also tag properties with DbField, pairing each with a table name and
 * a column name, and every tagged property of a class names the same table.
 */
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace CyleDor.Support {
    /// <summary>
    /// Every criterion is nullable, so a caller can leave it unset and it travels as null instead
    /// of as 0, false or DateTime.MinValue; the date criteria come in From and To pairs for
    /// finished and to-finish dates.
    /// </summary>
    [DataContract]
    public class SearchProcessData {
        [DataMember]
        public string SearchTerm { get; set; }
        [DataMember]
        public double? Number { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public double? FinalCustomerNumber { get; set; }
        [DataMember]
        public bool? IsFinished { get; set; }
        [DataMember]
        public DateTime? FinishedDateFrom { get; set; }
        [DataMember]
        public DateTime? FinishedDateTo { get; set; }
        [DataMember]
        public DateTime? ToFinishDateFrom { get; set; }
        [DataMember]
        public DateTime? ToFinishDateTo { get; set; }
        [DataMember]
        public ProcessPriority? Priority { get; set; }
    }

    /// <summary>
    /// Carries the same criteria as SearchProcessData except Number and Subject, stored in explicit
    /// backing fields; only the properties are DataMembers, so the serialized names are the
    /// property names.
    /// </summary>
    [DataContract]
    public class SearchTaskData {
        private string _SearchTerm;
        private double? _FinalCustomerNumber;
        private bool? _IsFinished;
        private DateTime? _FinishedDateFrom;
        private DateTime? _FinishedDateTo;
        private DateTime? _ToFinishDateFrom;
        private DateTime? _ToFinishDateTo;
        private ProcessPriority? _Priority;

        [DataMember]
        public string SearchTerm {
            get { return _SearchTerm; }
            set { _SearchTerm = value; }
        }
        [DataMember]
        public double? FinalCustomerNumber {
            get { return _FinalCustomerNumber; }
            set { _FinalCustomerNumber = value; }
        }
        [DataMember]
        public bool? IsFinished {
            get { return _IsFinished; }
            set { _IsFinished = value; }
        }
        [DataMember]
        public DateTime? FinishedDateFrom {
            get { return _FinishedDateFrom; }
            set { _FinishedDateFrom = value; }
        }
        [DataMember]
        public DateTime? FinishedDateTo {
            get { return _FinishedDateTo; }
            set { _FinishedDateTo = value; }
        }
        [DataMember]
        public DateTime? ToFinishDateFrom {
            get { return _ToFinishDateFrom; }
            set { _ToFinishDateFrom = value; }
        }
        [DataMember]
        public DateTime? ToFinishDateTo {
            get { return _ToFinishDateTo; }
            set { _ToFinishDateTo = value; }
        }
        [DataMember]
        public ProcessPriority? Priority {
            get { return _Priority; }
            set { _Priority = value; }
        }
    }

    /// <summary>
    /// Holds a file as name, extension and raw bytes; the Bytes getter hands back the stored array
    /// itself, so changes made through the returned array change this object too.
    /// </summary>
    [DataContract]
    public class FileData {
        private string _FileName;
        private string _Extension;
        private byte[] _Bytes;

        [DataMember]
        public string FileName {
            get { return _FileName; }
            set { _FileName = value; }
        }
        [DataMember]
        public string Extension {
            get { return _Extension; }
            set { _Extension = value; }
        }
        [DataMember]
        public byte[] Bytes {
            get { return _Bytes; }
            set { _Bytes = value; }
        }
    }

    /// <summary>
    /// Contact person record whose DbField attributes all name one table, with each property tied
    /// to one column of it.
    /// </summary>
    [DataContract]
    public class ContactPersonData {
        /// <summary>
        /// Index and CustomerNumber are long here, while FinalCustomerData keeps its customer
        /// number and contact person index as double, so moving a value between the two needs a
        /// conversion.
        /// </summary>
        [DataMember]
        [DbField("ANSPRECHPARTNER", "INX")]
        public long Index { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "KUNDENNUMMER")]
        public long CustomerNumber { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "ANREDE")]
        public string Salutation { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "VORNAME")]
        public string Firstname { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "NAME")]
        public string Lastname { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "GRAD")]
        public string AcademicDegree { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "EMAIL")]
        public string EmailAddress { get; set; }
        /// <summary>
        /// A plain bool, so it serializes as false when never set.
        /// </summary>
        [DataMember]
        [DbField("ANSPRECHPARTNER", "CSI_EIGENE_AUFGABEN")]
        public bool CSIOnlyOwnTasks { get; set; }
        [DataMember]
        [DbField("ANSPRECHPARTNER", "DURCHWAHL")]
        public string PhoneNumber { get; set; }
    }

    /// <summary>
    /// Has the same personal fields as ContactPersonData plus a postal address, but no DbField
    /// mapping and no index or customer number.
    /// </summary>
    [DataContract]
    public class GuestData {
        [DataMember]
        public string Salutation { get; set; }
        [DataMember]
        public string Firstname { get; set; }
        [DataMember]
        public string Lastname { get; set; }
        [DataMember]
        public string AcademicDegree { get; set; }
        [DataMember]
        public string EmailAddress { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string PostCode { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string City { get; set; }
    }

    /// <summary>
    /// Customer record whose scalar properties are tied to columns of one table through DbField,
    /// with its contact persons nested as a list.
    /// </summary>
    [DataContract]
    public class FinalCustomerData {
        private double _CustomerNumber;
        private string _Name1;
        private string _Name2;
        private double _ContactPersonIndex;
        private List<ContactPersonData> _ContactPersons;

        [DataMember]
        [DbField("KUNDEN", "NUMMER")]
        public double CustomerNumber {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }
        [DataMember]
        [DbField("KUNDEN", "NAME1")]
        public string Name1 {
            get { return _Name1; }
            set { _Name1 = value; }
        }
        [DataMember]
        [DbField("KUNDEN", "NAME2")]
        public string Name2 {
            get { return _Name2; }
            set { _Name2 = value; }
        }
        [DataMember]
        [DbField("KUNDEN", "ANSPINX")]
        public double ContactPersonIndex {
            get { return _ContactPersonIndex; }
            set { _ContactPersonIndex = value; }
        }
        /// <summary>
        /// The only member without DbField, so it is not tied to a column of the customer table; it
        /// stays null until assigned.
        /// </summary>
        [DataMember]
        public List<ContactPersonData> ContactPersons {
            get { return _ContactPersons; }
            set { _ContactPersons = value; }
        }
    }

    /// <summary>
    /// Holds one version string per product name; all are plain text, so the type implies no
    /// ordering or comparison between versions.
    /// </summary>
    [DataContract]
    public class CurrentVersionData {
        [DataMember]
        public string TaskCenter { get; set; }
        [DataMember]
        public string LCClassic { get; set; }
        [DataMember]
        public string WebShop { get; set; }
        [DataMember]
        public string WebShop4 { get; set; }
    }

    /// <summary>
    /// Date and PublishDate are non-nullable, so an unset value serializes as DateTime.MinValue
    /// instead of being left out.
    /// </summary>
    [DataContract]
    public class ReleaseHistory {
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public List<ReleaseHistoryText> Texts { get; set; }
        [DataMember]
        public DateTime PublishDate { get; set; }
    }

    /// <summary>
    /// Priority reuses ProcessPriority but is non-nullable here, unlike in the search types, so an
    /// unset entry carries the enum's default value.
    /// </summary>
    [DataContract]
    public class ReleaseHistoryText {
        [DataMember]
        public ProcessPriority Priority { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string AdditionalText { get; set; }
    }

    /// <summary>
    /// Error report carrying customer and contact person identification, stack trace, user comment
    /// and environment details such as database name, user name, serial data and version.
    /// </summary>
    [DataContract]
    public class ErrorReportData {
        private double _CustomerNumber;
        private double _ContactPersonInx;
        private string _StackTrace;
        private string _Comment;
        private string _DBName;
        private string _Username;
        private string _SerialNumber;
        private string _SerialOwner;
        private string _Version;
        private Dictionary<string, string> _SelectedThings;

        [DataMember]
        public double CustomerNumber {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }
        /// <summary>
        /// The property is named ContactPersonIndex while its field is _ContactPersonInx; the
        /// serialized member name follows the property, so clients see ContactPersonIndex.
        /// </summary>
        [DataMember]
        public double ContactPersonIndex {
            get { return _ContactPersonInx; }
            set { _ContactPersonInx = value; }
        }
        [DataMember]
        public string StackTrace {
            get { return _StackTrace; }
            set { _StackTrace = value; }
        }
        [DataMember]
        public string Comment {
            get { return _Comment; }
            set { _Comment = value; }
        }
        [DataMember]
        public string DBName {
            get { return _DBName; }
            set { _DBName = value; }
        }
        [DataMember]
        public string Username {
            get { return _Username; }
            set { _Username = value; }
        }
        [DataMember]
        public string SerialNumber {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        [DataMember]
        public string SerialOwner {
            get { return _SerialOwner; }
            set { _SerialOwner = value; }
        }
        [DataMember]
        public string Version {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// The dictionary is serialized by the data contract serializer as a list of key and value
        /// entries, both strings.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> SelectedThings {
            get { return _SelectedThings; }
            set { _SelectedThings = value; }
        }
    }

    /// <summary>
    /// Describes one table by name and comment together with its columns; Columns is a reference
    /// member and may be null when no column data is filled in.
    /// </summary>
    [DataContract]
    public class TableData {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public IEnumerable<ColumnData> Columns { get; set; }
    }

    /// <summary>
    /// Each column repeats its TableName and Owner, so a column entry can be read without its
    /// TableData parent.
    /// </summary>
    [DataContract]
    public class ColumnData {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public string Owner { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public string CollationName { get; set; }
        [DataMember]
        public bool IsNullable { get; set; }
        [DataMember]
        public string DataType { get; set; }
        [DataMember]
        public int Length { get; set; }
        /// <summary>
        /// Precision and Scale are nullable while Length is a plain int, so only these two can be
        /// absent; Length reads 0 when unset.
        /// </summary>
        [DataMember]
        public int? Precision { get; set; }
        [DataMember]
        public int? Scale { get; set; }
    }
}
