/*
 * Carries one web method call for a dump log: its name, a title, start and end times, the request
 * object, and a list of further objects added afterwards.
 */
using LC.Globals;
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;

namespace LCServiceBase
{
    public class DumpLogEnvelope
    {
        public string WebMethodName { get; set; }
        public string Title { get; set; }
        public DateTime? StartTimeStamp { get; set; }
        public DateTime? EndTimeStamp { get; set; }
        public object Request { get; set; }
        public List<object> Content { get; set; }

        public DumpLogEnvelope()
        {

        }
        public DumpLogEnvelope(string webMethodName, string title, DateTime startTimeStamp, DateTime endTimeStamp, object requestDto)
        {
            this.WebMethodName = webMethodName;
            this.Title = title;
            this.StartTimeStamp = startTimeStamp;
            this.EndTimeStamp = endTimeStamp;
            this.Request = requestDto;
        }

        public void AddContent(object dto)
        {
            // Null objects are skipped, and Content stays null until the first non-null object is
            // added, so readers must allow for a null list.
            if (dto != null)
            {
                if (this.Content == null) this.Content = new List<object>();
                this.Content.Add(dto);
            }
        }
    }
}
