/*
 * Adds no members; the note arrives through BasePrintSourceResponse fields.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class MaterialWithdrawalNoteResponse : BasePrintSourceResponse
    {
    }
}
