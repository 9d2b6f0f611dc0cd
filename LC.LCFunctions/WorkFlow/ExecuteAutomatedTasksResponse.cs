namespace LC.LCFunctions.WorkFlow
{
    /// <summary>
    /// What running the automated workflow tasks of a new process gave.
    /// </summary>
    public class ExecuteAutomatedTasksResponse
    {
    }
}
