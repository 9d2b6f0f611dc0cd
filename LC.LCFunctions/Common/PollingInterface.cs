using System;

namespace LC.LCFunctions.Common
{
    /// <summary>
    /// The state of a long-running job that a client polls: how far it is, and whether the client
    /// asked to cancel it.
    /// </summary>
    public class PollingData
    {
        /// <summary>Set when the client asked to cancel the job.</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Reports the state of a long-running job under its key (AppBase) to whoever keeps it, and
    /// asks there whether the job was cancelled.
    /// </summary>
    public class PollingInterface
    {
        private readonly Func<string, bool> _GetCancel;

        /// <summary>The key the state is kept under.</summary>
        public string AppBase { get; private set; }

        public PollingInterface(string appBase, Action<string, PollingData> setAsyncInfo, Func<string, bool> getCancel)
            : this(appBase, 0, setAsyncInfo, getCancel)
        {
        }

        /// <param name="maxTotalCount">The number of steps of the whole job; not kept, as the state reported has no progress.</param>
        public PollingInterface(string appBase, int maxTotalCount, Action<string, PollingData> setAsyncInfo, Func<string, bool> getCancel)
        {
            _ = appBase ?? throw new ArgumentNullException(nameof(appBase));
            _ = setAsyncInfo ?? throw new ArgumentNullException(nameof(setAsyncInfo));
            _ = getCancel ?? throw new ArgumentNullException(nameof(getCancel));
            AppBase = appBase;
            _GetCancel = getCancel;
            setAsyncInfo(AppBase, new PollingData());
        }

        /// <summary>Whether the client asked to cancel the job.</summary>
        public bool Cancel
        {
            get { return _GetCancel(AppBase); }
        }
    }
}
