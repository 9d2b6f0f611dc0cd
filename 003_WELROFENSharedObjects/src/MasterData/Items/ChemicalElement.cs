using System;



//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// No Information for ChemicalElement!
	/// </para>
	/// 	
	/// </summary>		
	public class ChemicalElement
	{		
        /// <summary>
        /// Backing field for RowState; it starts at the enum's default value until a caller sets
        /// it.
        /// </summary>
        private RowStateEnum _rowState;
		/// <summary>
		/// <para>
		/// Gets or sets Index.
		/// </para>
		/// <para>
		/// No information for the remark!
		/// </para>		
		/// </summary>
        public System.Nullable<Int64> Index 
        {
            // Nullable, so an element that has not been stored yet can be sent without an index.
            get;
            set;
        }
		/// <summary>
		/// <para>
		/// Gets or sets ItemIndex.
		/// </para>
		/// <para>
		/// No information for the remark!
		/// </para>		
		/// </summary>
        public System.Nullable<Int64> ItemIndex 
        {
            // Links the element to an item; nullable, so it may be left unset.
            get;
            set;
        }
		/// <summary>
		/// <para>
		/// Gets or sets ElementIndex.
		/// </para>
		/// <para>
		/// No information for the remark!
		/// </para>		
		/// </summary>
        public System.Nullable<Int64> ElementIndex 
        {
            // Nullable reference to the element itself, separate from this row's own Index.
            get;
            set;
        }
		/// <summary>
		/// <para>
		/// Gets or sets Code.
		/// </para>
		/// <para>
		/// No information for the remark!
		/// </para>		
		/// </summary>
        public string Code 
        {
            // Free text with no length or format check in this type.
            get;
            set;
        }
		/// <summary>
		/// <para>
		/// Gets or sets Description.
		/// </para>
		/// <para>
		/// No information for the remark!
		/// </para>		
		/// </summary>
        public string Description 
        {
            // Free text that may be null.
            get;
            set;
        }
		/// <summary>
		/// <para>
		/// Gets or sets Percent.
		/// </para>
		/// <para>
		/// No information for the remark!
		/// </para>		
		/// </summary>
        public System.Nullable<Decimal> Percent 
        {
            // Decimal so fractional shares keep their exact value; null means no share is given.
            // No range such as 0 to 100 is enforced here.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets RowState.
        /// </para>
        /// </summary>
        public RowStateEnum RowState 
        {
            get 
            {
                // A plain field with no check, so any enum value can be set, including undefined
                // ones.
                return _rowState;
            }
            set 
            {
                _rowState = value;
            }
        }
	}
}
