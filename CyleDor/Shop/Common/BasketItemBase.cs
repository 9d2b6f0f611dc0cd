/*
 * Defines the serializable data contract for one line of a basket or order: item identifiers,
 * quantity, several price and discount figures, quantity units with their factors, descriptions
 * and three-state flags. Every property is a plain auto-property marked as a DataMember, so the
 * DataContractSerializer carries every one of them across service calls. The KnownType attributes
 * let BasketItem and OrderItem instances be sent wherever this base type is declared, and SubItems
 * lets lines nest into a tree of the same type.
 */
namespace CyleDor.Shop.Common
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Without these KnownType entries the DataContractSerializer would reject a BasketItem or
    /// OrderItem placed in a BasketItemBase slot, including entries of SubItems.
    /// </summary>
    [DataContract]
    [KnownType(typeof(BasketItem))]
    [KnownType(typeof(OrderItem))]

    public class BasketItemBase : object
    {
        
        [DataMember()]
        public long ItemIndex
        {
            get;
            set;
        }

        [DataMember()]
        public string ItemNumber
        {
            get;
            set;
        }

        [DataMember()]
        public decimal Quantity
        {
            get;
            set;
        }

        [DataMember()]
        public decimal GrossPriceExclusive
        {
            get;
            set;
        }

        [DataMember()]
        public decimal GrossPriceInclusive
        {
            get;
            set;
        }

        [DataMember()]
        public decimal NetPriceExclusive
        {
            get;
            set;
        }

        [DataMember()]
        public decimal NetPriceInclusive
        {
            get;
            set;
        }

        [DataMember()]
        public decimal Discount
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a line can be sent with no MultiConditionIndex at all, which is distinct
        /// from index zero.
        /// </summary>
        [DataMember()]
        public System.Nullable<long> MultiConditionIndex
        {
            get;
            set;
        }

         [DataMember()]
        public long StockNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable bool with three states: on the wire null stays apart from an explicit false.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.Boolean> UseFixStocknumber
        {
            get;
            set;
        }


        [DataMember()]
        public string UserMessage
        {
            get;
            set;
        }

        [DataMember()]
        public string UserExitDescription
        {
            get;
            set;
        }

        [DataMember()]
        public ItemType Type
        {
            get;
            set;
        }

        [DataMember()]
        public string PriceCode
        {
            get;
            set;
        }
        
        [DataMember()]
        public string InterfaceReference
        {
            get;
            set;
        }

        [DataMember()]
        public string StockQuantityUnit
        {
            get;
            set;
        }

        [DataMember()]
        public string SalesQuantityUnit
        {
            get;
            set;
        }

        [DataMember()]
        public string DeliveryQuantityUnit
        {
            get;
            set;
        }

        /// <summary>
        /// The two factors are plain decimals with no checks here; zero or negative values pass
        /// through unchanged.
        /// </summary>
        [DataMember()]
        public decimal SalesQuantityUnitFactor
        {
            get;
            set;
        }

        [DataMember()]
        public decimal DeliveryQuantityUntiFactor
        {
            get;
            set;
        }

        [DataMember()]
        public decimal PurchasePrice
        {
            get;
            set;
        }

        [DataMember()]
        public string Description1
        {
            get;
            set;
        }

        [DataMember()]
        public string Description2
        {
            get;
            set;
        }

        [DataMember()]
        public string Description3
        {
            get;
            set;
        }

         /// <summary>
         /// Like UseFixStocknumber, these flags are nullable, so a receiver can tell an unset flag
         /// from false.
         /// </summary>
         [DataMember()]
        public System.Nullable<System.Boolean> IsDiscountable
        {
            get;
            set;
        }

        [DataMember()]
        public System.Nullable<System.Boolean> IsDeductionable
        {
            get;
            set;
        }

        [DataMember()]
        public System.Nullable<System.Boolean> IsBonusable
        {
            get;
            set;
        }
        
        /// <summary>
        /// Holds child lines of the same base type, so one item can carry a whole subtree; the list
        /// may be null when no children are set.
        /// </summary>
        [DataMember()]
        public List<BasketItemBase> SubItems
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so top-level lines can leave it empty while other lines carry an index value.
        /// </summary>
        [DataMember()]
        public Nullable<long> BaseItemIndex
        {
            get;
            set;
        }
    }
}
