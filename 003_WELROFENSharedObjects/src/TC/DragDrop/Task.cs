using System.Threading.Tasks;

namespace WELROFEN.SharedObjects.TC.DragDrop
{
    /// <summary>
    /// Holds only an index value, with no serialization attributes.
    /// </summary>
    public class Task
    {
        public long Index { get; set; }
    } // end class Task
} // end namespace WELROFEN.SharedObjects.TC.DragDrop
