/*
 * Holds one chemical element record with a code, a description, a density and a price, plus a row
 * state.
 */
using System;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
    public class ChemicalElement
    {
        /// <summary>
        /// Nullable, so null here means that no index is set.
        /// </summary>
        public long? Index { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal Density { get; set; }
        public decimal MarcetPrice { get; set; }

        private RowStateEnum _rowState;
        public RowStateEnum RowState
        {
            get { return _rowState; }
            set { _rowState = value; }
        }
    }
}
