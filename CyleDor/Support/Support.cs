/*
 * Declares the service contract and enums of a support system that validates users and manages
 * processes, tasks, contact persons, release history, file attachments, error reports and table
 * data. Most operations take a connection string first and return data objects, lists or bool
 * flags. A few use one request object and one response object. Two overloaded methods carry
 * explicit operation names, because WCF needs a distinct name for each operation in a contract.
 * The enums give column data types, document, download, priority, program and support type codes,
 * several with explicit numbers.
 */
namespace CyleDor.Support {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Unkown (spelled as it stands) is 0. Members without a value continue from the one before, so
    /// TimestampWithTimezone is 211 and TimestampWithLocalTimezone 212, IntervalYearToMonth 221 and
    /// IntervalDayToSecond 222, Binary_Float 311 and Binary_Double 321.
    /// </summary>
    public enum ColumnDataType {
        
        Unkown,
        
        Anydata = 10,
        
        RowID = 20,
        
        URowID = 21,
        
        Char = 100,
        
        NChar = 101,
        
        Varchar = 110,
        
        NVarchar = 111,
        
        Varchar2 = 120,
        
        NVarchar2 = 121,
        
        Date = 200,
        
        Timestamp = 210,
        
        TimestampWithTimezone,
        
        TimestampWithLocalTimezone,
        
        Interval = 220,
        
        IntervalYearToMonth,
        
        IntervalDayToSecond,
        
        Long = 300,
        
        Float = 310,
        
        Binary_Float,
        
        Double = 320,
        
        Binary_Double,
        
        Number = 330,
        
        BLOB = 400,
        
        CLOB = 410,
        
        NCLOB = 411,
        
        BFILE = 420,
        
        Raw = 430,
        
        LongRaw = 431,
        
        XMLType = 500,
    }

    /// <summary>
    /// Unknown is 0, so an unset document type reads as Unknown.
    /// </summary>
    public enum DocumentType {
        
        Unknown,
        
        Order,
        
        OrderWithPurchaseorderNumber,
    }

    public enum DownloadType {
        
        TaskCenter,
        
        WebShop,
        
        LCClassic,
        
        WebShop4,
    }

    /// <summary>
    /// Values rise with urgency, from Low 0 to Urgent 3, so a numeric test such as priority &gt;=
    /// ProcessPriority.High selects both High and Urgent.
    /// </summary>
    public enum ProcessPriority {
        
        Low,
        
        Normal,
        
        High,
        
        Urgent,
    }

    /// <summary>
    /// Unkown is 0 and is the default value of an unset field. The other members are implicit, 1 to
    /// 9.
    /// </summary>
    public enum ProcessProgramType {
        
        Unkown,
        
        LCClassic,
        
        TaskCenter,
        
        WebShop3,
        
        WebShop4,
        
        WebDORTADOR,
        
        WebCRM,
        
        SmartCenter,
        
        Interfaces,
        
        BusinessObjects,
    }

    /// <summary>
    /// Each member carries EnumMember and an explicit value from 0 to 5, so reordering the members
    /// keeps their numbers.
    /// </summary>
    public enum ProcessSupportType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unkown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperatingRequest = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeRequest = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorReport = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceRequest = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeneralRequest = 5,
    }

    public enum ReleaseHistoryType {
        
        TaskCenter,
        
        WebShop4,
    }

    /// <summary>
    /// Each method is a WCF operation. Overloads must carry distinct Name values, or the contract
    /// cannot be built.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IMain {
        
        /// <summary>
        /// isLocked is an out parameter, so WCF returns it with the bool result. It is nullable, so
        /// callers must handle the case where it has no value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool ValidateUser(string connection, string id, string hash, out Nullable<bool> isLocked);
        
        /// <summary>
        /// Takes a processNumber where ValidateUser takes a hash, and returns the same pair of
        /// result and nullable lock flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool ValidateUserDirect(string connection, string id, double processNumber, out Nullable<bool> isLocked);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.ValidateResponse Validate(CyleDor.Support.ValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.UserData GetUserData(string connection, string id);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.GetUserResponse GetUser(CyleDor.Support.GetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.NewProcessResult NewProcess(string connection, CyleDor.Support.NewProcessData data);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.NewTaskResult NewTask(string connection, CyleDor.Support.NewTaskData data);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.ProcessData GetProcessData(string connection, string id, double processNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.GetProcessesResponse GetProcesses(CyleDor.Support.GetProcessesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.GetProcessResponse GetProcess(CyleDor.Support.GetProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.TaskData GetTaskData(string connection, string id, double processNumber, double taskNumber);
        
        /// <summary>
        /// This overload of GetTaskData drops taskNumber and returns a list. The Name
        /// GetTaskDataList keeps its operation name distinct from the single-task overload above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="GetTaskDataList")]
        System.Collections.Generic.List<CyleDor.Support.TaskData> GetTaskData(string connection, string id, double processNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.GetTasksResponse GetTasks(CyleDor.Support.GetTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.GetTaskResponse GetTask(CyleDor.Support.GetTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Support.ContactPersonData> GetContactPersonData(string connection, string id);
        
        /// <summary>
        /// This overload looks contact persons up by a numeric customer number instead of a string
        /// id. The Name keeps the operation distinct from the version above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Name="GetContactPersonDataByCustomerNumber")]
        System.Collections.Generic.List<CyleDor.Support.ContactPersonData> GetContactPersonData(string connection, double customerNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Support.FinalCustomerData> GetFinalCustomerData(string connection, string id);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.CurrentVersionData GetCurrentVersionData(string connection, string id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Support.ReleaseHistory> GetReleaseHistory(string connection, CyleDor.Support.ReleaseHistoryType type);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool SetUserDownload(string connection, string id, CyleDor.Support.DownloadType downloadType, string version);
        
        /// <summary>
        /// The whole file travels as one byte array in a single call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool UploadFile(string connection, double processNumber, string filename, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.FileData GetFileData(string connection, string id, object attachmentID);
        
        /// <summary>
        /// SearchProcess and SearchTask both return lists of ProcessData. They differ only in the
        /// search data type they accept.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Support.ProcessData> SearchProcess(string connection, string id, CyleDor.Support.SearchProcessData data);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Support.ProcessData> SearchTask(string connection, string id, CyleDor.Support.SearchTaskData data);
        
        /// <summary>
        /// FinishProcess and FinishTask return bool; the task version also needs the task number
        /// within the process.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool FinishProcess(string connection, string id, double processNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool FinishTask(string connection, string id, double processNumber, double taskNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        double CreateErrorReport(string connection, CyleDor.Support.ErrorReportData data);
        
        /// <summary>
        /// Uses the single request and response pattern, like Validate, GetUser and the process and
        /// task getters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Support.GetTableDataResponse GetTableData(CyleDor.Support.GetTableDataRequest request);
    }
}
