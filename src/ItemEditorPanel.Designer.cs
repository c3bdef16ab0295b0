partial class ItemEditorPanel {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.NumericUpDown integerUpDown;
    private System.Windows.Forms.DateTimePicker datePicker;
    private DecimalTextBox decimalTextBox;
    private System.Windows.Forms.ComboBox joinComboBox;
    private System.Windows.Forms.Label valueLabel;
    private System.Windows.Forms.ComboBox textComboBox;
    private System.Windows.Forms.ComboBox operatorComboBox;
    private System.Windows.Forms.Label fieldLabel;
    private System.Windows.Forms.ComboBox fieldComboBox;
    private System.Windows.Forms.ListBox rulesListBox;
    private DecimalTextBox amountTextBox;
    private PageSelector pageSelector;
    private ValuePickerControl valuePicker;
    private System.Windows.Forms.ToolTip toolTip;
    private YesNoPicker yesNoPicker;
    private MonthComboPanel monthPanel;
    private System.Windows.Forms.NumericUpDown yearUpDown;
    private ChoiceComboBox choiceComboBox;
    private System.Windows.Forms.ComboBox listComboBox;
    private DecimalTextBox percentTextBox;
    private ImageButton2 addButton;
    private ImageButton2 deleteButton;
    private ImageButton2 updateButton;
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditorPanel));
        this.integerUpDown = new System.Windows.Forms.NumericUpDown();
        this.datePicker = new System.Windows.Forms.DateTimePicker();
        this.joinComboBox = new System.Windows.Forms.ComboBox();
        this.valueLabel = new System.Windows.Forms.Label();
        this.textComboBox = new System.Windows.Forms.ComboBox();
        this.operatorComboBox = new System.Windows.Forms.ComboBox();
        this.fieldLabel = new System.Windows.Forms.Label();
        this.fieldComboBox = new System.Windows.Forms.ComboBox();
        this.rulesListBox = new System.Windows.Forms.ListBox();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.yearUpDown = new System.Windows.Forms.NumericUpDown();
        this.listComboBox = new System.Windows.Forms.ComboBox();
        this.updateButton = new ImageButton2();
        this.deleteButton = new ImageButton2();
        this.addButton = new ImageButton2();
        this.percentTextBox = new DecimalTextBox();
        this.choiceComboBox = new ChoiceComboBox();
        this.monthPanel = new MonthComboPanel();
        this.yesNoPicker = new YesNoPicker();
        this.amountTextBox = new DecimalTextBox();
        this.pageSelector = new PageSelector();
        this.valuePicker = new ValuePickerControl();
        this.decimalTextBox = new DecimalTextBox();
        ((System.ComponentModel.ISupportInitialize)(this.integerUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // integerUpDown
        // 
        this.integerUpDown.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.integerUpDown.Location = new System.Drawing.Point(275, 241);
        this.integerUpDown.Margin = new System.Windows.Forms.Padding(0);
        this.integerUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
        this.integerUpDown.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
        this.integerUpDown.Name = StringTable.GetText(-399861673);
        this.integerUpDown.Size = new System.Drawing.Size(125, 22);
        this.integerUpDown.TabIndex = 136;
        this.integerUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.integerUpDown.ValueChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // datePicker
        // 
        this.datePicker.CalendarForeColor = System.Drawing.Color.Maroon;
        this.datePicker.CustomFormat = StringTable.GetText(-399822859);
        this.datePicker.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.datePicker.Location = new System.Drawing.Point(413, 194);
        this.datePicker.Margin = new System.Windows.Forms.Padding(0);
        this.datePicker.Name = StringTable.GetText(-399861728);
        this.datePicker.Size = new System.Drawing.Size(158, 22);
        this.datePicker.TabIndex = 138;
        this.datePicker.ValueChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // joinComboBox
        // 
        this.joinComboBox.BackColor = System.Drawing.Color.White;
        this.joinComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.joinComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.joinComboBox.ForeColor = System.Drawing.Color.Black;
        this.joinComboBox.FormattingEnabled = true;
        this.joinComboBox.IntegralHeight = false;
        this.joinComboBox.ItemHeight = 14;
        this.joinComboBox.Items.AddRange(new object[] {
            StringTable.GetText(-399833576),
            StringTable.GetText(-399833581)});
        this.joinComboBox.Location = new System.Drawing.Point(0, 15);
        this.joinComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.joinComboBox.Name = StringTable.GetText(-399833737);
        this.joinComboBox.Size = new System.Drawing.Size(40, 22);
        this.joinComboBox.TabIndex = 133;
        this.joinComboBox.TextChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // valueLabel
        // 
        this.valueLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        this.valueLabel.AutoSize = true;
        this.valueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.valueLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.valueLabel.Location = new System.Drawing.Point(410, 0);
        this.valueLabel.Margin = new System.Windows.Forms.Padding(0);
        this.valueLabel.Name = StringTable.GetText(-399861712);
        this.valueLabel.Size = new System.Drawing.Size(300, 14);
        this.valueLabel.TabIndex = 143;
        this.valueLabel.Text = StringTable.GetText(-399833110);
        this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // textComboBox
        // 
        this.textComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.textComboBox.BackColor = System.Drawing.Color.White;
        this.textComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textComboBox.ForeColor = System.Drawing.Color.Black;
        this.textComboBox.FormattingEnabled = true;
        this.textComboBox.IntegralHeight = false;
        this.textComboBox.ItemHeight = 14;
        this.textComboBox.Location = new System.Drawing.Point(129, 241);
        this.textComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.textComboBox.Name = StringTable.GetText(-399861760);
        this.textComboBox.Size = new System.Drawing.Size(130, 22);
        this.textComboBox.TabIndex = 137;
        this.textComboBox.TextChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // operatorComboBox
        // 
        this.operatorComboBox.BackColor = System.Drawing.Color.White;
        this.operatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.operatorComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.operatorComboBox.ForeColor = System.Drawing.Color.Black;
        this.operatorComboBox.FormattingEnabled = true;
        this.operatorComboBox.IntegralHeight = false;
        this.operatorComboBox.ItemHeight = 14;
        this.operatorComboBox.Items.AddRange(new object[] {
            StringTable.GetText(-399813939),
            StringTable.GetText(-399833876)});
        this.operatorComboBox.Location = new System.Drawing.Point(360, 15);
        this.operatorComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.operatorComboBox.Name = StringTable.GetText(-399833714);
        this.operatorComboBox.Size = new System.Drawing.Size(40, 22);
        this.operatorComboBox.TabIndex = 135;
        this.operatorComboBox.TextChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // fieldLabel
        // 
        this.fieldLabel.AutoSize = true;
        this.fieldLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.fieldLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldLabel.Location = new System.Drawing.Point(50, 0);
        this.fieldLabel.Margin = new System.Windows.Forms.Padding(0);
        this.fieldLabel.Name = StringTable.GetText(-399861742);
        this.fieldLabel.Size = new System.Drawing.Size(40, 14);
        this.fieldLabel.TabIndex = 141;
        this.fieldLabel.Text = StringTable.GetText(-399834039);
        this.fieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fieldComboBox
        // 
        this.fieldComboBox.BackColor = System.Drawing.Color.White;
        this.fieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fieldComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.fieldComboBox.ForeColor = System.Drawing.Color.Black;
        this.fieldComboBox.FormattingEnabled = true;
        this.fieldComboBox.IntegralHeight = false;
        this.fieldComboBox.ItemHeight = 14;
        this.fieldComboBox.Items.AddRange(new object[] {
            StringTable.GetText(-399813023),
            StringTable.GetText(-399813004),
            StringTable.GetText(-399813056),
            StringTable.GetText(-399813037)});
        this.fieldComboBox.Location = new System.Drawing.Point(50, 15);
        this.fieldComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.fieldComboBox.Name = StringTable.GetText(-399833991);
        this.fieldComboBox.Size = new System.Drawing.Size(300, 22);
        this.fieldComboBox.TabIndex = 134;
        this.fieldComboBox.SelectedIndexChanged += new System.EventHandler(this.fieldComboBox_SelectedIndexChanged);
        // 
        // rulesListBox
        // 
        this.rulesListBox.BackColor = System.Drawing.Color.White;
        this.rulesListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.rulesListBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rulesListBox.FormattingEnabled = true;
        this.rulesListBox.IntegralHeight = false;
        this.rulesListBox.ItemHeight = 22;
        this.rulesListBox.Location = new System.Drawing.Point(0, 50);
        this.rulesListBox.Name = StringTable.GetText(-399834008);
        this.rulesListBox.Size = new System.Drawing.Size(710, 126);
        this.rulesListBox.TabIndex = 140;
        this.rulesListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.rulesListBox_DrawItem);
        this.rulesListBox.SelectedIndexChanged += new System.EventHandler(this.rulesListBox_SelectedIndexChanged);
        // 
        // yearUpDown
        // 
        this.yearUpDown.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.yearUpDown.Location = new System.Drawing.Point(618, 304);
        this.yearUpDown.Margin = new System.Windows.Forms.Padding(0);
        this.yearUpDown.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
        this.yearUpDown.Minimum = new decimal(new int[] {
            3000,
            0,
            0,
            -2147483648});
        this.yearUpDown.Name = StringTable.GetText(-399861251);
        this.yearUpDown.Size = new System.Drawing.Size(110, 22);
        this.yearUpDown.TabIndex = 235;
        this.yearUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.yearUpDown.ValueChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // listComboBox
        // 
        this.listComboBox.BackColor = System.Drawing.Color.White;
        this.listComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.listComboBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listComboBox.ForeColor = System.Drawing.Color.Black;
        this.listComboBox.FormattingEnabled = true;
        this.listComboBox.IntegralHeight = false;
        this.listComboBox.ItemHeight = 14;
        this.listComboBox.Location = new System.Drawing.Point(129, 279);
        this.listComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.listComboBox.Name = StringTable.GetText(-399861299);
        this.listComboBox.Size = new System.Drawing.Size(130, 22);
        this.listComboBox.TabIndex = 237;
        this.listComboBox.TextChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // updateButton
        // 
        this.updateButton.BackColor = System.Drawing.Color.Transparent;
        this.updateButton.SetBackgroundImage(null);
        this.updateButton.SetChecked(false);
        this.updateButton.SetCheckedImage(null);
        this.updateButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.updateButton.SetDisabledBrightness(-100);
        this.updateButton.SetDrawFocusRectangle(false);
        this.updateButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.updateButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399834073)))));
        this.updateButton.SetNormalBrightness(-20);
        this.updateButton.SetHoverFade(false);
        this.updateButton.SetHoverFadeDuration(700);
        this.updateButton.SetNormalGrayscale(false);
        this.updateButton.SetNormalGrayscaleBrightness(-80);
        this.updateButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.updateButton.SetNormalShadowBrightness(-150);
        this.updateButton.SetNormalShadowDepth(1);
        this.updateButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.updateButton.Location = new System.Drawing.Point(715, 174);
        this.updateButton.Margin = new System.Windows.Forms.Padding(0);
        this.updateButton.Name = StringTable.GetText(-399834061);
        this.updateButton.SetHoverImage(null);
        this.updateButton.SetHoverBrightness(0);
        this.updateButton.SetHoverGrayscale(false);
        this.updateButton.SetHoverGrayscaleBrightness(-80);
        this.updateButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.updateButton.SetHoverShadowBrightness(-150);
        this.updateButton.SetHoverShadowDepth(1);
        this.updateButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.updateButton.SetPressedImage(null);
        this.updateButton.SetPressedBrightness(0);
        this.updateButton.SetPressedGrayscale(false);
        this.updateButton.SetPressedGrayscaleBrightness(-80);
        this.updateButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.updateButton.SetPressedShadowBrightness(-150);
        this.updateButton.SetPressedShadowDepth(0);
        this.updateButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.updateButton.SetOverlayImage(null);
        this.updateButton.SetOverlayBlink(false);
        this.updateButton.SetOverlayBlinkInterval(700);
        this.updateButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.updateButton.SetShowText(true);
        this.updateButton.Size = new System.Drawing.Size(20, 20);
        this.updateButton.SetStretchImage(false);
        this.updateButton.TabIndex = 242;
        this.updateButton.TabStop = false;
        this.updateButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.updateButton.SetTextBlink(false);
        this.updateButton.SetTextBlinkInterval(700);
        this.updateButton.SetTextColor(System.Drawing.Color.Black);
        this.updateButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.updateButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.updateButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.updateButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.updateButton.SetTextShadowOffset(1);
        this.updateButton.SetTextShadowEnabled(true);
        this.updateButton.SetBadgeColor(System.Drawing.Color.Red);
        this.updateButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.updateButton.SetBadgeShadowOffset(1);
        this.updateButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.updateButton, StringTable.GetText(-399861285));
        this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.BackColor = System.Drawing.Color.Transparent;
        this.deleteButton.SetBackgroundImage(null);
        this.deleteButton.SetChecked(false);
        this.deleteButton.SetCheckedImage(null);
        this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.deleteButton.SetDisabledBrightness(-100);
        this.deleteButton.SetDrawFocusRectangle(false);
        this.deleteButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399812024)))));
        this.deleteButton.SetNormalBrightness(-20);
        this.deleteButton.SetHoverFade(false);
        this.deleteButton.SetHoverFadeDuration(700);
        this.deleteButton.SetNormalGrayscale(false);
        this.deleteButton.SetNormalGrayscaleBrightness(-80);
        this.deleteButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.deleteButton.SetNormalShadowBrightness(-150);
        this.deleteButton.SetNormalShadowDepth(1);
        this.deleteButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.deleteButton.Location = new System.Drawing.Point(715, 194);
        this.deleteButton.Margin = new System.Windows.Forms.Padding(0);
        this.deleteButton.Name = StringTable.GetText(-399812015);
        this.deleteButton.SetHoverImage(null);
        this.deleteButton.SetHoverBrightness(0);
        this.deleteButton.SetHoverGrayscale(false);
        this.deleteButton.SetHoverGrayscaleBrightness(-80);
        this.deleteButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.deleteButton.SetHoverShadowBrightness(-150);
        this.deleteButton.SetHoverShadowDepth(1);
        this.deleteButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.deleteButton.SetPressedImage(null);
        this.deleteButton.SetPressedBrightness(0);
        this.deleteButton.SetPressedGrayscale(false);
        this.deleteButton.SetPressedGrayscaleBrightness(-80);
        this.deleteButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.deleteButton.SetPressedShadowBrightness(-150);
        this.deleteButton.SetPressedShadowDepth(0);
        this.deleteButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.deleteButton.SetOverlayImage(null);
        this.deleteButton.SetOverlayBlink(false);
        this.deleteButton.SetOverlayBlinkInterval(700);
        this.deleteButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.deleteButton.SetShowText(true);
        this.deleteButton.Size = new System.Drawing.Size(20, 20);
        this.deleteButton.SetStretchImage(false);
        this.deleteButton.TabIndex = 240;
        this.deleteButton.TabStop = false;
        this.deleteButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.deleteButton.SetTextBlink(false);
        this.deleteButton.SetTextBlinkInterval(700);
        this.deleteButton.SetTextColor(System.Drawing.Color.Black);
        this.deleteButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.deleteButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.deleteButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.deleteButton.SetTextShadowOffset(1);
        this.deleteButton.SetTextShadowEnabled(true);
        this.deleteButton.SetBadgeColor(System.Drawing.Color.Red);
        this.deleteButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.deleteButton.SetBadgeShadowOffset(1);
        this.deleteButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.deleteButton, StringTable.GetText(-399861323));
        this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
        // 
        // addButton
        // 
        this.addButton.BackColor = System.Drawing.Color.Transparent;
        this.addButton.SetBackgroundImage(null);
        this.addButton.SetChecked(false);
        this.addButton.SetCheckedImage(null);
        this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.addButton.SetDisabledBrightness(-100);
        this.addButton.SetDrawFocusRectangle(false);
        this.addButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addButton.SetNormalImage(((System.Drawing.Bitmap)(resources.GetObject(StringTable.GetText(-399811587)))));
        this.addButton.SetNormalBrightness(-20);
        this.addButton.SetHoverFade(false);
        this.addButton.SetHoverFadeDuration(700);
        this.addButton.SetNormalGrayscale(false);
        this.addButton.SetNormalGrayscaleBrightness(-80);
        this.addButton.SetNormalImageOffset(new System.Drawing.Point(1, 3));
        this.addButton.SetNormalShadowBrightness(-150);
        this.addButton.SetNormalShadowDepth(1);
        this.addButton.SetNormalImageSize(new System.Drawing.Size(-1, -1));
        this.addButton.Location = new System.Drawing.Point(715, 154);
        this.addButton.Margin = new System.Windows.Forms.Padding(0);
        this.addButton.Name = StringTable.GetText(-399811639);
        this.addButton.SetHoverImage(null);
        this.addButton.SetHoverBrightness(0);
        this.addButton.SetHoverGrayscale(false);
        this.addButton.SetHoverGrayscaleBrightness(-80);
        this.addButton.SetHoverImageOffset(new System.Drawing.Point(0, 2));
        this.addButton.SetHoverShadowBrightness(-150);
        this.addButton.SetHoverShadowDepth(1);
        this.addButton.SetHoverImageSize(new System.Drawing.Size(-1, -1));
        this.addButton.SetPressedImage(null);
        this.addButton.SetPressedBrightness(0);
        this.addButton.SetPressedGrayscale(false);
        this.addButton.SetPressedGrayscaleBrightness(-80);
        this.addButton.SetPressedImageOffset(new System.Drawing.Point(1, 3));
        this.addButton.SetPressedShadowBrightness(-150);
        this.addButton.SetPressedShadowDepth(0);
        this.addButton.SetPressedImageSize(new System.Drawing.Size(-1, -1));
        this.addButton.SetOverlayImage(null);
        this.addButton.SetOverlayBlink(false);
        this.addButton.SetOverlayBlinkInterval(700);
        this.addButton.SetOverlayBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.addButton.SetShowText(true);
        this.addButton.Size = new System.Drawing.Size(20, 20);
        this.addButton.SetStretchImage(false);
        this.addButton.TabIndex = 239;
        this.addButton.TabStop = false;
        this.addButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.addButton.SetTextBlink(false);
        this.addButton.SetTextBlinkInterval(700);
        this.addButton.SetTextColor(System.Drawing.Color.Black);
        this.addButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8F, System.Drawing.FontStyle.Bold));
        this.addButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.addButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.addButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.addButton.SetTextShadowOffset(1);
        this.addButton.SetTextShadowEnabled(true);
        this.addButton.SetBadgeColor(System.Drawing.Color.Red);
        this.addButton.SetBadgeShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.addButton.SetBadgeShadowOffset(1);
        this.addButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.addButton, StringTable.GetText(-399861352));
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // percentTextBox
        // 
        this.percentTextBox.SetAllowNegative(false);
        this.percentTextBox.AcceptsTab = true;
        this.percentTextBox.SetDecimalPlaces(2);
        this.percentTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.percentTextBox.SetIncrement(new decimal(new int[] {
            1,
            0,
            0,
            0}));
        this.percentTextBox.Location = new System.Drawing.Point(22, 279);
        this.percentTextBox.SetMaximum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.percentTextBox.SetMinimum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.percentTextBox.SetMinusAllowed(false);
        this.percentTextBox.Name = StringTable.GetText(-399861408);
        this.percentTextBox.Size = new System.Drawing.Size(92, 22);
        this.percentTextBox.SetSuffix(StringTable.GetText(-399861427));
        this.percentTextBox.TabIndex = 238;
        this.percentTextBox.SetThousandsSeparator(StringTable.GetText(-399861436));
        this.percentTextBox.SetUseGrouping(false);
        this.percentTextBox.SetValue(new decimal(new int[] {
            0,
            0,
            0,
            131072}));
        // 
        // choiceComboBox
        // 
        this.choiceComboBox.SetListMode(ChoiceComboBox.ListMode.Standard);
        this.choiceComboBox.SetComboDrawMode(System.Windows.Forms.DrawMode.Normal);
        this.choiceComboBox.SetComboDropDownStyle(System.Windows.Forms.ComboBoxStyle.DropDown);
        this.choiceComboBox.SetComboFlatStyle(System.Windows.Forms.FlatStyle.Standard);
        this.choiceComboBox.SetComboFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.choiceComboBox.SetComboItemHeight(14);
        this.choiceComboBox.SetDisplayMember(StringTable.GetText(-399861413));
        this.choiceComboBox.ForeColor = System.Drawing.Color.Black;
        this.choiceComboBox.SetHasBlankItem(true);
        this.choiceComboBox.SetInitialText(string.Empty);
        this.choiceComboBox.SetSortMode(ChoiceComboBox.SortMode.Ascending);
        this.choiceComboBox.SetLabelText(StringTable.GetText(-399861468));
        this.choiceComboBox.Location = new System.Drawing.Point(618, 274);
        this.choiceComboBox.SetMaxVisibleItems(4);
        this.choiceComboBox.SetFirstValue(1);
        this.choiceComboBox.Name = StringTable.GetText(-399861456);
        this.choiceComboBox.SetComboReadOnly(false);
        this.choiceComboBox.SetCaptionFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.choiceComboBox.SetShowCaption(true);
        this.choiceComboBox.Size = new System.Drawing.Size(110, 27);
        this.choiceComboBox.TabIndex = 236;
        this.choiceComboBox.Tag = StringTable.GetText(-399890386);
        this.choiceComboBox.SetToolTipText(string.Empty);
        this.choiceComboBox.SetSelectedValue(1);
        this.choiceComboBox.SetValueMember(StringTable.GetText(-399861475));
        this.choiceComboBox.AddValueChanged(new ChoiceComboBox.ValueChangedHandler(this.editor_ValueChanged));
        // 
        // monthPanel
        // 
        this.monthPanel.SetIncludeBlankItem(true);
        this.monthPanel.SetComboDrawMode(System.Windows.Forms.DrawMode.OwnerDrawFixed);
        this.monthPanel.SetComboDropDownStyle(System.Windows.Forms.ComboBoxStyle.DropDownList);
        this.monthPanel.SetComboFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.monthPanel.SetComboItemHeight(16);
        this.monthPanel.Location = new System.Drawing.Point(618, 244);
        this.monthPanel.Name = StringTable.GetText(-399861487);
        this.monthPanel.SetComboReadOnly(false);
        this.monthPanel.Size = new System.Drawing.Size(110, 30);
        this.monthPanel.TabIndex = 234;
        this.monthPanel.SetCaption(StringTable.GetText(-399860000));
        this.monthPanel.SetCaptionVisible(false);
        this.monthPanel.SetSelectedValue(0);
        this.monthPanel.AddSelectionChangedHandler(new System.EventHandler(this.editor_ValueChanged));
        // 
        // yesNoPicker
        // 
        this.yesNoPicker.DrawStyle(YesNoPicker.DrawStyle2.Standard);
        this.yesNoPicker.IsYes(false);
        this.yesNoPicker.ItemDrawMode(System.Windows.Forms.DrawMode.Normal);
        this.yesNoPicker.ComboFlatStyle(System.Windows.Forms.FlatStyle.Standard);
        this.yesNoPicker.TextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F));
        this.yesNoPicker.OptionItemHeight(14);
        this.yesNoPicker.Location = new System.Drawing.Point(454, 244);
        this.yesNoPicker.Name = StringTable.GetText(-399859979);
        this.yesNoPicker.TextMode(false);
        this.yesNoPicker.HasNoneItem(false);
        this.yesNoPicker.Size = new System.Drawing.Size(145, 27);
        this.yesNoPicker.TabIndex = 233;
        this.yesNoPicker.Caption(StringTable.GetText(-399814215));
        this.yesNoPicker.ShowCaption(false);
        this.yesNoPicker.SelectedAnswer(YesNoConverter.Item.None);
        this.yesNoPicker.AddValueChanged(new YesNoPicker.ValueChangedHandler(this.editor_ValueChanged));
        // 
        // amountTextBox
        // 
        this.amountTextBox.SetAllowNegative(false);
        this.amountTextBox.AcceptsTab = true;
        this.amountTextBox.SetDecimalPlaces(2);
        this.amountTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountTextBox.SetIncrement(new decimal(new int[] {
            1,
            0,
            0,
            0}));
        this.amountTextBox.Location = new System.Drawing.Point(22, 194);
        this.amountTextBox.SetMaximum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.amountTextBox.SetMinimum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.amountTextBox.SetMinusAllowed(false);
        this.amountTextBox.Name = StringTable.GetText(-399860027);
        this.amountTextBox.Size = new System.Drawing.Size(92, 22);
        this.amountTextBox.SetSuffix(string.Empty);
        this.amountTextBox.TabIndex = 147;
        this.amountTextBox.SetThousandsSeparator(StringTable.GetText(-399879651));
        this.amountTextBox.SetUseGrouping(false);
        this.amountTextBox.SetValue(new decimal(new int[] {
            0,
            0,
            0,
            131072}));
        this.amountTextBox.TextChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // pageSelector
        // 
        this.pageSelector.BackColor = System.Drawing.Color.Transparent;
        this.pageSelector.DisplayText(string.Empty);
        this.pageSelector.PageIndex(-1);
        this.pageSelector.Location = new System.Drawing.Point(129, 196);
        this.pageSelector.Name = StringTable.GetText(-399860015);
        this.pageSelector.Size = new System.Drawing.Size(130, 20);
        this.pageSelector.TabIndex = 232;
        this.pageSelector.Caption(StringTable.GetText(-399879526));
        this.pageSelector.ShowCaption(false);
        this.pageSelector.AddValueChanged(new PageSelector.ValueChangedHandler(this.editor_ValueChanged));
        // 
        // valuePicker
        // 
        this.valuePicker.BackColor = System.Drawing.Color.Transparent;
        this.valuePicker.SetValue(string.Empty);
        this.valuePicker.SetSelectedIndex(-1);
        this.valuePicker.Location = new System.Drawing.Point(275, 196);
        this.valuePicker.Name = StringTable.GetText(-399860035);
        this.valuePicker.Size = new System.Drawing.Size(125, 20);
        this.valuePicker.TabIndex = 231;
        this.valuePicker.SetCaption(StringTable.GetText(-399879602));
        this.valuePicker.SetCaptionVisible(false);
        this.valuePicker.AddValueChanged(new ValuePickerControl.ValueChangedHandler(this.editor_ValueChanged));
        // 
        // decimalTextBox
        // 
        this.decimalTextBox.SetAllowNegative(false);
        this.decimalTextBox.AcceptsTab = true;
        this.decimalTextBox.SetDecimalPlaces(2);
        this.decimalTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.decimalTextBox.SetIncrement(new decimal(new int[] {
            1,
            0,
            0,
            0}));
        this.decimalTextBox.Location = new System.Drawing.Point(22, 239);
        this.decimalTextBox.SetMaximum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.decimalTextBox.SetMinimum(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.decimalTextBox.SetMinusAllowed(false);
        this.decimalTextBox.Name = StringTable.GetText(-399860087);
        this.decimalTextBox.Size = new System.Drawing.Size(92, 22);
        this.decimalTextBox.SetSuffix(string.Empty);
        this.decimalTextBox.TabIndex = 139;
        this.decimalTextBox.SetThousandsSeparator(StringTable.GetText(-399879651));
        this.decimalTextBox.SetUseGrouping(false);
        this.decimalTextBox.SetValue(new decimal(new int[] {
            0,
            0,
            0,
            131072}));
        this.decimalTextBox.TextChanged += new System.EventHandler(this.editor_ValueChanged);
        // 
        // ItemEditorPanel
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.Controls.Add(this.updateButton);
        this.Controls.Add(this.deleteButton);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.percentTextBox);
        this.Controls.Add(this.listComboBox);
        this.Controls.Add(this.choiceComboBox);
        this.Controls.Add(this.yearUpDown);
        this.Controls.Add(this.monthPanel);
        this.Controls.Add(this.yesNoPicker);
        this.Controls.Add(this.joinComboBox);
        this.Controls.Add(this.valueLabel);
        this.Controls.Add(this.operatorComboBox);
        this.Controls.Add(this.fieldLabel);
        this.Controls.Add(this.fieldComboBox);
        this.Controls.Add(this.amountTextBox);
        this.Controls.Add(this.pageSelector);
        this.Controls.Add(this.valuePicker);
        this.Controls.Add(this.decimalTextBox);
        this.Controls.Add(this.textComboBox);
        this.Controls.Add(this.integerUpDown);
        this.Controls.Add(this.datePicker);
        this.Controls.Add(this.rulesListBox);
        this.Name = StringTable.GetText(-399818100);
        this.Size = new System.Drawing.Size(745, 341);
        this.Load += new System.EventHandler(this.ItemEditorPanel_Load);
        this.Resize += new System.EventHandler(this.ItemEditorPanel_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.integerUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
