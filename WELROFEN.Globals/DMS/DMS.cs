using System.Runtime.Serialization;

namespace WELROFEN.Globals.DMS
{
    // Data of the document management system (DMS) that its service contracts carry. The
    // contracts only name them; the fields are set by the services that fill them.

    /// <summary>A document of the DMS.</summary>
    [DataContract] public class Document { }

    /// <summary>A document type of the DMS.</summary>
    [DataContract] public class DocumentType { }

    /// <summary>A key (index field) of a document.</summary>
    [DataContract] public class DocumentKey { }

    /// <summary>A keyword of the DMS.</summary>
    [DataContract] public class Keyword { }

    /// <summary>A label of the DMS.</summary>
    [DataContract] public class Label { }

    /// <summary>An accounting entry attached to a document.</summary>
    [DataContract] public class Accounting { }

    /// <summary>A change of the data of a document.</summary>
    [DataContract] public class ChangeDocumentData { }

    /// <summary>A barcode found on a scanned page.</summary>
    [DataContract] public class FoundBarcode { }

    /// <summary>A document imported by a user.</summary>
    [DataContract] public class ImportedDocument { }

    /// <summary>Date and id of a scan.</summary>
    [DataContract] public class ScanDateAndId { }

    /// <summary>A user logged in to the DMS.</summary>
    [DataContract] public class LoginUser { }

    /// <summary>Privileges of a user.</summary>
    [DataContract] public class UserPrivileges { }

    /// <summary>A group of users.</summary>
    [DataContract] public class UserGroup { }

    /// <summary>Membership of a user in a group.</summary>
    [DataContract] public class UserUserGroup { }

    /// <summary>A workflow process.</summary>
    [DataContract] public class Process { }

    /// <summary>A task of a workflow.</summary>
    [DataContract] public class TaskInfo { }

    /// <summary>A result a task can end with.</summary>
    [DataContract] public class TaskResult { }

    /// <summary>Short information on an upcoming task.</summary>
    [DataContract] public class UpcomingTaskShortInfo { }

    /// <summary>A text snippet.</summary>
    [DataContract] public class TextSnippet { }

    /// <summary>A stamp put on documents.</summary>
    [DataContract] public class Stamp { }

    /// <summary>A search parameter.</summary>
    [DataContract] public class Parameter { }

    /// <summary>Kind of a barcode.</summary>
    [DataContract] public enum BarcodeType { }

    /// <summary>Which privileges are checked when document types are read.</summary>
    [DataContract] public enum CheckPrivilegesTypes { }

    /// <summary>Kind of a user group.</summary>
    [DataContract] public enum UserGroupTypes { }
}
