using System.Windows.Forms;
using System.Windows;
using System.Data.OleDb;
using System.Security.Cryptography;
using Microsoft.Win32;



/// <summary>
/// The reports of the records: the list of the rows a grid shows, or the sheet of one record, for
/// the items, the services, the warranties and the folders. Each report is described by the XML
/// that the report engine reads: its template, its title, its data source (the query and its
/// title) and the currency, window title and text parameters.
/// </summary>
public sealed class ViewTypes
{
	private static string BuildReport(string reportName, string template, string query, string title)
	{
		XmlDocumentBuilder builder = new XmlDocumentBuilder();
		builder.AddSection(reportName);
		builder.AddItem(reportName, StringTable.GetText(-399828997), template, string.Empty);
		builder.AddItem(reportName, StringTable.GetText(-399819757), title, string.Empty);
		builder.AddItem(reportName, StringTable.GetText(-399819740), StringTable.GetText(-399944935), string.Empty);
		builder.AddNode(reportName, StringTable.GetText(-399944935), StringTable.GetText(-399829105), StringTable.GetText(-399814150) + query);
		builder.AddNode(reportName, StringTable.GetText(-399944935), StringTable.GetText(-399829140), StringTable.GetText(-399814199) + title);
		builder.AddItem(reportName, StringTable.GetText(-399819315), StringTable.GetText(-399871310), AppConstants.CurrencySymbol);
		builder.AddItem(reportName, StringTable.GetText(-399819315), StringTable.GetText(-399819299), AppTitles.WindowTitle);
		builder.AddItem(reportName, StringTable.GetText(-399819315), StringTable.GetText(-399814215), title);
		string xml = builder.ToXml();
		builder.Dispose();
		return xml;
	}

	/// <summary>
	/// The condition of one record, by its id: like the list reports' queries, it follows the
	/// WHERE marker.
	/// </summary>
	private static string RecordCondition(int id)
	{
		return StringTable.GetText(-399807019) + " = " + id.ToString();
	}

	/// <summary>
	/// Previews a report whose template is named after its table and what it shows.
	/// </summary>
	private static void ShowReport(string table, string kind, string query, string title)
	{
		ReportDialogs.ShowDocument(table + kind, BuildReport(table + kind, table + kind, query, title));
	}

	/// <summary>
	/// The services.
	/// </summary>
	public sealed class ItemHolderOne
	{
		public static void ShowReport(int id, CodeTables.ServiceKinds.ServiceKind kind)
		{
			ViewTypes.ShowReport(StringTable.GetText(-399784917), kind.ToString(), RecordCondition(id), CodeTables.ServiceKinds.GetName(kind));
		}

		public static void ShowReport(CodeTables.ServiceKinds.ServiceKind kind, string query, string title)
		{
			ViewTypes.ShowReport(StringTable.GetText(-399784917), kind.ToString() + ItemHolderThree.ReportKind.Listing.ToString(), query, title);
		}
	}

	/// <summary>
	/// The warranties.
	/// </summary>
	public sealed class ItemHolderTwo
	{
		public static void Show(int id, CodeTables.WarrantyKinds.WarrantyKind kind)
		{
			ViewTypes.ShowReport(DialogService.GetAppTitle(), kind.ToString(), RecordCondition(id), CodeTables.WarrantyKinds.GetName(kind, false));
		}

		public static void Show(CodeTables.WarrantyKinds.WarrantyKind kind, string query, string title)
		{
			ViewTypes.ShowReport(DialogService.GetAppTitle(), kind.ToString() + ItemHolderThree.ReportKind.Listing.ToString(), query, title);
		}
	}

	/// <summary>
	/// The items.
	/// </summary>
	public sealed class ItemHolderThree
	{
		public enum ReportKind
		{
			None,
			Listing,
			Detailed,
			Summary
		}

		/// <summary>
		/// The sheet of one item.
		/// </summary>
		public static void ShowReport(int id)
		{
			ViewTypes.ShowReport(StringTable.GetText(-399873899), string.Empty, RecordCondition(id), StringTable.GetText(-399835691));
		}

		/// <summary>
		/// The items the query gives, in the sort order, as a list, with details or as a summary.
		/// </summary>
		public static void ShowReport(string query, string sort, ReportKind kind)
		{
			ViewTypes.ShowReport(StringTable.GetText(-399873899), kind.ToString(), query + (sort == string.Empty ? string.Empty : " ORDER BY " + sort), StringTable.GetText(-399835691));
		}

		/// <summary>
		/// Writes the sheet of one item in the folder in the format, under the extension that
		/// ReportMailer adds for it; returns its file name without the folder and the extension.
		/// </summary>
		public static string ExportItem(int id, string folder, Export2.FileFormat format, bool askFileName)
		{
			string name = StringTable.GetText(-399873899) + id.ToString();
			string extension = StringTable.GetText(format == Export2.FileFormat.Pdf ? -399850162 : format == Export2.FileFormat.Excel ? -399850173 : -399805903);
			ReportDialogs.ExportDocument(StringTable.GetText(-399873899), BuildReport(StringTable.GetText(-399873899), StringTable.GetText(-399873899), RecordCondition(id), StringTable.GetText(-399835691)), folder + name + extension, format, askFileName);
			return name;
		}
	}

	/// <summary>
	/// The folders.
	/// </summary>
	public sealed class NestedHost
	{
		public static void ShowReport(int id)
		{
			ViewTypes.ShowReport(StringTable.GetText(-399784929), string.Empty, RecordCondition(id), DialogHelper.StringTables.DefaultTitle);
		}

		public static void ShowReport(string query, string title)
		{
			ViewTypes.ShowReport(StringTable.GetText(-399784929), ItemHolderThree.ReportKind.Listing.ToString(), query, title);
		}

		public sealed class InnerHost
		{
			/// <summary>
			/// The list of the rows of an item grid, in its sort order.
			/// </summary>
			public sealed class DeepestHost
			{
				public static void ShowList(string query, string sort)
				{
					ItemHolderThree.ShowReport(query, sort, ItemHolderThree.ReportKind.Listing);
				}
			}
		}
	}
}
