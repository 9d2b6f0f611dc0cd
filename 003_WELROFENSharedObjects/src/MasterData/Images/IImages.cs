/*
 * Declares the images service contract, whose two operations read and delete image file
 * assignments, together with three enums that describe an assignment: the kind of record it
 * targets, the kind of file it holds and its orientation. Each operation takes one request object
 * and returns its own response type.
 */
namespace WELROFEN.SharedObjects.MasterData.Images
{
    using System;
    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using WELROFEN.SmartMethods;

    /// <summary>
    /// Defines all service methods of the images service
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/Images")]
    public interface IImages : IBaseService
    {
        #region Methods
        #region GetImageFileAssignment
        /// <summary>
        /// Returns Images
        /// </summary>
        [OperationContract]
        GetImageFileAssignmentResponse GetImageFileAssignment(GetImageFileAssignmentRequest request);
        #endregion

        #region DeleteImageFileAssignment
        /// <summary>
        /// Deletes image file assignments
        /// </summary>
        [OperationContract]
        DeleteImageFileAssignmentResponse DeleteImageFileAssignment(DeleteImageFileAssignmentRequest request);
        #endregion
        #endregion
    }

    #region ImageAssignTarget

    /// <summary>
    /// Every member has an explicit value, so reordering members does not change the numbers they
    /// are serialized as. Zero is NotSpecified, the default of an unset field.
    /// </summary>
    [Serializable]
    public enum ImageAssignTarget
    {
        [DllNumber(10111)] NotSpecified = 0,      
        [DllNumber(1848)] Item = 1,               
        [DllNumber(1270)] Customer = 2,          
        [DllNumber(815)] Supplier = 3,           
        [DllNumber(863)] ContactPerson = 4,      
        [DllNumber(4573)] Employee = 5 
    }

    /// <summary>
    /// The values fall into three bands: 1 to 4, 100 to 110 and 200 to 201. New members need
    /// explicit numbers that avoid the existing ones.
    /// </summary>
    [Serializable]
    public enum ImageType
    {
        /// <summary>
        /// NotSpecified is the only member of this enum without a DllNumber attribute.
        /// </summary>
        NotSpecified = 0,
        [DllNumber(9943)] SinglePicture = 1,
        [DllNumber(9944)] GroupPicture = 2,
        [DllNumber(1029)] PdfDocument = 3,
        [DllNumber(9945)] DimensionsPicture = 4,
        /// <summary>
        /// The eleven detail slots are numbered consecutively, so slot n has value 99 + n. For
        /// example, WebShopDetailPicture3 is 99 + 3 = 102.
        /// </summary>
        [DllNumber(9946)] WebShopDetailPicture1 = 100,
        [DllNumber(9947)] WebShopDetailPicture2 = 101,
        [DllNumber(9948)] WebShopDetailPicture3 = 102,
        [DllNumber(9949)] WebShopDetailPicture4 = 103,
        [DllNumber(9950)] WebShopDetailPicture5 = 104,
        [DllNumber(9951)] WebShopDetailPicture6 = 105,
        [DllNumber(9952)] WebShopDetailPicture7 = 106,
        [DllNumber(9953)] WebShopDetailPicture8 = 107,
        [DllNumber(9954)] WebShopDetailPicture9 = 108,
        [DllNumber(9955)] WebShopDetailPicture10 = 109,
        [DllNumber(9956)] WebShopDetailPicture11 = 110,
        [DllNumber(9957)] YouTubeWebVideo = 200,
        [DllNumber(9958)] ExternalDownload = 201
    }
    #endregion

    #region ImageOrientation
    /// <summary>
    /// Unlike the two enums above, this one has no Serializable or DllNumber attributes.
    /// </summary>
    public enum ImageOrientation
    {
        NotSpecified = 0,
        Portrait = 1,
        Landscape = 2
    }
    #endregion
}
