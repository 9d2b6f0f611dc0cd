/*
 * Defines the request and response messages of the support service. Each request derives from
 * ServiceRequest and each response from Response, and the payloads use the types from
 * DataContracts.cs. Messages come in pairs: Validate, GetUser, GetProcesses, GetProcess, GetTasks,
 * GetTask and GetTableData. Five of the seven requests identify the caller by a CSINumber with an
 * optional ContactPersonIndex, and the process and task requests narrow this further by
 * ProcessNumber and TaskNumber.
 */
using LC.Globals;
using CyleDor.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace CyleDor.Support {
    /// <summary>
    /// Sends a password hash rather than a password, and carries no ContactPersonIndex, unlike the
    /// requests that follow.
    /// </summary>
    [DataContract]
    public class ValidateRequest : ServiceRequest {

        [DataMember]
        public string CSINumber { get; set; }
        [DataMember]
        public string PasswordHash { get; set; }
    }

    [DataContract]
    public class ValidateResponse : Response {

        [DataMember]
        public bool IsValid { get; set; }
        /// <summary>
        /// Typed long?, matching ContactPersonData.Index, so an index returned here can be passed
        /// directly into the later requests; it and IsLocked may stay null.
        /// </summary>
        [DataMember]
        public long? ContactPersonIndex { get; set; }
        [DataMember]
        public bool? IsLocked { get; set; }
    }

    [DataContract]
    public class GetUserRequest : ServiceRequest {

        [DataMember]
        public string CSINumber { get; set; }
        [DataMember]
        public long? ContactPersonIndex { get; set; }
    }

    [DataContract]
    public class GetUserResponse : Response {

        [DataMember]
        public UserData User { get; set; }
        [DataMember]
        public ContactPersonData ContactPerson { get; set; }
    }

    [DataContract]
    public class GetProcessesRequest : ServiceRequest {

        [DataMember]
        public string CSINumber { get; set; }
        [DataMember]
        public long? ContactPersonIndex { get; set; }
        /// <summary>
        /// Both search types travel in one request, and either may be null like any reference
        /// member.
        /// </summary>
        [DataMember]
        public SearchProcessData Data { get; set; }
        [DataMember]
        public SearchTaskData TaskData { get; set; }
    }

    [DataContract]
    public class GetProcessesResponse : Response {

        [DataMember]
        public IEnumerable<ProcessData> Processes { get; set; }
    }

    [DataContract]
    public class GetProcessRequest : ServiceRequest {

        [DataMember]
        public string CSINumber { get; set; }
        [DataMember]
        public long? ContactPersonIndex { get; set; }
        /// <summary>
        /// A plain long, so an unset value is sent as 0.
        /// </summary>
        [DataMember]
        public long ProcessNumber { get; set; }
    }

    [DataContract]
    public class GetProcessResponse : Response {

        [DataMember]
        public ProcessData Process { get; set; }
    }

    [DataContract]
    public class GetTasksRequest : ServiceRequest {

        [DataMember]
        public string CSINumber { get; set; }
        [DataMember]
        public long? ContactPersonIndex { get; set; }
        [DataMember]
        public long ProcessNumber { get; set; }
    }

    [DataContract]
    public class GetTasksResponse : Response {

        [DataMember]
        public IEnumerable<TaskData> Tasks { get; set; }
    }

    [DataContract]
    public class GetTaskRequest : ServiceRequest {

        [DataMember]
        public string CSINumber { get; set; }
        [DataMember]
        public long? ContactPersonIndex { get; set; }
        [DataMember]
        public long ProcessNumber { get; set; }
        [DataMember]
        public long TaskNumber { get; set; }
    }

    [DataContract]
    public class GetTaskResponse : Response {

        [DataMember]
        public TaskData Task { get; set; }
    }

    [DataContract]
    public class GetTableDataRequest : ServiceRequest {

        [DataMember]
        public string TableName { get; set; }
        /// <summary>
        /// A plain bool, so it is false when not set.
        /// </summary>
        [DataMember]
		public bool IncludeColumnData { get; set; }
    }

    [DataContract]
    public class GetTableDataResponse : Response {

        [DataMember]
        public IEnumerable<TableData> Tables { get; set; }
    }
}
