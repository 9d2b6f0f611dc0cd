/*
 * Data contracts for item lists and categories. ItemListCategory holds a named, colored category
 * with a UserID and timestamps. ItemCategoryTranslation pairs a language code with a name, and
 * ItemCategoryFilter holds optional criteria. The last two use explicit backing fields whose
 * accessors only read and write the field.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using CyleDor.Common;
using WELROFEN.Globals;
using WELROFEN.SmartMethods;
using WELROFEN.SharedObjects;

namespace CyleDor.Shop
{
    [DataContract]
    public class ItemListCategory
    {
        /// <summary>
        /// Both IDs are nullable Guids, so a category can be sent without either.
        /// </summary>
        [DataMember]
        public Guid? ItemListCategoryID { get; set; }
        [DataMember]
        public Guid? UserID { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public Int64? ColorCode { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        [DataMember]
        public DateTime? LastEditDate { get; set; }
    }

    #region class ItemCategoryTranslation
    [DataContract]
    public class ItemCategoryTranslation
    {
        [DataMember]
        [DbField("FR_WERTE", "KUERZEL")]
        public string LanguageISO
        {
            get { return _LanguageISO; }
            set { _LanguageISO = value; }
        }
        /// <summary>
        /// Serialization goes through the LanguageISO property, not this field, because only the
        /// property carries [DataMember].
        /// </summary>
        private String _LanguageISO;

        [DataMember]
        [DbField("FR_WERTE", "TEXT")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private String _Name;
    }
    #endregion class ItemCategoryTranslation

    #region class ItemCategoryFilter
    /// <summary>
    /// Every member is nullable or a reference type, so any criterion a client leaves unset arrives
    /// as null.
    /// </summary>
    [DataContract]
    public class ItemCategoryFilter
    {
        [DataMember]
        public bool? IsWeb
        {
            get { return _IsWeb; }
            set { _IsWeb = value; }
        }
        private bool? _IsWeb;

        [DataMember]
        public String ItemCriterionValue
        {
            get { return _ItemCriterionValue; }
            set { _ItemCriterionValue = value; }
        }
        private String _ItemCriterionValue;

        [DataMember]
        public ItemOrderType? Order
        {
            get { return _Order; }
            set { _Order = value; }
        }
        private ItemOrderType? _Order;

    }
    #endregion class ItemCategoryFilter
}
