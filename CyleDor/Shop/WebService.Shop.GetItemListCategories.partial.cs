/*
 * Declares the request and reply for item list categories. The request carries an optional
 * category ID, user ID, name, description, color code and create and edit dates, and the reply
 * returns a list of ItemListCategory. Unlike the other replies in this namespace, this reply
 * derives from CyleDor.Common.ServiceResponse rather than Response.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Web;
using System.Web.UI.WebControls;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using LC.Globals;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Web.UI;
using LC.LCFunctions;
using TC.Mobile.ConnectionModels;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetItemListCategoriesRequest : CyleDor.Common.ServiceRequest
	{
		[DataMember]
		public Guid? ItemListCategoryID { get; set; }

		[DataMember]
		public Guid? UserID { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// A nullable long, so an unset color stays distinct from a color code of 0.
		/// </summary>
		[DataMember]
		public long? ColorCode { get; set; }

		[DataMember]
		public DateTime? CreateDate { get; set; }

		[DataMember]
		public DateTime? LastEditDate { get; set; }
	}

	[DataContract]
	public class GetItemListCategoriesResponse : CyleDor.Common.ServiceResponse
	{
		[DataMember]
		public List<ItemListCategory> ItemListCategories { get; set; }
	}
}
