/*
 * Service response that also carries one typed payload in Data.
 */
namespace CyleDor.Common
{
    public class DataResult<T> : ServiceResponse
    {
        #region Public

        public T Data { get; set; }

        #endregion
    }
}
