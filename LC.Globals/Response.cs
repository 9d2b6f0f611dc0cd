using System.Runtime.Serialization;

namespace LC.Globals
{
    /// <summary>
    /// Outcome of a web service call. Several names stand for the same value, as the services
    /// use them side by side (Ok, OK, Success, Successful).
    /// </summary>
    [DataContract]
    public enum ResponseStatusType
    {
        [EnumMember] Ok = 0,
        [EnumMember] OK = Ok,
        [EnumMember] Success = Ok,
        [EnumMember] Successful = Ok,
        [EnumMember] NoDataFound = 1,
        [EnumMember] Error = 2,
        [EnumMember] Exception = 3,
        [EnumMember] UnknownError = 4,
        [EnumMember] ErrorNotClassified = 5,
        [EnumMember] AlreadyExists = 6,
        [EnumMember] CreditLimitExceeded = 7,
        [EnumMember] CustomerDisabled = 8,
        [EnumMember] CustomerNotExist = 9,
        [EnumMember] CustomerNotFound = 10,
        [EnumMember] OrderNotExists = 11,
        [EnumMember] OrderNotFound = 12,
        [EnumMember] DeliveryNoteNotExists = 13,
        [EnumMember] NoInvoiceExists = 14,
        [EnumMember] GiftCardAlreadyRedeemed = 15
    }

    /// <summary>
    /// Base of the responses of the shop and global services: a status and the text that goes
    /// with it (an error text, or the key the status is about, such as a customer number).
    /// </summary>
    [DataContract]
    public class Response
    {
        /// <summary>
        /// The outcome of the call.
        /// </summary>
        [DataMember]
        public ResponseStatusType Status { get; set; }

        /// <summary>
        /// The text of the outcome.
        /// </summary>
        [DataMember]
        public string StatusMessage { get; set; }

        /// <summary>
        /// Sets the outcome without a text.
        /// </summary>
        public void SetStatus(ResponseStatusType status)
        {
            SetStatus(status, string.Empty);
        }

        /// <summary>
        /// Sets the outcome and its text.
        /// </summary>
        public void SetStatus(ResponseStatusType status, string message)
        {
            Status = status;
            StatusMessage = message;
        }

        /// <summary>
        /// True when the outcome is Ok.
        /// </summary>
        public bool IsSuccessful
        {
            get { return Status == ResponseStatusType.Ok; }
        }

        /// <summary>
        /// The outcomes of the parts of a call that handles several keys, in the order made.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<ResponseStatusType> SubStatus { get; set; }

        /// <summary>
        /// Adds a sub-outcome (Error until set) and returns its position.
        /// </summary>
        public int CreateSubStatus()
        {
            if (SubStatus == null)
                SubStatus = new System.Collections.Generic.List<ResponseStatusType>();
            SubStatus.Add(ResponseStatusType.Error);
            return SubStatus.Count - 1;
        }

        /// <summary>
        /// Sets the sub-outcome at the position CreateSubStatus returned.
        /// </summary>
        public void SetSubStatus(int index, ResponseStatusType status)
        {
            SubStatus[index] = status;
        }

        /// <summary>
        /// Takes over the outcome and sub-outcomes of another response as sub-outcomes.
        /// </summary>
        public void AddSubStatus(Response response)
        {
            _ = response ?? throw new System.ArgumentNullException(nameof(response));
            SetSubStatus(CreateSubStatus(), response.Status);
            if (response.SubStatus != null)
                SubStatus.AddRange(response.SubStatus);
        }
    }
}
