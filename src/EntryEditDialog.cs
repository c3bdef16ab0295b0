/*
 * Edits one record through a TableSession. OnLoad settles the entry id, queues three statements,
 * opens the session, writes defaults when the entry is new, and then fills the controls through
 * OnReload. OK calls OnCommit to copy the controls back into the session, saves, and sets
 * DialogResult to OK. When the form closes with any other result, a newly created entry is
 * deleted; the session is disposed on every close.
 */
using System;
using System.Windows.Forms;
using System.Resources;

public sealed partial class EntryEditDialog : Form
{
	private bool _new;
	/// <summary>
	/// -1 means a new entry; a caller editing an existing entry sets this before the form loads.
	/// </summary>
	public int entryId = -1;
	public int sourceId = -1;
	DatabaseHelper.TableSession documentData = new DatabaseHelper.TableSession();

	public EntryEditDialog()

	{
		
		InitializeComponent();

	}

	private void OnLoad(object sender, EventArgs e)
	{
		

            numberCbx.SetSuffix(AppConstants.CurrencySymbol);
		if (ReportMailer.ReservedTwo.IsEnabled())
			dueDate.Text = StringTable.GetText(-399896448);
		else
			dueDate.Text = StringTable.GetText(-399896471);

		if (this.entryId == -1)
		{
			this._new = true;
			// For a new entry, the id comes from GetLastId, and _new records that this dialog owns
			// the entry for the cleanup in OnClosed.
			this.entryId = DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399784942));
		}

		documentData.Statements.fis.Add(StringTable.GetText(-399887412));
		documentData.Statements.fis.Add(StringTable.GetText(-399887521));
		// The third statement ends with entryId, so the id must be settled before this point.
		documentData.Statements.fis.Add(StringTable.GetText(-399896449) + this.entryId.ToString());

		#region If new, set default columns

		// The defaults are written after Open and before OnReload, so the controls show them
		// straight away.
		documentData.Open();
		if (_new)
		{
			documentData.SetValue(StringTable.GetText(-399808943), AppConfig.PendingId.ToString());
			documentData.SetValue(StringTable.GetText(-399895572), this.sourceId);
			documentData.SetValue(StringTable.GetText(-399817708), DateTime.Now);
			documentData.SetValue(StringTable.GetText(-399817243), DateTime.Now);
			documentData.SetValue(StringTable.GetText(-399884150), DateTime.Now);
			documentData.SetValue(StringTable.GetText(-399875161), 0);
		}

		#endregion

		OnReload();

            OnEvent();
	}

	private void OnActivated(object sender, EventArgs e)
	{
		this.enquiryDate.Focus();
	}



	private void OnClosed(object sender, FormClosingEventArgs e)
	{

			// Only entries created by this dialog are deleted; cancelling an edit of an existing
			// entry leaves it in place.
			if (DialogResult != DialogResult.OK)
			{
				if (this._new)
					ReportMailer.ReservedOne.DeleteEntry(this.entryId);
			}

		this.documentData.Dispose();
	}

	private void OnCancel(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
	}

	private void OnClickOK(object sender, EventArgs e)
	{
		((Control)sender).Focus();
            OnCommit();
		// OnCommit runs first so the control values are in the session before Save.
		this.documentData.Save();
		this.DialogResult = DialogResult.OK;
	}

	private void OnEvent()
	{
	}

	private void OnEvent(object sender, EventArgs e)
	{
            OnEvent();
	}

	private void OnReload()
	{
		// Reload values

		if (this.documentData.GetValue(StringTable.GetText(-399884150)) != DBNull.Value)
			this.enquiryDate.SetValue(Convert.ToDateTime(this.documentData.GetValue(StringTable.GetText(-399884150))));
		else
			this.enquiryDate.SetValue(DateTime.Now);

            // A DBNull value becomes an empty string here.
            this.numberCbx.SetValueText(this.documentData.GetValue(StringTable.GetText(-399875161)).ToString());
		this.enquiryLbl.Text = this.documentData.GetValue(StringTable.GetText(-399823517)).ToString();

		#region readonlyDate/reprintDate

		// When a date column is DBNull, today's date is shown instead.
		if (this.documentData.GetValue(StringTable.GetText(-399817708)) != DBNull.Value)
			this.readonlyDate.Text = (Convert.ToDateTime(this.documentData.GetValue(StringTable.GetText(-399817708)))).ToShortDateString();
		else
			this.readonlyDate.Text = DateTime.Now.ToShortDateString();

		if (this.documentData.GetValue(StringTable.GetText(-399817243)) != DBNull.Value)
			this.reprintDate.Text = (Convert.ToDateTime(this.documentData.GetValue(StringTable.GetText(-399817243)))).ToShortDateString();
		else
			this.reprintDate.Text = DateTime.Now.ToShortDateString();

		#endregion
	}

	private void OnCommit()
	{
            // Commit changes back to data columns

            documentData.SetValue(StringTable.GetText(-399884150), this.enquiryDate.GetValue());
            documentData.SetValue(StringTable.GetText(-399875161), this.numberCbx.GetValue());
            documentData.SetValue(StringTable.GetText(-399823517), this.enquiryLbl.Text);
		// Every commit sets this column, which is shown in reprintDate, to the current time.
		documentData.SetValue(StringTable.GetText(-399817243), DateTime.Now);
	}
}
