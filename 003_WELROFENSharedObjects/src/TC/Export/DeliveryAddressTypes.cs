namespace WELROFEN.SharedObjects.TC.Export
{
    /// <summary>
    /// Defines the different delivery address types.
    /// </summary>
    public enum DeliveryAddressTypes
    {
        /// <summary>
        /// Type was not defined.
        /// </summary>
        NoDefined,

        /// <summary>
        /// Delivery is to customer datas.
        /// </summary>
        CustomerData,

        /// <summary>
        /// Delivery is to customer specific address.
        /// </summary>
        Addresses
    }
}
