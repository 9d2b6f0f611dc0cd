/*
 * Message that sends an error report with application, database, machine and user details plus
 * free text. The response adds nothing to ServiceResponse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
	[DataContract]
	public class SaveErrorReportRequest : ServiceRequest
	{
		[DataMember] public string ApplicationName { get; set; }
		[DataMember] public string ApplicationVersion { get; set; }
		[DataMember] public string ApplicationCoreVersion { get; set; }
		[DataMember] public string DbName { get; set; }
		[DataMember] public string MachineName { get; set; }
		[DataMember] public string Username { get; set; }
		[DataMember] public string WindowsUsername { get; set; }
		/// <summary>
		/// This is a plain Int32, so an unset session id arrives as 0.
		/// </summary>
		[DataMember] public Int32 TerminalSessionId { get; set; }
		[DataMember] public string DetailText { get; set; }
		[DataMember] public string CommentText { get; set; }
		/// <summary>
		/// This is a list of pairs rather than a dictionary, so duplicate keys and their order
		/// survive serialization.
		/// </summary>
		[DataMember] public List<KeyValuePair<string, string>> SelectedThings { get; set; } 
	}

	[DataContract]
	public class SaveErrorReportResponse : ServiceResponse
	{
	}
}
