/*
 * Service response that returns a list of file entries, each with a name, text content and two
 * durations. Alongside the list it carries optional start and end timestamps, a flag for content
 * saved on the server, and the outcome of saving elsewhere. Only members marked DataMember are
 * serialized with the response.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    #region Response

    [DataContract]
    public class CreateSecureProtocolResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public List<FileInfo> Files
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? StartTimeStamp
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? EndTimeStamp
        {
            get;
            set;
        }

        [DataMember]
        public bool IsContentSavedOnServer
        {
            get;
            set;
        }

        [DataMember]
        public ExternalSavedStateEnum ExternalSavedState
        {
            get;
            set;
        }
        #endregion

        #region enums

        /// <summary>
        /// NotConfigured has the value 0, so a response whose ExternalSavedState is never set
        /// reports NotConfigured. Reordering the members changes the number behind each name.
        /// </summary>
        public enum ExternalSavedStateEnum
        {
            NotConfigured,
            Failed,
            Success
        }

        #endregion

        /// <summary>
        /// Has no DataContract attribute, so the data contract serializer takes all four public
        /// read/write properties of each list entry.
        /// </summary>
        public class FileInfo
        {
            #region Properties

            public String Filename
            {
                get;
                set;
            }

            public String Content
            {
                get;
                set;
            }

            public TimeSpan SelectionTime
            {
                get;
                set;
            }

            public TimeSpan BuildTime
            {
                get;
                set;
            }
            #endregion
        }
    }
    #endregion
}
