/*
 * Defines an attribute whose constructor always configures the base property-designer attribute as
 * a drop-down list, stores the given title in the inherited ConstructionText, and keeps the cash
 * register mode string it was given.
 */
using WELROFEN.SmartMethods.PropertyDesigner;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class SignatureUnitTypePropertyDesignerAttribute : WELROFEN.SmartMethods.PropertyDesigner.PropertyDesignerAttribute
    {
		#region public members

		public string ForCashRegisterMode { get; set; }

        #endregion //public members

        #region initialization

		public SignatureUnitTypePropertyDesignerAttribute(string title, string forCashRegisterMode) : base(PropertyDesignerType.DropDownList)
        {
            this.ConstructionText = title;
            this.ForCashRegisterMode = forCashRegisterMode;
        }

        #endregion //initialization
    }
}
