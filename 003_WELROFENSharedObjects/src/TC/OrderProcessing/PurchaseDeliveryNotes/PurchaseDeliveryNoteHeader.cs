using System;
using System.Collections.Generic;
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Header of a goods receipt, with its positions and collected messages.
    /// </summary>
    public class PurchaseDeliveryNoteHeader
    {
         #region Properties
         /// <summary>
         /// Non-nullable, so an unset number reads as 0.
         /// </summary>
         public long PurchaseDeliveryNoteNumber { get; set; }
         public DateTime? CreationDate { get; set; }
         public long? SupplierNumber { get; set; }
         public string SupplierName { get; set; }
         public decimal? TotalPrice { get; set; }
         /// <summary>
         /// Liste von Eingangspositionen
         /// </summary>
         public List<PurchaseDeliveryNotePosition> Positions { get; set; } 
         /// <summary>
         /// Dateiname (Wareneinganskopf)
         /// </summary>
         public string Filename { get; set; }
         /// <summary>
         /// Liste von Nachrichtn (Positionierung beim Artikeln im Einkauf)
         /// </summary>
         public List<Message> Messages { get; set; }
         /// <summary>
         /// Bestellnummer bei 'Einzelplatzartikel' (ARTPW1P)
         /// </summary>
         public long? PurchaseOrderNumber { get; set; }
         /// <summary>
         /// Bestelldatum bei 'Einzelplatzartikel' (ARTPW1P)
         /// </summary>
         public DateTime? PurchaseOrderDate { get; set; }
         /// <summary>
         /// Lieferscheinnummer bei 'Einzelplatzartikel' (ARTPW1P)
         /// </summary>
         public string SupplierDeliveryNoteNumber { get; set; }
         /// <summary>
         /// Lieferscheindatum bei 'Einzelplatzartikel' (ARTPW1P)
         /// </summary>
         public DateTime? SupplierDeliveryNoteDate { get; set; }
         /// <summary>
         /// true wenn der Auftrag bereits Technisch Freigegeben wurde
         /// </summary>
         public bool IsTechnicalApproved { get; set; }

         /// <summary>
         /// Add or append a message to the message collection
         /// </summary>
         /// <param name="message">The message to add or append</param>
         public void AddMessage(Message message)
         {
             // Without this check the first Add would throw on a null list.
             if (Messages == null)
             {
                 Messages = new List<Message>();
             }
             Messages.Add(message);
         }
         #endregion
    }
}
