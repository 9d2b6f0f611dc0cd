namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// The data of a new CRM process (table VORGANG).
    /// </summary>
    public class AddProcessInfo
    {
        /// <summary>The assignment of the process (VORGANG.ZUORDNUNG); empty for none.</summary>
        public string CrmAssignment { get; set; }

        /// <summary>Whether the tasks that belong to the assignment are to be added with the process (CRMFunctions.AddProcess adds none of them).</summary>
        public bool AutoAddTasks { get; set; }

        /// <summary>What the process is about (VORGANG.BETRIFFT).</summary>
        public string Subject { get; set; }
    }
}
