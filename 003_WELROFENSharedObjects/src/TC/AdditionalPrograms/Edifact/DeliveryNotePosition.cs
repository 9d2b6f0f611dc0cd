/*
 * A delivery note position: every PositionBase field plus a status that is not nullable.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact
{
    public class DeliveryNotePosition : PositionBase
    {
        public DeliveryNotePositionStatus Status { get; set; }
    }
}
