namespace WELROFEN.SharedObjects.MasterData.GiftCards
{
    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines all service methods of the gift card service
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/GiftCards.svc")]
    public interface IGiftCards : IBaseService
    {
        #region GetGiftCards

        /// <summary>
        /// Returns the gift cards
        /// </summary>
        [OperationContract]
        GetGiftCardsResponse GetGiftCards(GetGiftCardsRequest request);

        #endregion

        #region GetGiftCard

        /// <summary>
        /// Returns the gift card
        /// </summary>
        [OperationContract]
        GetGiftCardResponse GetGiftCard(GetGiftCardRequest request);

        #endregion

        #region CreateGiftCards

        /// <summary>
        /// Creates gift cards
        /// </summary>
        [OperationContract]
        CreateGiftCardsResponse CreateGiftCards(CreateGiftCardsRequest request);

        #endregion

        #region CreateGiftCard

        /// <summary>
        /// Creates a gift card
        /// </summary>
        [OperationContract]
        CreateGiftCardResponse CreateGiftCard(CreateGiftCardRequest request);

        #endregion

        #region CancelGiftCard

        /// <summary>
        /// Cancel gift card
        /// </summary>
        [OperationContract]
        CancelGiftCardResponse CancelGiftCard(CancelGiftCardRequest request);

        #endregion
    }
}
