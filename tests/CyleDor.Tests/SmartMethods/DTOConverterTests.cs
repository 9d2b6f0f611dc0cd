using System.Data;
using WELROFEN.SmartMethods;
using Xunit;

namespace CyleDor.Tests.SmartMethods
{
	/// <summary>
	/// Turns a DTO into a table and fills a DTO back from it.
	/// </summary>
	public class DTOConverterTests
	{
		public class Article
		{
			public string Name { get; set; }
			public int Number { get; set; }
			public double? Price { get; set; }
		}

		/// <summary>
		/// A table made with no name ("Table1", columns named by the properties) reads back into
		/// the DTO; a null property, which gets no column, stays null.
		/// </summary>
		[Fact]
		public void UnnamedTableReadsBack()
		{
			DataTable table = new Article { Name = "Screw", Number = 4711 }.ToDataTable();

			Article article = DTOConverter.FillDTO<Article>(table);

			Assert.Equal("Screw", article.Name);
			Assert.Equal(4711, article.Number);
			Assert.Null(article.Price);
		}
	}
}
