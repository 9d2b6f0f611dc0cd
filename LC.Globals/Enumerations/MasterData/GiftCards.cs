namespace LC.Globals.Enumerations.MasterData.GiftCards
{
    /// <summary>
    /// Outcome of redeeming (or checking) an amount of a gift card.
    /// </summary>
    public enum RedeemStatus
    {
        /// <summary>The amount is (or can be) taken from the card.</summary>
        Success,

        /// <summary>No gift card has the number.</summary>
        NumberNotFound,

        /// <summary>The card holds less than the amount.</summary>
        InsufficientFunds,

        /// <summary>The card may not be redeemed (cancelled or still reserved).</summary>
        Rejected,

        /// <summary>The card could not be read or written.</summary>
        Error
    }

    /// <summary>
    /// Outcome of cancelling a gift card by its interface reference.
    /// </summary>
    public enum CancelStatus
    {
        /// <summary>The card is cancelled.</summary>
        Success,

        /// <summary>No gift card has the reference.</summary>
        GiftCardReferenceNotFound,

        /// <summary>The card is cancelled already or has been redeemed in part.</summary>
        Rejected,

        /// <summary>The card could not be written.</summary>
        Error
    }

    /// <summary>
    /// Outcome of creating a gift card.
    /// </summary>
    public enum CreateStatus
    {
        /// <summary>The card is created.</summary>
        Success,

        /// <summary>No free number of the requested length and characters was found.</summary>
        NoFreeNumber
    }
}
