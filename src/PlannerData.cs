/*
 * Counts and deletes the current user's planner rows in SQLite, by item id or by calendar day, and
 * shows a dialog with a record grid for a chosen date. Journal and Reports each fix a table and
 * date column and pass them to the shared private helpers, which both filter on
 * id_user=AppConfig.PendingId. The form fills the grid on Load for selectedDate and closes when
 * the grid reports a change or an open request. The caller then reads Confirmed, selectedIndex and
 * SelectedSection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

public sealed class PlannerData {
	/// <summary>
	/// Rows of one planner table for the current user whose date column falls on the given day.
	/// </summary>
	private static int CountOnDate(string table, string dateColumn, System.DateTime date) {
		int count=0;
		// When the table is absent the query is skipped and the count stays 0.
		if(DatabaseHelper.DbQueries.TableNameExists(table)) {
			// strftime cuts the stored value down to its day, so every time on that day matches.
			// The day parameter is formatted with the invariant culture so its text compares
			// equal. Table and column names are joined into the SQL, so callers pass fixed
			// literals.
			System.Data.SQLite.SQLiteCommand command=new System.Data.SQLite.SQLiteCommand("SELECT COUNT(*) FROM "+table+" WHERE id_user=@user AND strftime('%Y-%m-%d', "+dateColumn+")=@day", DatabaseHelper.ConnectionHolder.Connection);
			command.Parameters.AddWithValue("@user", AppConfig.PendingId);
			command.Parameters.AddWithValue("@day", date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
			// SQLite returns COUNT(*) as a 64-bit value, which Convert narrows to int.
			count=System.Convert.ToInt32(command.ExecuteScalar());
			command.Dispose();
		}
		return count;
	}
	/// <summary>
	/// The condition is ANDed after the id_user filter, so only the current user's rows are
	/// removed. It must use exactly the one parameter given by name and value.
	/// </summary>
	private static void DeleteWhere(string table, string condition, string name, object value) {
		System.Data.SQLite.SQLiteCommand command=new System.Data.SQLite.SQLiteCommand("DELETE FROM "+table+" WHERE id_user=@user AND "+condition, DatabaseHelper.ConnectionHolder.Connection);
		command.Parameters.AddWithValue("@user", AppConfig.PendingId);
		command.Parameters.AddWithValue(name, value);
		command.ExecuteNonQuery();
		command.Dispose();
	}
	/// <summary>
	/// Calendar events (people_caldevent), dated by txt_logdate1.
	/// </summary>
	public sealed class Journal {
		public static int CountOnDay(System.DateTime date) {return CountOnDate("people_caldevent", "txt_logdate1", date);}
		public static void DeleteItem(int id) {DeleteWhere("people_caldevent", "col_item=@item", "@item", id);}
		/// <summary>
		/// Removes every event of the day.
		/// </summary>
		public static void DeleteDay(System.DateTime date) {DeleteWhere("people_caldevent", "strftime('%Y-%m-%d', txt_logdate1)=@day", "@day", date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));}
        public sealed class Ledger {
            public sealed class Archive {
                public Archive() { }
                /// <summary>
                /// Time left from now to the event, as days.hours:minutes, with a minus sign once
                /// it is past.
                /// </summary>
                public static string FormatTimeLeft(System.DateTime due, System.DateTime now) {
                    System.TimeSpan left=due-now;
                    // Duration drops the sign, because the custom TimeSpan format cannot show one,
                    // and the minus is added in front. For example, due 90 minutes ago gives
                    // "-0.01:30".
                    return (left<System.TimeSpan.Zero ? "-" : string.Empty)+left.Duration().ToString(@"d\.hh\:mm");
                }
            }
        }
    }
	public sealed class SectionTypes {
		/// <summary>
		/// The values are not in declaration order. GetKindName returns the member name, so an
		/// undefined value such as 9 comes back as "9".
		/// </summary>
		public enum SectionKind {
			None=0,
			Agenda=2,
			Address=3,
			Planning=1,
			Tasks=8,
			Bank=4,
			Documents=5,
			Notes=6,
			Photos=7,
		}
		public static string GetKindName(SectionKind kind) {return kind.ToString();}
	}
	/// <summary>
	/// Address book dates (people_addr), dated by txt_date.
	/// </summary>
	public sealed class Reports {
		public static int CountOnDay(System.DateTime date) {return CountOnDate("people_addr", "txt_date", date);}
		public static void DeleteItem(int id) {DeleteWhere("people_addr", "col_item=@item", "@item", id);}
		/// <summary>
		/// Removes every address date of the day.
		/// </summary>
		public static void DeleteDay(System.DateTime date) {DeleteWhere("people_addr", "strftime('%Y-%m-%d', txt_date)=@day", "@day", date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));}
		public sealed class Summary {
			public sealed class Export2 {
				/// <summary>
				/// Whole days from today to the date, negative once it is past.
				/// </summary>
				public static string FormatDaysLeft(System.DateTime date, System.DateTime today) {return (date.Date-today.Date).Days.ToString();}
			}
		}
	}
}

public sealed class DayPlannerForm : System.Windows.Forms.Form {
	/// <summary>
	/// Result fields read after the dialog closes. -1 and MinValue mean that nothing was chosen.
	/// </summary>
	public bool Confirmed;
	public System.DateTime selectedDate=System.DateTime.MinValue;
	public int selectedIndex=-1;
	public PlannerData.SectionTypes.SectionKind SelectedSection;
	private string originalTitle=string.Empty;
	private bool loading=true;
	public DayPlannerForm() {InitializeComponent();}
	/// <summary>
	/// The title is captured and the grid initialised before the first reload, and loading is
	/// cleared only after it.
	/// </summary>
	private void DayPlannerForm_Load(object sender,System.EventArgs e) {originalTitle=this.Text; recordGrid.InitializeGrid(); RefreshGrid(); loading=false; UpdateState();}
	private void UpdateState() {}
	private void CloseButton_Click(object sender,System.EventArgs e) {Close();}
	/// <summary>
	/// The reference date must be set before ReloadRecords, and it replaces the date set in
	/// InitializeComponent.
	/// </summary>
	private void RefreshGrid() {recordGrid.SetReferenceDate(selectedDate); recordGrid.ReloadRecords();}
	private void Tabs_SelectedIndexChanged(object sender,SmartTabsControls.TabsCtrl.SelectedIndexChangedEventArgs e) {RefreshGrid();}
	private void RecordGrid_MouseDown(object sender,System.Windows.Forms.MouseEventArgs e) {}
	/// <summary>
	/// A delete request only marks Confirmed and leaves the dialog open.
	/// </summary>
	private void RecordGrid_DeleteRequested(object sender,RecordGridControl.RecordEventArgs e) {Confirmed=true;}
	private void RecordGrid_Changed(object sender,System.EventArgs e) {Confirmed=true; Close();}
	/// <summary>
	/// The id and kind are stored before Close, so the caller can read them once ShowDialog
	/// returns.
	/// </summary>
	private void RecordGrid_OpenRequested(object sender,RecordGridControl.RecordEventArgs e) {selectedIndex=e.recordId; SelectedSection=e.recordKind; Close();}
	#region "désigner"

	protected override void Dispose(bool disposing) {if(disposing&&components!=null) components.Dispose(); base.Dispose(disposing);}
	
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolTip toolTip;
	private RecordGridControl recordGrid;
	private System.Windows.Forms.Panel toolbarPanel;
	private System.Windows.Forms.Button addButton;
	private System.Windows.Forms.Button editButton;
	private System.Windows.Forms.Button deleteButton;
	private System.Windows.Forms.Button addToolsButton;
	private System.Windows.Forms.Button importButton;
	/// <summary>
	/// The grid is given the toolbar buttons, fonts, icons and default columns, and its three
	/// events are wired here.
	/// </summary>
	private void InitializeComponent() {
		this.components=new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(DayPlannerForm));
		this.toolTip=new System.Windows.Forms.ToolTip(components);
		this.addButton=new System.Windows.Forms.Button();
		this.editButton=new System.Windows.Forms.Button();
		this.deleteButton=new System.Windows.Forms.Button();
		this.importButton=new System.Windows.Forms.Button();
		this.toolbarPanel=new System.Windows.Forms.Panel();
		this.addToolsButton=new System.Windows.Forms.Button();
		this.recordGrid=new RecordGridControl();
		this.toolbarPanel.SuspendLayout();
		this.SuspendLayout();
		this.addButton.Image=(System.Drawing.Image)(resources.GetObject("cbRetourRetourAjouter.Image"));
		this.addButton.Location=new System.Drawing.Point(0,5);
		this.addButton.Name="cbRetourAjouter";
		this.addButton.Size=new System.Drawing.Size(115,25);
		this.addButton.TabIndex=0;
		this.addButton.Text="Ajouter";
		this.addButton.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
		this.addButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.toolTip.SetToolTip(this.addButton,"Ajouter ce fichier dans le dossier\r\nCliquez avec le bouton droit de la souris sur le bouton pour choisir le dossier");
		this.addButton.UseVisualStyleBackColor=true;
		this.editButton.Image=(System.Drawing.Image)(resources.GetObject("cbRetourModifier.Image"));
		this.editButton.Location=new System.Drawing.Point(245,5);
		this.editButton.Name="cbRetourModifier";
		this.editButton.Size=new System.Drawing.Size(110,25);
		this.editButton.TabIndex=1;
		this.editButton.Text="Modifier";
		this.editButton.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
		this.editButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.toolTip.SetToolTip(this.editButton,"Modifier cet fichier");
		this.editButton.UseVisualStyleBackColor=true;
		this.deleteButton.Image=(System.Drawing.Image)(resources.GetObject("cbRetourSupprimer.Image"));
		this.deleteButton.Location=new System.Drawing.Point(360,5);
		this.deleteButton.Name="cbRetourSupprimer";
		this.deleteButton.Size=new System.Drawing.Size(110,25);
		this.deleteButton.TabIndex=2;
		this.deleteButton.Text="Supprimer";
		this.deleteButton.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
		this.deleteButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.toolTip.SetToolTip(this.deleteButton,"Supprimer ce dossier");
		this.deleteButton.UseVisualStyleBackColor=true;
		this.importButton.Image=(System.Drawing.Image)(resources.GetObject("cbRetourRetourTout.Image"));
		this.importButton.Location=new System.Drawing.Point(120,5);
		this.importButton.Name="cbRetourRetourTout";
		this.importButton.Size=new System.Drawing.Size(110,25);
		this.importButton.TabIndex=4;
		this.importButton.Text="Importer";
		this.importButton.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
		this.importButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.toolTip.SetToolTip(this.importButton,"Supprimer ce dossier");
		this.importButton.UseVisualStyleBackColor=true;
		this.toolbarPanel.Controls.Add(this.importButton);
		this.toolbarPanel.Controls.Add(this.addToolsButton);
		this.toolbarPanel.Controls.Add(this.deleteButton);
		this.toolbarPanel.Controls.Add(this.editButton);
		this.toolbarPanel.Controls.Add(this.addButton);
		this.toolbarPanel.Dock=System.Windows.Forms.DockStyle.Bottom;
		this.toolbarPanel.Location=new System.Drawing.Point(4,353);
		this.toolbarPanel.Name="pnRetourBarreOutils";
		this.toolbarPanel.Size=new System.Drawing.Size(776,35);
		this.toolbarPanel.TabIndex=251;
		this.addToolsButton.Location=new System.Drawing.Point(557,6);
		this.addToolsButton.Name="pbRetourRetourAjouterOutils";
		this.addToolsButton.Size=new System.Drawing.Size(110,23);
		this.addToolsButton.TabIndex=3;
		this.addToolsButton.Text="A&jouter...";
		this.addToolsButton.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
		this.addToolsButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.addToolsButton.UseVisualStyleBackColor=true;
		this.addToolsButton.Visible=false;
		this.recordGrid.SetLastRowIndex(-1);
		this.recordGrid.SetHighlightColumn("Chemin");
		this.recordGrid.SetAgendaIcon((System.Drawing.Bitmap)(resources.GetObject("Retour.Nouveau_Dossier")));
		this.recordGrid.SetPrimaryLabel(string.Empty);
		this.recordGrid.SetSecondaryLabel(string.Empty);
		this.recordGrid.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
		this.recordGrid.SetColumnHeadersVisible(true);
		this.recordGrid.SetDeleteButton(editButton);
		this.recordGrid.SetArchiveButton(deleteButton);
		this.recordGrid.SetPrintControl(importButton);
		this.recordGrid.SetPrintMenuItem((ToolStripMenuItem)null);
		this.recordGrid.SetOpenButton(addButton);
		this.recordGrid.SetReferenceDate(new System.DateTime(2013,5,21,19,33,11,646));
		this.recordGrid.Dock=System.Windows.Forms.DockStyle.Fill;
		this.recordGrid.SetDoubleClickIgnored(false);
		this.recordGrid.SetAutoSize(false);
		this.recordGrid.SetBodyFont(new System.Drawing.Font("Segoe UI",8f));
		this.recordGrid.SetHeaderFont(new System.Drawing.Font("Segoe UI",(float)(9),System.Drawing.FontStyle.Bold));
		this.recordGrid.SetHeaderHeight(24);
		this.recordGrid.SetSelectedIndex(-1);
		this.recordGrid.SetSortField(null);
		this.recordGrid.Location=new System.Drawing.Point(4,4);
		this.recordGrid.Name="lvRetourAide";
		this.recordGrid.SetTitleText(null);
		this.recordGrid.SetPageSize(20);
		this.recordGrid.SetFilterText(null);
		this.recordGrid.SetOpenAllowed(true);
		this.recordGrid.SetContextMenuEnabled(true);
		this.recordGrid.Size=new System.Drawing.Size(776,349);
		this.recordGrid.SetColumnFilters((string[])null);
		this.recordGrid.SetSubtitleText(null);
		this.recordGrid.TabIndex=250;
		this.recordGrid.SetAddressIcon((System.Drawing.Bitmap)(resources.GetObject("Retour.listeDepot")));
		this.recordGrid.SetDefaultColumns(new string[] {"Nom","Chemin","Commentaire"});
		this.recordGrid.SetFooterText(null);
		this.recordGrid.AddDeleteRequested(this.RecordGrid_DeleteRequested);
		this.recordGrid.AddChanged(new System.EventHandler(this.RecordGrid_Changed));
		this.recordGrid.AddOpenRequested(this.RecordGrid_OpenRequested);
		this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize=new System.Drawing.Size(784,392);
		this.Controls.Add(recordGrid);
		this.Controls.Add(this.toolbarPanel);
		this.MaximizeBox=false;
		this.MinimizeBox=false;
		this.Name="gmFenetreAjoutFichierARetourini";
		this.Padding=new System.Windows.Forms.Padding(4);
		this.ShowIcon=false;
		this.ShowInTaskbar=false;
		this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text="Liste des retours.ini";
		this.Load+=new System.EventHandler(this.DayPlannerForm_Load);
		this.toolbarPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
}
