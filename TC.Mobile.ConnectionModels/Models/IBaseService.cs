namespace TC.Mobile.ConnectionModels.Models
{
    /// <summary>
    /// Marks the contracts of the mobile app's services.
    /// </summary>
    public interface IBaseService
    {
    }
}
