/*
 * Declares the favorites service contract for adding, listing, removing and reordering favorite
 * items, each through its own request and response pair. The FavoriteKeyType enum in this
 * namespace separates Window entries from MdiGroup entries.
 */
namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/GUI/Favorites.svc")]
    public interface IFavorites : IBaseService
    {
        [OperationContract]
        AddFavoriteItemResponse AddFavoriteItem(AddFavoriteItemRequest request);

        [OperationContract]
        GetFavoriteItemsResponse GetFavoriteItems(GetFavoriteItemsRequest request);

        [OperationContract]
        RemoveFavoriteItemResponse RemoveFavoriteItem(RemoveFavoriteItemRequest request);

        [OperationContract]
        ReOrderFavoritesResponse ReOrderFavorites(ReOrderFavoritesRequest request);
    }
}
