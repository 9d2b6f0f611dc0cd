namespace LC.LCFunctions.OrderProcessing.Crm
{
    /// <summary>
    /// Whom a new process is assigned to.
    /// </summary>
    public enum ProcessAssignEnum
    {
        /// <summary>An external party: a customer (table KUNDEN).</summary>
        Extern,

        /// <summary>A supplier (the supplier number).</summary>
        Supplier
    }
}
