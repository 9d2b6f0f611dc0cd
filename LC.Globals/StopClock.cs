using System;

namespace LC.Globals
{
    /// <summary>
    /// Start and stop time of a timed run, as shown in the head of a trace report.
    /// </summary>
    public class StopClock
    {
        /// <summary>
        /// When the run started.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// When the run ended.
        /// </summary>
        public DateTime StopTime { get; set; }

        /// <summary>
        /// Time between StartTime and StopTime.
        /// </summary>
        public TimeSpan GetDuration()
        {
            return StopTime - StartTime;
        }
    }
}
