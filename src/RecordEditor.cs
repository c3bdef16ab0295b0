/*
 * Hosts ten editable combo boxes and two multiline text boxes, each under a label, and exposes
 * their text through getter and setter method pairs. Setting a prefix rebinds every label's lookup
 * key and every combo's data field name, and the read-only and file-id flags are pushed to all
 * child controls at once. Child controls are looked up by their designer Name ("manufN", "ingrN"),
 * so renaming one makes Controls.Find return an empty array and the [0] index throw. Every edit is
 * forwarded to the Changed event, and OnResize rebuilds the two-column layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscCtrl;

public sealed partial class RecordEditor : UserControl
{
	public string FieldPrefix()
	{
		return m_field;
	}
	/// <summary>
	/// Setting the prefix rebinds all fields at once; an empty string leaves any earlier bindings
	/// in place because SetFields skips that case.
	/// </summary>
	public void FieldPrefix(string value)
	{
		m_field = value;
		SetFields();
	}
	public bool IsReadOnly()
	{
		return m_readonly;
	}
	/// <summary>
	/// m_readonly is assigned first because the text boxes read it back through IsReadOnly();
	/// swapping that order would give them the previous value.
	/// </summary>
	public void IsReadOnly(bool value)
	{
		m_readonly = value;
		// searchAllChildren is false, so only direct children of this control are searched.
		for (int i = 1; i <= 10; i++) ((DataComboBox)Controls.Find("manuf" + i.ToString("0"), false)[0]).ReadOnly = value;
		for (int i = 1; i <= 12; i++) ((TextDisplayLabel)Controls.Find("ingr" + i.ToString("0"), false)[0]).SetLocked(value);
		if (value)
		{
			m_txtProcedure.TabStop = false;
			m_txtProcedure.ReadOnly = IsReadOnly();
			m_txtProcedure.BackColor = Color.WhiteSmoke;
			m_txtProcedures.TabStop = false;
			m_txtProcedures.ReadOnly = IsReadOnly();
			m_txtProcedures.BackColor = Color.WhiteSmoke;
		}
		else
		{
			m_txtProcedure.TabStop = true;
			m_txtProcedure.ReadOnly = IsReadOnly();
			m_txtProcedure.BackColor = Color.White;
			m_txtProcedures.TabStop = true;
			m_txtProcedures.ReadOnly = IsReadOnly();
			m_txtProcedures.BackColor = Color.White;
		}
	}
	public bool UseFileIds()
	{
		return m_bUseFileIds;
	}
	/// <summary>
	/// Applies the same flag to all twelve labels and all ten combos so they never disagree.
	/// </summary>
	public void UseFileIds(bool value)
	{
		m_bUseFileIds = value;
		m_ingr1.SetUseIndex(value);
		m_ingr2.SetUseIndex(value);
		m_ingr3.SetUseIndex(value);
		m_ingr4.SetUseIndex(value);
		m_ingr5.SetUseIndex(value);
		m_ingr6.SetUseIndex(value);
		m_ingr7.SetUseIndex(value);
		m_ingr8.SetUseIndex(value);
		m_ingr9.SetUseIndex(value);
		m_ingr10.SetUseIndex(value);
		m_ingr11.SetUseIndex(value);
		m_ingr12.SetUseIndex(value);
		m_manuf1.UseFileId = value;
		m_manuf2.UseFileId = value;
		m_manuf3.UseFileId = value;
		m_manuf4.UseFileId = value;
		m_manuf5.UseFileId = value;
		m_manuf6.UseFileId = value;
		m_manuf7.UseFileId = value;
		m_manuf8.UseFileId = value;
		m_manuf9.UseFileId = value;
		m_manuf10.UseFileId = value;
	}
	public string Field1Text()
	{
		return m_manuf1.Text;
	}
	public void Field1Text(string value)
	{
		m_manuf1.Text = value;
	}
	public string Field2Text()
	{
		return m_manuf2.Text;
	}
	public void Field2Text(string value)
	{
		m_manuf2.Text = value;
	}
	public string Field3Text()
	{
		return m_manuf3.Text;
	}
	public void Field3Text(string value)
	{
		m_manuf3.Text = value;
	}
	public string Field4Text()
	{
		return m_manuf4.Text;
	}
	public void Field4Text(string value)
	{
		m_manuf4.Text = value;
	}
	public string Field5Text()
	{
		return m_manuf5.Text;
	}
	public void Field5Text(string value)
	{
		m_manuf5.Text = value;
	}
	public string Field6Text()
	{
		return m_manuf6.Text;
	}
	public void Field6Text(string value)
	{
		m_manuf6.Text = value;
	}
	public string Field7Text()
	{
		return m_manuf7.Text;
	}
	public void Field7Text(string value)
	{
		m_manuf7.Text = value;
	}
	public string Field8Text()
	{
		return m_manuf8.Text;
	}
	public void Field8Text(string value)
	{
		m_manuf8.Text = value;
	}
	public string Field9Text()
	{
		return m_manuf9.Text;
	}
	public void Field9Text(string value)
	{
		m_manuf9.Text = value;
	}
	public string Field10Text()
	{
		return m_manuf10.Text;
	}
	public void Field10Text(string value)
	{
		m_manuf10.Text = value;
	}
	public string MemoTopText()
	{
		return m_txtProcedure.Text;
	}
	public void MemoTopText(string value)
	{
		m_txtProcedure.Text = value;
	}
	public string MemoBottomText()
	{
		return m_txtProcedures.Text;
	}
	public void MemoBottomText(string value)
	{
		m_txtProcedures.Text = value;
	}

	public System.Data.SQLite.SQLiteConnection Connection = new System.Data.SQLite.SQLiteConnection();
	public int SelectedIndex = -1;
	public int SelectedKey = -1;

	private string m_field = string.Empty;

	bool m_readonly;
	bool m_bUseFileIds;

	/// <summary>
	/// Shared by both text boxes' TextChanged and every combo's Change, so subscribers see this
	/// control as sender instead of the child.
	/// </summary>
	private void Field_ValueChanged(object sender, EventArgs e) { OnChanged(e); }

	public RecordEditor()
	{
		InitializeComponent();
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		Tag = 1;
	}

	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		// Example: at Width 604, iLeft = (604 - 30) / 2 = 287, and the right column then starts at
		// 604 - 287 - 10 = 307.
		int iLeft = (Width - 30) / 2;
		m_ingr1.Width = iLeft;
		for (int i = 1; i <= 10; i++)
		{
			Controls.Find("manuf" + i.ToString("0"), false)[0].Width = iLeft;
			Controls.Find("ingr" + i.ToString("0"), false)[0].Width = iLeft;
		}
		m_ingr2.Left = Width - m_ingr2.Width - 10;
		m_manuf2.Left = m_ingr2.Left;
		m_ingr4.Left = m_ingr2.Left;
		m_manuf4.Left = m_ingr2.Left;
		m_ingr6.Left = m_ingr2.Left;
		m_manuf6.Left = m_ingr2.Left;
		m_ingr8.Left = m_ingr2.Left;
		m_manuf8.Left = m_ingr2.Left;
		m_ingr10.Left = m_ingr2.Left;
		m_manuf10.Left = m_ingr2.Left;
		m_ingr11.Width = Width - 20;
		m_txtProcedure.Width = m_ingr11.Width;
		m_ingr12.Width = m_ingr11.Width;
		m_txtProcedures.Width = m_ingr11.Width;

		// The remaining height is split between the two memos after the 15-pixel label gap and 30
		// pixels of margins; at Height 359 with ingr11.Top 210 this gives (359 - 210 - 45) / 2 =
		// 52.
		m_txtProcedure.Height = (Height - m_ingr11.Top - 15 - 20 - 10) / 2;
		// The second label and memo are stacked below the resized first memo, so with Top 225 they
		// land at 282 and 297.
		m_ingr12.Top = m_txtProcedure.Top + m_txtProcedure.Height + 5;
		m_txtProcedures.Top = m_ingr12.Top + 15;
		m_txtProcedures.Height = m_txtProcedure.Height;
	}

	/// <summary>
	/// Only the labels are refreshed; combo and memo text is left as is.
	/// </summary>
	public void ClearValues()
	{
		for (int i = 1; i <= 12; i++) ((TextDisplayLabel)Controls.Find("ingr" + i.ToString("0"), false)[0]).RefreshText();
	}

	/// <summary>
	/// Keys follow prefix + "_Manuf_" + index, e.g. prefix "A" gives "A_Manuf_3"; labels 11 and 12
	/// get keys with no matching combo.
	/// </summary>
	private void SetFields()
	{
		if (FieldPrefix() != string.Empty)
		{
			for (int i = 1; i <= 12; i++)
			{
				((TextDisplayLabel)Controls.Find("ingr" + i.ToString("0"), false)[0]).SetLookupKey(FieldPrefix() + "_Manuf_" + i.ToString("0"));
			}
			for (int i = 1; i <= 10; i++)
			{
				((DataComboBox)Controls.Find("manuf" + i.ToString("0"), false)[0]).DataFieldName = FieldPrefix() + "_Manuf_" + i.ToString("0");
			}
		}
	}

	public event ChangedHandler Changed;

	public void AddChanged(ChangedHandler handler)
	{
		Changed += handler;
	}

	/// <summary>
	/// The null check skips raising when nothing has subscribed.
	/// </summary>
	protected void OnChanged(EventArgs e)
	{
		if (Changed != null)
			Changed(this, e);
	}

	public delegate void ChangedHandler(object sender, EventArgs e);
}
