/*
 * Service response that wraps a serialized list, with an indexer and add methods that forward to
 * it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Common
{
    [DataContract]
    public class ListServiceResponse<T> : ServiceResponse
    {
        #region Public

        [DataMember]
        public List<T> List { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The list is created at construction so that Add and AddRange work immediately on a new
        /// response.
        /// </summary>
        public ListServiceResponse()
        {
            List = new List<T>();
        }

        /// <summary>
        /// An out-of-range index throws ArgumentOutOfRangeException from the underlying list.
        /// </summary>
        public T this[int index]
        {
            get
            {
                return List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public void Add(T element)
        {
            List.Add(element);
        }

        public void AddRange(IEnumerable<T> elements)
        {
            List.AddRange(elements);
        }

        #endregion
    }
}
