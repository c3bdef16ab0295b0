partial class RecordEditor
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.m_txtProcedure = new System.Windows.Forms.TextBox();
		this.m_txtProcedures = new System.Windows.Forms.TextBox();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.m_ingr12 = new TextDisplayLabel();
		this.m_ingr11 = new TextDisplayLabel();
		this.m_ingr10 = new TextDisplayLabel();
		this.m_ingr8 = new TextDisplayLabel();
		this.m_ingr6 = new TextDisplayLabel();
		this.m_ingr4 = new TextDisplayLabel();
		this.m_ingr9 = new TextDisplayLabel();
		this.m_ingr7 = new TextDisplayLabel();
		this.m_ingr5 = new TextDisplayLabel();
		this.m_ingr3 = new TextDisplayLabel();
		this.m_ingr2 = new TextDisplayLabel();
		this.m_ingr1 = new TextDisplayLabel();
		this.m_manuf10 = new MiscCtrl.DataComboBox();
		this.m_manuf8 = new MiscCtrl.DataComboBox();
		this.m_manuf6 = new MiscCtrl.DataComboBox();
		this.m_manuf4 = new MiscCtrl.DataComboBox();
		this.m_manuf9 = new MiscCtrl.DataComboBox();
		this.m_manuf7 = new MiscCtrl.DataComboBox();
		this.m_manuf5 = new MiscCtrl.DataComboBox();
		this.m_manuf3 = new MiscCtrl.DataComboBox();
		this.m_manuf2 = new MiscCtrl.DataComboBox();
		this.m_manuf1 = new MiscCtrl.DataComboBox();
		this.SuspendLayout();
		// 
		// m_txtProcedure
		// 
		this.m_txtProcedure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_txtProcedure.Location = new System.Drawing.Point(10, 225);
		this.m_txtProcedure.Margin = new System.Windows.Forms.Padding(0);
		this.m_txtProcedure.Multiline = true;
		this.m_txtProcedure.Name = "m_txtProcedure";
		this.m_txtProcedure.Size = new System.Drawing.Size(581, 50);
		this.m_txtProcedure.TabIndex = 11;
		this.m_txtProcedure.TextChanged += new System.EventHandler(this.Field_ValueChanged);
		// 
		// m_txtProcedures
		// 
		this.m_txtProcedures.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_txtProcedures.Location = new System.Drawing.Point(10, 295);
		this.m_txtProcedures.Margin = new System.Windows.Forms.Padding(0);
		this.m_txtProcedures.Multiline = true;
		this.m_txtProcedures.Name = "m_txtProcedures";
		this.m_txtProcedures.Size = new System.Drawing.Size(581, 50);
		this.m_txtProcedures.TabIndex = 12;
		this.m_txtProcedures.TextChanged += new System.EventHandler(this.Field_ValueChanged);
		// 
		// m_ingr12
		// 
		this.m_ingr12.SetLookupKey("");
		this.m_ingr12.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr12.Location = new System.Drawing.Point(10, 280);
		this.m_ingr12.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr12.Name = "ingr12";
		this.m_ingr12.SetLocked(false);
		this.m_ingr12.Size = new System.Drawing.Size(278, 13);
		this.m_ingr12.TabIndex = 169;
		this.m_ingr12.TabStop = true;
		this.m_ingr12.Text = "PROCEDURE:";
		this.m_ingr12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr12, "Please insert the Procedure in the white textbox below");
		this.m_ingr12.SetUseIndex(false);
		// 
		// m_ingr11
		// 
		this.m_ingr11.SetLookupKey("");
		this.m_ingr11.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr11.Location = new System.Drawing.Point(10, 210);
		this.m_ingr11.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr11.Name = "ingr11";
		this.m_ingr11.SetLocked(false);
		this.m_ingr11.Size = new System.Drawing.Size(278, 13);
		this.m_ingr11.TabIndex = 168;
		this.m_ingr11.TabStop = true;
		this.m_ingr11.Text = "PROCEDURE:";
		this.m_ingr11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr11, "Please insert the Procedure in the white textbox below");
		this.m_ingr11.SetUseIndex(false);
		// 
		// m_ingr10
		// 
		this.m_ingr10.SetLookupKey("");
		this.m_ingr10.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr10.Location = new System.Drawing.Point(313, 170);
		this.m_ingr10.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr10.Name = "ingr10";
		this.m_ingr10.SetLocked(false);
		this.m_ingr10.Size = new System.Drawing.Size(278, 13);
		this.m_ingr10.TabIndex = 167;
		this.m_ingr10.TabStop = true;
		this.m_ingr10.Text = "PROCEDURE:";
		this.m_ingr10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr10, "Please insert the Procedure in the white textbox below");
		this.m_ingr10.SetUseIndex(false);
		// 
		// m_ingr8
		// 
		this.m_ingr8.SetLookupKey("");
		this.m_ingr8.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr8.Location = new System.Drawing.Point(313, 130);
		this.m_ingr8.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr8.Name = "ingr8";
		this.m_ingr8.SetLocked(false);
		this.m_ingr8.Size = new System.Drawing.Size(278, 13);
		this.m_ingr8.TabIndex = 165;
		this.m_ingr8.TabStop = true;
		this.m_ingr8.Text = "PROCEDURE:";
		this.m_ingr8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr8, "Please insert the Procedure in the white textbox below");
		this.m_ingr8.SetUseIndex(false);
		// 
		// m_ingr6
		// 
		this.m_ingr6.SetLookupKey("");
		this.m_ingr6.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr6.Location = new System.Drawing.Point(313, 90);
		this.m_ingr6.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr6.Name = "ingr6";
		this.m_ingr6.SetLocked(false);
		this.m_ingr6.Size = new System.Drawing.Size(278, 13);
		this.m_ingr6.TabIndex = 163;
		this.m_ingr6.TabStop = true;
		this.m_ingr6.Text = "PROCEDURE:";
		this.m_ingr6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr6, "Please insert the Procedure in the white textbox below");
		this.m_ingr6.SetUseIndex(false);
		// 
		// m_ingr4
		// 
		this.m_ingr4.SetLookupKey("");
		this.m_ingr4.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr4.Location = new System.Drawing.Point(313, 50);
		this.m_ingr4.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr4.Name = "ingr4";
		this.m_ingr4.SetLocked(false);
		this.m_ingr4.Size = new System.Drawing.Size(278, 13);
		this.m_ingr4.TabIndex = 161;
		this.m_ingr4.TabStop = true;
		this.m_ingr4.Text = "PROCEDURE:";
		this.m_ingr4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr4, "Please insert the Procedure in the white textbox below");
		this.m_ingr4.SetUseIndex(false);
		// 
		// m_ingr9
		// 
		this.m_ingr9.SetLookupKey("");
		this.m_ingr9.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr9.Location = new System.Drawing.Point(10, 170);
		this.m_ingr9.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr9.Name = "ingr9";
		this.m_ingr9.SetLocked(false);
		this.m_ingr9.Size = new System.Drawing.Size(278, 13);
		this.m_ingr9.TabIndex = 159;
		this.m_ingr9.TabStop = true;
		this.m_ingr9.Text = "PROCEDURE:";
		this.m_ingr9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr9, "Please insert the Procedure in the white textbox below");
		this.m_ingr9.SetUseIndex(false);
		// 
		// m_ingr7
		// 
		this.m_ingr7.SetLookupKey("");
		this.m_ingr7.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr7.Location = new System.Drawing.Point(10, 130);
		this.m_ingr7.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr7.Name = "ingr7";
		this.m_ingr7.SetLocked(false);
		this.m_ingr7.Size = new System.Drawing.Size(278, 13);
		this.m_ingr7.TabIndex = 157;
		this.m_ingr7.TabStop = true;
		this.m_ingr7.Text = "PROCEDURE:";
		this.m_ingr7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr7, "Please insert the Procedure in the white textbox below");
		this.m_ingr7.SetUseIndex(false);
		// 
		// m_ingr5
		// 
		this.m_ingr5.SetLookupKey("");
		this.m_ingr5.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr5.Location = new System.Drawing.Point(10, 90);
		this.m_ingr5.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr5.Name = "ingr5";
		this.m_ingr5.SetLocked(false);
		this.m_ingr5.Size = new System.Drawing.Size(278, 13);
		this.m_ingr5.TabIndex = 155;
		this.m_ingr5.TabStop = true;
		this.m_ingr5.Text = "PROCEDURE:";
		this.m_ingr5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr5, "Please insert the Procedure in the white textbox below");
		this.m_ingr5.SetUseIndex(false);
		// 
		// m_ingr3
		// 
		this.m_ingr3.SetLookupKey("");
		this.m_ingr3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr3.Location = new System.Drawing.Point(10, 50);
		this.m_ingr3.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr3.Name = "ingr3";
		this.m_ingr3.SetLocked(false);
		this.m_ingr3.Size = new System.Drawing.Size(278, 13);
		this.m_ingr3.TabIndex = 153;
		this.m_ingr3.TabStop = true;
		this.m_ingr3.Text = "PROCEDURE:";
		this.m_ingr3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr3, "Please insert the Procedure in the white textbox below");
		this.m_ingr3.SetUseIndex(false);
		// 
		// m_ingr2
		// 
		this.m_ingr2.SetLookupKey("");
		this.m_ingr2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr2.Location = new System.Drawing.Point(313, 10);
		this.m_ingr2.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr2.Name = "ingr2";
		this.m_ingr2.SetLocked(false);
		this.m_ingr2.Size = new System.Drawing.Size(278, 13);
		this.m_ingr2.TabIndex = 151;
		this.m_ingr2.TabStop = true;
		this.m_ingr2.Text = "PROCEDURE:";
		this.m_ingr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr2, "Please insert the Procedure in the white textbox below");
		this.m_ingr2.SetUseIndex(false);
		// 
		// m_ingr1
		// 
		this.m_ingr1.SetLookupKey("");
		this.m_ingr1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.m_ingr1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.m_ingr1.Location = new System.Drawing.Point(10, 10);
		this.m_ingr1.Margin = new System.Windows.Forms.Padding(0);
		this.m_ingr1.Name = "ingr1";
		this.m_ingr1.SetLocked(false);
		this.m_ingr1.Size = new System.Drawing.Size(278, 13);
		this.m_ingr1.TabIndex = 149;
		this.m_ingr1.TabStop = true;
		this.m_ingr1.Text = "PROCEDURE:";
		this.m_ingr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.toolTip1.SetToolTip(this.m_ingr1, "Please insert the Procedure in the white textbox below");
		this.m_ingr1.SetUseIndex(false);
		// 
		// m_manuf10
		// 
		this.m_manuf10.ActiveToolTip = true;
		this.m_manuf10.CanEdit = true;
		this.m_manuf10.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf10.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf10.DataBaseBuildListField = "";
		this.m_manuf10.DataFieldName = "";
		this.m_manuf10.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf10.ForeColor = System.Drawing.Color.Black;
		this.m_manuf10.HideLabel = true;
		this.m_manuf10.IsFlat = false;
		this.m_manuf10.Location = new System.Drawing.Point(313, 185);
		this.m_manuf10.Name = "manuf10";
		this.m_manuf10.ReadOnly = false;
		this.m_manuf10.Size = new System.Drawing.Size(278, 23);
		this.m_manuf10.Sorted = true;
		this.m_manuf10.TabIndex = 10;
		this.m_manuf10.Title = "";
		this.m_manuf10.UseFileId = false;
		this.m_manuf10.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf8
		// 
		this.m_manuf8.ActiveToolTip = true;
		this.m_manuf8.CanEdit = true;
		this.m_manuf8.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf8.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf8.DataBaseBuildListField = "";
		this.m_manuf8.DataFieldName = "";
		this.m_manuf8.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf8.ForeColor = System.Drawing.Color.Black;
		this.m_manuf8.HideLabel = true;
		this.m_manuf8.IsFlat = false;
		this.m_manuf8.Location = new System.Drawing.Point(313, 145);
		this.m_manuf8.Name = "manuf8";
		this.m_manuf8.ReadOnly = false;
		this.m_manuf8.Size = new System.Drawing.Size(278, 23);
		this.m_manuf8.Sorted = true;
		this.m_manuf8.TabIndex = 8;
		this.m_manuf8.Title = "";
		this.m_manuf8.UseFileId = false;
		this.m_manuf8.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf6
		// 
		this.m_manuf6.ActiveToolTip = true;
		this.m_manuf6.CanEdit = true;
		this.m_manuf6.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf6.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf6.DataBaseBuildListField = "";
		this.m_manuf6.DataFieldName = "";
		this.m_manuf6.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf6.ForeColor = System.Drawing.Color.Black;
		this.m_manuf6.HideLabel = true;
		this.m_manuf6.IsFlat = false;
		this.m_manuf6.Location = new System.Drawing.Point(313, 105);
		this.m_manuf6.Name = "manuf6";
		this.m_manuf6.ReadOnly = false;
		this.m_manuf6.Size = new System.Drawing.Size(278, 23);
		this.m_manuf6.Sorted = true;
		this.m_manuf6.TabIndex = 6;
		this.m_manuf6.Title = "";
		this.m_manuf6.UseFileId = false;
		this.m_manuf6.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf4
		// 
		this.m_manuf4.ActiveToolTip = true;
		this.m_manuf4.CanEdit = true;
		this.m_manuf4.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf4.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf4.DataBaseBuildListField = "";
		this.m_manuf4.DataFieldName = "";
		this.m_manuf4.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf4.ForeColor = System.Drawing.Color.Black;
		this.m_manuf4.HideLabel = true;
		this.m_manuf4.IsFlat = false;
		this.m_manuf4.Location = new System.Drawing.Point(313, 65);
		this.m_manuf4.Name = "manuf4";
		this.m_manuf4.ReadOnly = false;
		this.m_manuf4.Size = new System.Drawing.Size(278, 23);
		this.m_manuf4.Sorted = true;
		this.m_manuf4.TabIndex = 4;
		this.m_manuf4.Title = "";
		this.m_manuf4.UseFileId = false;
		this.m_manuf4.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf9
		// 
		this.m_manuf9.ActiveToolTip = true;
		this.m_manuf9.CanEdit = true;
		this.m_manuf9.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf9.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf9.DataBaseBuildListField = "";
		this.m_manuf9.DataFieldName = "";
		this.m_manuf9.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf9.ForeColor = System.Drawing.Color.Black;
		this.m_manuf9.HideLabel = true;
		this.m_manuf9.IsFlat = false;
		this.m_manuf9.Location = new System.Drawing.Point(10, 185);
		this.m_manuf9.Name = "manuf9";
		this.m_manuf9.ReadOnly = false;
		this.m_manuf9.Size = new System.Drawing.Size(278, 23);
		this.m_manuf9.Sorted = true;
		this.m_manuf9.TabIndex = 9;
		this.m_manuf9.Title = "";
		this.m_manuf9.UseFileId = false;
		this.m_manuf9.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf7
		// 
		this.m_manuf7.ActiveToolTip = true;
		this.m_manuf7.CanEdit = true;
		this.m_manuf7.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf7.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf7.DataBaseBuildListField = "";
		this.m_manuf7.DataFieldName = "";
		this.m_manuf7.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf7.ForeColor = System.Drawing.Color.Black;
		this.m_manuf7.HideLabel = true;
		this.m_manuf7.IsFlat = false;
		this.m_manuf7.Location = new System.Drawing.Point(10, 145);
		this.m_manuf7.Name = "manuf7";
		this.m_manuf7.ReadOnly = false;
		this.m_manuf7.Size = new System.Drawing.Size(278, 23);
		this.m_manuf7.Sorted = true;
		this.m_manuf7.TabIndex = 7;
		this.m_manuf7.Title = "";
		this.m_manuf7.UseFileId = false;
		this.m_manuf7.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf5
		// 
		this.m_manuf5.ActiveToolTip = true;
		this.m_manuf5.CanEdit = true;
		this.m_manuf5.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf5.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf5.DataBaseBuildListField = "";
		this.m_manuf5.DataFieldName = "";
		this.m_manuf5.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf5.ForeColor = System.Drawing.Color.Black;
		this.m_manuf5.HideLabel = true;
		this.m_manuf5.IsFlat = false;
		this.m_manuf5.Location = new System.Drawing.Point(10, 105);
		this.m_manuf5.Name = "manuf5";
		this.m_manuf5.ReadOnly = false;
		this.m_manuf5.Size = new System.Drawing.Size(278, 23);
		this.m_manuf5.Sorted = true;
		this.m_manuf5.TabIndex = 5;
		this.m_manuf5.Title = "";
		this.m_manuf5.UseFileId = false;
		this.m_manuf5.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf3
		// 
		this.m_manuf3.ActiveToolTip = true;
		this.m_manuf3.CanEdit = true;
		this.m_manuf3.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf3.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf3.DataBaseBuildListField = "";
		this.m_manuf3.DataFieldName = "";
		this.m_manuf3.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf3.ForeColor = System.Drawing.Color.Black;
		this.m_manuf3.HideLabel = true;
		this.m_manuf3.IsFlat = false;
		this.m_manuf3.Location = new System.Drawing.Point(10, 65);
		this.m_manuf3.Name = "manuf3";
		this.m_manuf3.ReadOnly = false;
		this.m_manuf3.Size = new System.Drawing.Size(278, 23);
		this.m_manuf3.Sorted = true;
		this.m_manuf3.TabIndex = 3;
		this.m_manuf3.Title = "";
		this.m_manuf3.UseFileId = false;
		this.m_manuf3.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf2
		// 
		this.m_manuf2.ActiveToolTip = true;
		this.m_manuf2.CanEdit = true;
		this.m_manuf2.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf2.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf2.DataBaseBuildListField = "";
		this.m_manuf2.DataFieldName = "";
		this.m_manuf2.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf2.ForeColor = System.Drawing.Color.Black;
		this.m_manuf2.HideLabel = true;
		this.m_manuf2.IsFlat = false;
		this.m_manuf2.Location = new System.Drawing.Point(313, 25);
		this.m_manuf2.Name = "manuf2";
		this.m_manuf2.ReadOnly = false;
		this.m_manuf2.Size = new System.Drawing.Size(278, 23);
		this.m_manuf2.Sorted = true;
		this.m_manuf2.TabIndex = 2;
		this.m_manuf2.Title = "";
		this.m_manuf2.UseFileId = false;
		this.m_manuf2.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// m_manuf1
		// 
		this.m_manuf1.ActiveToolTip = true;
		this.m_manuf1.CanEdit = true;
		this.m_manuf1.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.m_manuf1.ComboBoxFont = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf1.DataBaseBuildListField = "";
		this.m_manuf1.DataFieldName = "";
		this.m_manuf1.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.m_manuf1.ForeColor = System.Drawing.Color.Black;
		this.m_manuf1.HideLabel = true;
		this.m_manuf1.IsFlat = false;
		this.m_manuf1.Location = new System.Drawing.Point(10, 25);
		this.m_manuf1.Name = "manuf1";
		this.m_manuf1.ReadOnly = false;
		this.m_manuf1.Size = new System.Drawing.Size(278, 23);
		this.m_manuf1.Sorted = true;
		this.m_manuf1.TabIndex = 1;
		this.m_manuf1.Title = "";
		this.m_manuf1.UseFileId = false;
		this.m_manuf1.Change += new MiscCtrl.DataComboBox.ChangeEventHandler(this.Field_ValueChanged);
		// 
		// RecordEditor
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.m_txtProcedures);
		this.Controls.Add(this.m_txtProcedure);
		this.Controls.Add(this.m_ingr12);
		this.Controls.Add(this.m_ingr11);
		this.Controls.Add(this.m_ingr10);
		this.Controls.Add(this.m_manuf10);
		this.Controls.Add(this.m_ingr8);
		this.Controls.Add(this.m_manuf8);
		this.Controls.Add(this.m_ingr6);
		this.Controls.Add(this.m_manuf6);
		this.Controls.Add(this.m_ingr4);
		this.Controls.Add(this.m_manuf4);
		this.Controls.Add(this.m_ingr9);
		this.Controls.Add(this.m_manuf9);
		this.Controls.Add(this.m_ingr7);
		this.Controls.Add(this.m_manuf7);
		this.Controls.Add(this.m_ingr5);
		this.Controls.Add(this.m_manuf5);
		this.Controls.Add(this.m_ingr3);
		this.Controls.Add(this.m_manuf3);
		this.Controls.Add(this.m_ingr2);
		this.Controls.Add(this.m_manuf2);
		this.Controls.Add(this.m_ingr1);
		this.Controls.Add(this.m_manuf1);
		this.Name = "RecordEditor";
		this.Size = new System.Drawing.Size(604, 359);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	private MiscCtrl.DataComboBox m_manuf10;
	private MiscCtrl.DataComboBox m_manuf9;
	private MiscCtrl.DataComboBox m_manuf8;
	private MiscCtrl.DataComboBox m_manuf7;
	private MiscCtrl.DataComboBox m_manuf6;
	private MiscCtrl.DataComboBox m_manuf5;
	private MiscCtrl.DataComboBox m_manuf4;
	private MiscCtrl.DataComboBox m_manuf3;
	private MiscCtrl.DataComboBox m_manuf2;
	private MiscCtrl.DataComboBox m_manuf1;
	private System.Windows.Forms.TextBox m_txtProcedure;
	private System.Windows.Forms.TextBox m_txtProcedures;
	private System.Windows.Forms.ToolTip toolTip1;
	private TextDisplayLabel m_ingr12;
	private TextDisplayLabel m_ingr11;
	private TextDisplayLabel m_ingr10;
	private TextDisplayLabel m_ingr9;
	private TextDisplayLabel m_ingr8;
	private TextDisplayLabel m_ingr7;
	private TextDisplayLabel m_ingr6;
	private TextDisplayLabel m_ingr5;
	private TextDisplayLabel m_ingr4;
	private TextDisplayLabel m_ingr3;
	private TextDisplayLabel m_ingr2;
	private TextDisplayLabel m_ingr1;


	#endregion
}
