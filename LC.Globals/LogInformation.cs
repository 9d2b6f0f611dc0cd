using System;
using System.Collections.Generic;

namespace LC.Globals
{
    /// <summary>
    /// One entry of a run's log, with the entries of its steps beneath it.
    /// </summary>
    public class LogInformation
    {
        /// <summary>When the logged step started.</summary>
        public DateTime StartTime { get; set; }

        /// <summary>What happened.</summary>
        public string Text { get; set; }

        /// <summary>The entries of the step's own steps.</summary>
        public List<LogInformation> SubLogs { get; set; }

        /// <summary>Whether there are entries beneath this one.</summary>
        public bool HasSubLogs { get { return SubLogs != null && SubLogs.Count > 0; } }
    }
}
