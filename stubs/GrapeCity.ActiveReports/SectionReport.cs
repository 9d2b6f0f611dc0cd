// Stand-in for the commercial report renderer GrapeCity.ActiveReports, which no registry serves.
// Only the members that CyleDor calls: a SectionReport loads a plain .rpx layout (sections holding
// label and field controls), Run() lays the DataSource's rows and the fields' values out as lines
// of text on pages, and Export.Pdf.Section.PdfExport writes those pages as a real PDF.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GrapeCity.ActiveReports
{
	/// <summary>
	/// A report of sections (ReportHeader, PageHeader, Detail, ReportFooter) whose controls show
	/// labels, columns of the current data row, or report fields.
	/// </summary>
	public class SectionReport : IDisposable
	{
		/// <summary>Lines of text that fit on one page.</summary>
		internal const int LinesPerPage = 60;

		private readonly List<Section> _sections = new List<Section>();

		/// <summary>The data: a DataSet (table chosen by DataMember) or a DataTable.</summary>
		public object DataSource { get; set; }

		/// <summary>The table of the DataSet whose rows the Detail section repeats for.</summary>
		public string DataMember { get; set; }

		/// <summary>Values the controls can show by name when the row has no such column.</summary>
		public FieldCollection Fields { get; } = new FieldCollection();

		/// <summary>The pages that Run() laid out.</summary>
		public SectionDocument Document { get; private set; }

		/// <summary>
		/// Loads a layout: &lt;ActiveReportsLayout&gt;&lt;Sections&gt;&lt;Section Type=".."&gt;&lt;Control
		/// Type="AR.Label" Text=".." /&gt;&lt;Control Type="AR.Field" DataField=".." /&gt;...
		/// </summary>
		public void LoadLayout(string fileName)
		{
			_ = fileName ?? throw new ArgumentNullException(nameof(fileName));
			if (!File.Exists(fileName))
				throw new ReportException("Layout not found: " + fileName);
			XDocument xml;
			try
			{
				xml = XDocument.Load(fileName);
			}
			catch (Exception ex)
			{
				throw new ReportException("Layout cannot be read: " + fileName + ": " + ex.Message);
			}
			_sections.Clear();
			foreach (XElement section in xml.Descendants("Section"))
			{
				_sections.Add(new Section
				{
					Type = (string)section.Attribute("Type") ?? "Detail",
					Controls = section.Elements("Control").Select(c => new Control
					{
						Text = (string)c.Attribute("Text"),
						DataField = (string)c.Attribute("DataField")
					}).ToList()
				});
			}
		}

		/// <summary>
		/// Lays the report out: report header, page header (again on every page), one detail block
		/// per data row, report footer.
		/// </summary>
		public void Run()
		{
			if (_sections.Count == 0)
				throw new ReportException("No layout loaded");
			DataTable table = DataTable();
			var document = new SectionDocument();
			List<string> header = Lines("PageHeader", null);
			Page page = null;
			Action<IEnumerable<string>> write = lines =>
			{
				foreach (string line in lines)
				{
					if (page == null || page.Lines.Count >= LinesPerPage)
					{
						page = new Page();
						document.Pages.Add(page);
						page.Lines.AddRange(header);
					}
					page.Lines.Add(line);
				}
			};
			write(Lines("ReportHeader", null));
			foreach (DataRow row in table?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>())
				write(Lines("Detail", row));
			write(Lines("ReportFooter", null));
			Document = document;
		}

		/// <summary>Frees the layout and the document.</summary>
		public void Dispose()
		{
			Document?.Dispose();
			_sections.Clear();
		}

		private DataTable DataTable()
		{
			if (DataSource is DataTable dataTable)
				return dataTable;
			if (DataSource is DataSet dataSet)
			{
				if (!string.IsNullOrEmpty(DataMember))
					return dataSet.Tables[DataMember] ?? throw new ReportException("DataMember not found: " + DataMember);
				return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
			}
			return null;
		}

		/// <summary>The lines of all sections of a type, filled from the row and the fields.</summary>
		private List<string> Lines(string type, DataRow row)
		{
			var lines = new List<string>();
			foreach (Section section in _sections.Where(s => string.Equals(s.Type, type, StringComparison.OrdinalIgnoreCase)))
			{
				string text = string.Join("  ", section.Controls.Select(c => Value(c, row)).Where(v => v.Length > 0));
				lines.AddRange(text.Replace("\r", "").Split('\n'));
			}
			return lines;
		}

		private string Value(Control control, DataRow row)
		{
			if (string.IsNullOrEmpty(control.DataField))
				return control.Text ?? string.Empty;
			object value = null;
			if (row != null && row.Table.Columns.Contains(control.DataField))
				value = row[control.DataField];
			else if (Fields[control.DataField] != null)
				value = Fields[control.DataField].Value;
			string text = value == null || value is DBNull || value is byte[] ? string.Empty : Convert.ToString(value);
			return string.IsNullOrEmpty(control.Text) ? text : control.Text + " " + text;
		}

		private class Section
		{
			public string Type;
			public List<Control> Controls;
		}

		private class Control
		{
			public string Text;
			public string DataField;
		}
	}

	/// <summary>A named value of a report.</summary>
	public class Field
	{
		/// <summary>The field's value.</summary>
		public object Value { get; set; }
	}

	/// <summary>The fields of a report, by name.</summary>
	public class FieldCollection
	{
		private readonly Dictionary<string, Field> _fields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Adds a field; adding a name again keeps the one field of that name.</summary>
		public Field Add(string name)
		{
			_ = name ?? throw new ArgumentNullException(nameof(name));
			if (!_fields.TryGetValue(name, out Field field))
				_fields[name] = field = new Field();
			return field;
		}

		/// <summary>The field of that name, or null.</summary>
		public Field this[string name] => name != null && _fields.TryGetValue(name, out Field field) ? field : null;
	}

	/// <summary>The laid-out pages of a report.</summary>
	public class SectionDocument : IDisposable
	{
		/// <summary>The pages in order.</summary>
		public List<Page> Pages { get; } = new List<Page>();

		/// <summary>Frees the pages.</summary>
		public void Dispose()
		{
			Pages.Clear();
		}
	}

	/// <summary>One page: its lines of text from top to bottom.</summary>
	public class Page
	{
		/// <summary>The lines of the page.</summary>
		public List<string> Lines { get; } = new List<string>();
	}

	/// <summary>A report cannot be loaded or run.</summary>
	public class ReportException : Exception
	{
		/// <summary>Creates the exception with its message.</summary>
		public ReportException(string message) : base(message)
		{
		}
	}
}
