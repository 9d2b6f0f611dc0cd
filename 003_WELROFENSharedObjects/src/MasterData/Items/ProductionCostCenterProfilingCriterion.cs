using System;



//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Production cost center profiling criterion.
	/// </para>
	/// 	
	/// </summary>		
	public class ProductionCostCenterProfilingCriterion
	{	        
        /// <summary>
        /// Backing field for RowState; it holds the enum's default until set.
        /// </summary>
        private RowStateEnum _rowState;        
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
        /// Gets or sets Width.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public System.Nullable<Int32> Width 
        {
            // Int32, unlike the 64-bit indexes; null means no width is given.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets ColorCode.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public System.Nullable<Int64> ColorCode 
        {
            // Nullable Int64, so a missing colour can be told apart from zero.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Group.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public string Group 
        {
            // Free text naming a group, not a numeric group reference.
            get;
            set;
        }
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
            // Nullable, so a criterion not yet stored can be sent without an index.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Name.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public string Name 
        {
            // Free text that may be null.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets AllowMultipleValues.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public bool AllowMultipleValues 
        {
            // Defaults to false, so a criterion holds a single value unless this is set.
            get;
            set;
        }
								
        /// <summary>
        /// <para>
        /// Gets or sets SortCode.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        public int SortCode 
        {
            // A plain int defaulting to zero, so unset criteria all tie at zero.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets SearchCategory.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        public string SearchCategory 
        {
            // Free text with no check against known categories.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets RowState.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        public RowStateEnum RowState 
        {
            get 
            {
                // A plain field with no validation, so undefined enum values pass through.
                return _rowState;
            }
            set 
            {
                _rowState = value;
            }
        }
    	}
}
