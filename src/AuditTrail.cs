using System;
using System.Windows.Forms;

/// <summary>
/// Read-only box of the record's change notes; Text is the note text that the record editor loads
/// and stores with the record. A change of the text is reported to the Changed handlers.
/// </summary>
public sealed class AuditTrail : UserControl
{
	public delegate void ChangedHandler(object sender, EventArgs e);

	private TextBox notesTextBox = new TextBox();
	private ChangedHandler changed;

	public AuditTrail()
	{
		notesTextBox.Dock = DockStyle.Fill;
		notesTextBox.Multiline = true;
		notesTextBox.ReadOnly = true;
		notesTextBox.ScrollBars = ScrollBars.Vertical;
		notesTextBox.TextChanged += new EventHandler(NotesTextBox_TextChanged);
		Controls.Add(notesTextBox);
	}

	public override string Text
	{
		get { return notesTextBox.Text; }
		set { notesTextBox.Text = value; }
	}

	public void AddChangedHandler(ChangedHandler handler)
	{
		changed += handler;
	}

	private void NotesTextBox_TextChanged(object sender, EventArgs e)
	{
		if (changed != null)
		{
			changed(this, e);
		}
	}
}
