namespace LC.LCFunctions.CRM.Processes
{
    /// <summary>
    /// A CRM process (table VORGANG): the record of WELROFEN.SharedObjects, which carries the same
    /// members, as Processes creates and reads it.
    /// </summary>
    public class Process : WELROFEN.SharedObjects.TC.OrderProcessing.Crm.Process
    {
    }
}
