/*
 * Holds one profiling value of a process: a criterion key, its string value and the owning
 * ProcessIndex.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class ProcessProfilingValue
    {
        public long? Index { get; set; }
        public string CriterionKey { get; set; }
        public long ProcessIndex { get; set; }
        public string Value { get; set; }
    }
}
