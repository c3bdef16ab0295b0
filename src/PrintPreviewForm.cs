/*
 * A WinForms dialog that loads a FastReport report file, shows it in an embedded preview control,
 * and drives that control from its own toolbar: print, find, page setup, watermark editing, page
 * navigation and export to PDF, RTF, Excel 2007 or HTML. InitializeComponent builds the report,
 * the preview control and the toolbar, and the Shown event then calls LoadReport, so loading
 * depends on those objects already existing. Page labels are refreshed only from the preview
 * control's PageChanged event. Printing and every export first run the same edition, license and
 * template check, which may put a specimen watermark on the report before output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Data.SQLite;
using FastReport;


public sealed class PrintPreviewForm: System.Windows.Forms.Form
{
    

    #region Private Fields

    public System.Windows.Forms.DataVisualization.Charting.Chart ReportChart;

    private System.Xml.XmlTextReader xmlReader;

    private System.Data.DataSet reportDataSet;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Surface the report renders into once LoadReport assigns it to report.Preview; its built-in
    /// toolbar is hidden, so the toolbar handlers below call its methods directly.
    /// </summary>
    private FastReport.Preview.PreviewControl previewControl;

    private System.Windows.Forms.Button generateButton;

    /// <summary>
    /// Created in InitializeComponent with a resource string from the form's resources; LoadReport
    /// then loads a file into this same object.
    /// </summary>
    private FastReport.Report report;

    /// <summary>
    /// Holds the designer, preview and report settings and the DatabaseLogin hook wired in
    /// InitializeComponent.
    /// </summary>
    private FastReport.EnvironmentSettings environmentSettings;

    private System.Windows.Forms.ToolStrip toolStrip;

    private System.Windows.Forms.ToolStripButton printButton;

    private System.Windows.Forms.ToolStripDropDownButton exportDropDownButton;

    private System.Windows.Forms.ToolStripMenuItem pdfMenuItem;

    private System.Windows.Forms.ToolStripButton findButton;

    private System.Windows.Forms.ToolStripButton setupButton;

    private System.Windows.Forms.ToolStripButton watermarkButton;

    private System.Windows.Forms.ToolStripSeparator separator2;

    private System.Windows.Forms.ToolStripButton firstPageButton;

    private System.Windows.Forms.ToolStripButton priorPageButton;

    private System.Windows.Forms.ToolStripTextBox pageNumberTextBox;

    private System.Windows.Forms.ToolStripLabel totalPagesLabel;

    private System.Windows.Forms.ToolStripButton nextPageButton;

    private System.Windows.Forms.ToolStripButton lastPageButton;

    private System.Windows.Forms.ToolStripMenuItem rtfMenuItem;

    private System.Windows.Forms.ToolStripMenuItem excelMenuItem;

    private System.Windows.Forms.ToolStripMenuItem htmlMenuItem;

    private System.Windows.Forms.ToolStripSeparator separator1;

    private System.Windows.Forms.ToolStripSeparator separator3;

    /// <summary>
    /// Its text decides whether generateButton does anything; it gets focus after the report is
    /// shown.
    /// </summary>
    private System.Windows.Forms.TextBox bookingIdTextBox;

    /// <summary>
    /// Public and hidden by default; its Visible flag also decides whether
    /// environmentSettings_DatabaseLogin supplies a connection string.
    /// </summary>
    public System.Windows.Forms.ToolStripButton loginButton;

    private System.ComponentModel.BackgroundWorker backgroundWorker;

    #endregion
    
    public string ReportTitle = string.Empty;
    public string ReportFolder = string.Empty;
    public string ReportFileName = string.Empty;

    // global xml document
    private XmlDocument xmlDocument = new XmlDocument();

    // global dataset
    private DataSet dataSet = new DataSet();

    // database
    private SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(string.Empty, DatabaseHelper.ConnectionHolder.Connection);

    #region Construction and Destruction

    private void PrintPreviewForm_Load(object sender, System.EventArgs e)
    {
    }
    
    public PrintPreviewForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Passed to IsRestrictedTemplate by the print handler and by each export handler.
    /// </summary>
    private string templateName = string.Empty;
    private string reportKey = string.Empty;
    /// <summary>
    /// Loading runs on Shown rather than Load, so the form and the docked preview control are
    /// already on screen when the report is rendered and zoomed.
    /// </summary>
    private void PrintPreviewForm_Shown(object sender, System.EventArgs e)
    {
        LoadReport();
    }
    
    // for the first time load
    public void LoadReport()
    {
        
        // The path is a plain concatenation with no separator added, so either the folder value
        // must end with one or the table string must begin with one.
        report.Load(PathService.GetExportFolder() + StringTable.GetText(-399827881));
        report.FindObject(StringTable.GetText(-399827929));
        report.TextQuality = FastReport.TextQuality.ClearType;
        // This name becomes the start of the default file name offered by every export dialog.
        report.ReportInfo.Name = StringTable.GetText(-399827915);
        // The preview control must be assigned before Show so the report renders into this form
        // rather than a separate preview window.
        report.Preview = previewControl;
        report.Show();
        previewControl.ZoomWholePage();
        bookingIdTextBox.Focus();
    }

    void Generate()
    {
    }

    private void generateButton_Click(object sender, System.EventArgs e)
    {
        // String == is an exact, case-sensitive ordinal comparison, so only a precise match with
        // the table string runs Generate.
        if (bookingIdTextBox.Text == StringTable.GetText(-399810404))
        {
            Generate();
        }
    }

    /// <summary>
    /// Unlike generateButton_Click, this calls Generate with no check of the booking text.
    /// </summary>
    private void loginButton_Click(object sender, System.EventArgs e)
    {
        Generate();
    }

    #endregion

    #region Report

    // pagenumber
    private void UpdatePageInfo()
    {
        // The label is a table prefix followed by the count; with 12 pages it reads that prefix
        // then "12".
        totalPagesLabel.Text = StringTable.GetText(-399827943) + previewControl.PageCount.ToString();
        pageNumberTextBox.Text = previewControl.PageNo.ToString();
    }

    // print
    private void printButton_Click(object sender, System.EventArgs e)
    {
        // && short-circuits, so LicenseCheck.CanRun runs only for the shareware edition and
        // IsRestrictedTemplate only when CanRun returns true; the watermark is applied to the
        // report before the preview control prints.
        if (AppInfo.Edition == LicenseType.Shareware && LicenseCheck.CanRun() && ReportDialogs.ReservedSlot.IsRestrictedTemplate(templateName))
        {
            ReportDialogs.ApplySpecimenWatermark(report);
        }
        previewControl.Print();
    }

    // find
    private void findButton_Click(object sender, System.EventArgs e)
    {
        // Find, page setup and watermark editing are delegated to the preview control's own
        // dialogs.
        previewControl.Find();
    }

    // pageset
    private void setupButton_Click(object sender, System.EventArgs e)
    {
        previewControl.PageSetup();
    }

    // watermark
    private void watermarkButton_Click(object sender, System.EventArgs e)
    {
        previewControl.EditWatermark();
    }

    // first
    private void firstPageButton_Click(object sender, System.EventArgs e)
    {
        previewControl.First();
    }

    // prior
    private void priorPageButton_Click(object sender, System.EventArgs e)
    {
        previewControl.Prior();
    }

    // next
    private void nextPageButton_Click(object sender, System.EventArgs e)
    {
        previewControl.Next();
    }

    // last
    private void lastPageButton_Click(object sender, System.EventArgs e)
    {
        previewControl.Last();
    }

    // export to pdf
    private void pdfMenuItem_Click(object sender, System.EventArgs e)
    {

        // The default file name is the report name, a table separator string and this extension.
        string extension = StringTable.GetText(-399827475);
      
        // The export options dialog comes first and the save dialog second; cancelling either
        // leaves nothing written, and the using block disposes the exporter afterwards.
        using (FastReport.Export.ExportBase export = new FastReport.Export.Pdf.PDFExport())
        {
            if (export.ShowDialog() == true)
            {
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {


                    saveDialog.Title = StringTable.GetText(-399827481);
                    saveDialog.Filter = StringTable.GetText(-399827512);
                    saveDialog.FileName = report.ReportInfo.Name + StringTable.GetText(-399803059) + extension;

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Lets pending paint messages run so the closed save dialog is cleared
                        // from the screen before the export runs on the UI thread.
                        Application.DoEvents();
                        // The same check as printing is repeated here, just before export, so the
                        // watermark is in place before the file is written.
                        if (AppInfo.Edition == LicenseType.Shareware && LicenseCheck.CanRun() && ReportDialogs.ReservedSlot.IsRestrictedTemplate(templateName))
                        {
                            ReportDialogs.ApplySpecimenWatermark(report);
                        }
                        report.Export(export, saveDialog.FileName);
                    }
                }
            }

        }

    }

    // export to rtf
    private void rtfMenuItem_Click(object sender, System.EventArgs e)
    {

        // The RTF, Excel and HTML handlers follow the PDF handler step for step, differing only in
        // exporter class, extension and filter strings.
        string extension = StringTable.GetText(-399827542);

        using (FastReport.Export.ExportBase export = new FastReport.Export.RichText.RTFExport())
        {
            if (export.ShowDialog() == true)
            {
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {

                    saveDialog.Title = StringTable.GetText(-399827481);
                    saveDialog.Filter = StringTable.GetText(-399827524);
                    saveDialog.FileName = report.ReportInfo.Name + StringTable.GetText(-399803059) + extension;

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if (AppInfo.Edition == LicenseType.Shareware && LicenseCheck.CanRun() && ReportDialogs.ReservedSlot.IsRestrictedTemplate(templateName))
                        {
                            ReportDialogs.ApplySpecimenWatermark(report);
                        }
                        report.Export(export, saveDialog.FileName);
                    }
                }
            }
        }
    }

    // export to xls
    private void excelMenuItem_Click(object sender, System.EventArgs e)
    {
        string extension = StringTable.GetText(-399827554);
        using (FastReport.Export.ExportBase export = new FastReport.Export.OoXML.Excel2007Export())
        {
            if (export.ShowDialog() == true)
            {
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {

                    saveDialog.Title = StringTable.GetText(-399827481);
                    saveDialog.Filter = StringTable.GetText(-399827565);
                    saveDialog.FileName = report.ReportInfo.Name + StringTable.GetText(-399803059) + extension;

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if (AppInfo.Edition == LicenseType.Shareware && LicenseCheck.CanRun() && ReportDialogs.ReservedSlot.IsRestrictedTemplate(templateName))
                        {
                            ReportDialogs.ApplySpecimenWatermark(report);
                        }
                        report.Export(export, saveDialog.FileName);
                    }
                }
            }
        }
    }

    // export to html
    private void htmlMenuItem_Click(object sender, System.EventArgs e)
    {
        string extension = StringTable.GetText(-399827597);
        using (FastReport.Export.ExportBase export = new FastReport.Export.Html.HTMLExport())
        {
            if (export.ShowDialog() == true)
            {
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {

                    saveDialog.Title = StringTable.GetText(-399827481);
                    saveDialog.Filter = StringTable.GetText(-399827643);
                    saveDialog.FileName = report.ReportInfo.Name + StringTable.GetText(-399803059) + extension;

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if (AppInfo.Edition == LicenseType.Shareware && LicenseCheck.CanRun() && ReportDialogs.ReservedSlot.IsRestrictedTemplate(templateName))
                        {
                            ReportDialogs.ApplySpecimenWatermark(report);
                        }
                        report.Export(export, saveDialog.FileName);
                    }
                }
            }
        }
        
    }

    // number only
    private void pageNumberTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Returning leaves e.Handled false, so the text box inserts the character.
        if (char.IsNumber(e.KeyChar)) return;  // Numeric input of any kind [0-9] will be appended in the text box.
    
        // Control keys such as Backspace fall through to default handling after the Enter check.
        if (char.IsControl(e.KeyChar))        // Check for control keys.
        {
            if (e.KeyChar == (char)13)        // When Enter key is pressed, the report jumps to the given page.
            {
                // Text that is not an integer is left as is and the page does not change.
                if(StringHelper.IsInteger(pageNumberTextBox.Text))
                {
                    int page = Convert.ToInt32(pageNumberTextBox.Text);
                    // Clamps into range: with 12 pages, "0" becomes page 1 and "25" becomes page
                    // 12.
                    if (page == 0) page = 1;                        
                    if (page > previewControl.PageCount)       page = previewControl.PageCount;

                    // Setting PageNo moves the preview to that page.
                    previewControl.PageNo = page;                    

                    // The box is rewritten only when clamping changed the value, e.g. "25" is
                    // replaced by "12".
                    if (page != Convert.ToInt32(pageNumberTextBox.Text))                    
                        pageNumberTextBox.Text = page.ToString();
                }
            }
            e.Handled = false;
            return;
        }

        // Any other key, such as a letter or punctuation, is swallowed and never reaches the text
        // box.
        e.Handled = true;                     // Rest all ignored.
    }

    private void previewControl_Click(object sender, System.EventArgs e)
    {
    }

    // page changed
    private void previewControl_PageChanged(object sender, System.EventArgs e)
    {
        // The only place where the page label and page box are refreshed.
        UpdatePageInfo();
    }

    #endregion

    #region fr

    private void environmentSettings_DatabaseLogin(object sender, DatabaseLoginEventArgs e)
    {
        // With loginButton hidden, as InitializeComponent leaves it, the event's connection string
        // is left unchanged.
        if (loginButton.Visible)
        {
            // The connection string is a table prefix joined directly to the mode path.
            e.ConnectionString = StringTable.GetText(-399827668) + AppPaths.GetModePath();

        }
    }

    #endregion
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only on an explicit Dispose and only when the container exists; base.Dispose then
        // releases the form's child controls.
        if (disposing && (components != null))
            components.Dispose();
        
        
        base.Dispose(disposing);
    }

    #region Designer

    /// <summary>
    /// Builds every control and the FastReport settings: the report is wrapped in
    /// BeginInit/EndInit, the preview control fills the area below the 25-pixel toolbar with its
    /// own toolbar hidden, control names and texts come from StringTable, and all event handlers
    /// are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm));
        FastReport.Design.DesignerSettings designerSettings = new FastReport.Design.DesignerSettings();
        FastReport.Design.DesignerRestrictions designerRestrictions = new FastReport.Design.DesignerRestrictions();
        FastReport.Export.Email.EmailSettings emailSettings = new FastReport.Export.Email.EmailSettings();
        FastReport.PreviewSettings previewSettings = new FastReport.PreviewSettings();
        FastReport.ReportSettings reportSettings = new FastReport.ReportSettings();
        this.previewControl = new FastReport.Preview.PreviewControl();
        this.generateButton = new System.Windows.Forms.Button();
        this.report = new FastReport.Report();
        this.environmentSettings = new FastReport.EnvironmentSettings();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.separator1 = new System.Windows.Forms.ToolStripSeparator();
        this.findButton = new System.Windows.Forms.ToolStripButton();
        this.setupButton = new System.Windows.Forms.ToolStripButton();
        this.watermarkButton = new System.Windows.Forms.ToolStripButton();
        this.separator2 = new System.Windows.Forms.ToolStripSeparator();
        this.firstPageButton = new System.Windows.Forms.ToolStripButton();
        this.priorPageButton = new System.Windows.Forms.ToolStripButton();
        this.pageNumberTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.totalPagesLabel = new System.Windows.Forms.ToolStripLabel();
        this.nextPageButton = new System.Windows.Forms.ToolStripButton();
        this.lastPageButton = new System.Windows.Forms.ToolStripButton();
        this.separator3 = new System.Windows.Forms.ToolStripSeparator();
        this.exportDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
        this.pdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rtfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.excelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.htmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.loginButton = new System.Windows.Forms.ToolStripButton();
        this.bookingIdTextBox = new System.Windows.Forms.TextBox();
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
        this.toolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // previewControl
        // 
        this.previewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
        this.previewControl.Buttons = FastReport.PreviewButtons.Print
        | FastReport.PreviewButtons.Save
        | FastReport.PreviewButtons.Find
        | FastReport.PreviewButtons.Zoom
        | FastReport.PreviewButtons.PageSetup
        | FastReport.PreviewButtons.Watermark
        | FastReport.PreviewButtons.Navigator;
        this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewControl.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.previewControl.Location = new System.Drawing.Point(0, 25);
        this.previewControl.Name = StringTable.GetText(-399827655);
        this.previewControl.Size = new System.Drawing.Size(984, 639);
        this.previewControl.TabIndex = 7;
        this.previewControl.ToolbarVisible = false;
        this.previewControl.UIStyle = FastReport.Utils.UIStyle.Office2010Silver;
        this.previewControl.Click += new System.EventHandler(this.previewControl_Click);
        this.previewControl.PageChanged += new System.EventHandler(this.previewControl_PageChanged);
        // 
        // generateButton
        // 
        this.generateButton.Location = new System.Drawing.Point(592, 187);
        this.generateButton.Name = StringTable.GetText(-399806254);
        this.generateButton.Size = new System.Drawing.Size(101, 21);
        this.generateButton.TabIndex = 1;
        this.generateButton.Text = StringTable.GetText(-399806254);
        this.generateButton.UseVisualStyleBackColor = true;
        this.generateButton.Click += new System.EventHandler(this.generateButton_Click);
        // 
        // report
        // 
        this.report.ReportResourceString = resources.GetString(StringTable.GetText(-399827706));
        designerSettings.ApplicationConnection = null;
        designerSettings.DefaultFont = new System.Drawing.Font(StringTable.GetText(-399803699), 10F);
        designerSettings.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText(-399830301))));
        designerSettings.Restrictions = designerRestrictions;
        designerSettings.Text = StringTable.GetText(-399830330);
        this.environmentSettings.DesignerSettings = designerSettings;
        emailSettings.Address = string.Empty;
        emailSettings.Host = string.Empty;
        emailSettings.MessageTemplate = string.Empty;
        emailSettings.Name = string.Empty;
        emailSettings.Password = string.Empty;
        emailSettings.UserName = string.Empty;
        this.environmentSettings.EmailSettings = emailSettings;
        previewSettings.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText(-399830365))));
        previewSettings.ShowInTaskbar = true;
        previewSettings.Text = string.Empty;
        this.environmentSettings.PreviewSettings = previewSettings;
        reportSettings.ShowProgress = false;
        this.environmentSettings.ReportSettings = reportSettings;
        this.environmentSettings.UIStyle = FastReport.Utils.UIStyle.Office2010Silver;
        this.environmentSettings.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(this.environmentSettings_DatabaseLogin);
        // 
        // toolStrip
        // 
        this.toolStrip.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.printButton,
        this.separator1,
        this.findButton,
        this.setupButton,
        this.watermarkButton,
        this.separator2,
        this.firstPageButton,
        this.priorPageButton,
        this.pageNumberTextBox,
        this.totalPagesLabel,
        this.nextPageButton,
        this.lastPageButton,
        this.separator3,
        this.exportDropDownButton,
        this.loginButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = StringTable.GetText(-399830393);
        this.toolStrip.Size = new System.Drawing.Size(984, 25);
        this.toolStrip.TabIndex = 45;
        this.toolStrip.Text = StringTable.GetText(-399830393);
        // 
        // printButton
        // 
        this.printButton.AutoToolTip = false;
        this.printButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399822094))));
        this.printButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.printButton.Name = StringTable.GetText(-399822120);
        this.printButton.Size = new System.Drawing.Size(70, 22);
        this.printButton.Text = StringTable.GetText(-399830378);
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // separator1
        // 
        this.separator1.Name = StringTable.GetText(-399830426);
        this.separator1.Size = new System.Drawing.Size(6, 25);
        // 
        // findButton
        // 
        this.findButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.findButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830456))));
        this.findButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.findButton.Name = StringTable.GetText(-399830447);
        this.findButton.Size = new System.Drawing.Size(23, 22);
        this.findButton.ToolTipText = StringTable.GetText(-399830496);
        this.findButton.Click += new System.EventHandler(this.findButton_Click);
        // 
        // setupButton
        // 
        this.setupButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.setupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830479))));
        this.setupButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.setupButton.Name = StringTable.GetText(-399830497);
        this.setupButton.Size = new System.Drawing.Size(23, 22);
        this.setupButton.ToolTipText = StringTable.GetText(-399830033);
        this.setupButton.Click += new System.EventHandler(this.setupButton_Click);
        // 
        // watermarkButton
        // 
        this.watermarkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.watermarkButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830024))));
        this.watermarkButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.watermarkButton.Name = StringTable.GetText(-399830078);
        this.watermarkButton.Size = new System.Drawing.Size(23, 22);
        this.watermarkButton.ToolTipText = StringTable.GetText(-399830098);
        this.watermarkButton.Click += new System.EventHandler(this.watermarkButton_Click);
        // 
        // separator2
        // 
        this.separator2.Name = StringTable.GetText(-399830087);
        this.separator2.Size = new System.Drawing.Size(6, 25);
        // 
        // firstPageButton
        // 
        this.firstPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.firstPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830141))));
        this.firstPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.firstPageButton.Name = StringTable.GetText(-399830167);
        this.firstPageButton.Size = new System.Drawing.Size(23, 22);
        this.firstPageButton.ToolTipText = StringTable.GetText(-399830151);
        this.firstPageButton.Click += new System.EventHandler(this.firstPageButton_Click);
        // 
        // priorPageButton
        // 
        this.priorPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.priorPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399813187))));
        this.priorPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.priorPageButton.Name = StringTable.GetText(-399813237);
        this.priorPageButton.Size = new System.Drawing.Size(23, 22);
        this.priorPageButton.ToolTipText = StringTable.GetText(-399830203);
        this.priorPageButton.Click += new System.EventHandler(this.priorPageButton_Click);
        // 
        // pageNumberTextBox
        // 
        this.pageNumberTextBox.AutoSize = false;
        this.pageNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pageNumberTextBox.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pageNumberTextBox.Name = StringTable.GetText(-399830189);
        this.pageNumberTextBox.Size = new System.Drawing.Size(40, 20);
        this.pageNumberTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.pageNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pageNumberTextBox_KeyPress);
        // 
        // totalPagesLabel
        // 
        this.totalPagesLabel.Name = StringTable.GetText(-399830210);
        this.totalPagesLabel.Size = new System.Drawing.Size(35, 22);
        this.totalPagesLabel.Text = StringTable.GetText(-399830262);
        // 
        // nextPageButton
        // 
        this.nextPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.nextPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399813276))));
        this.nextPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.nextPageButton.Name = StringTable.GetText(-399813261);
        this.nextPageButton.Size = new System.Drawing.Size(23, 22);
        this.nextPageButton.ToolTipText = StringTable.GetText(-399830247);
        this.nextPageButton.Click += new System.EventHandler(this.nextPageButton_Click);
        // 
        // lastPageButton
        // 
        this.lastPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.lastPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830811))));
        this.lastPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.lastPageButton.Name = StringTable.GetText(-399830800);
        this.lastPageButton.Size = new System.Drawing.Size(23, 22);
        this.lastPageButton.ToolTipText = StringTable.GetText(-399830847);
        this.lastPageButton.Click += new System.EventHandler(this.lastPageButton_Click);
        // 
        // separator3
        // 
        this.separator3.Name = StringTable.GetText(-399830867);
        this.separator3.Size = new System.Drawing.Size(6, 25);
        // 
        // exportDropDownButton
        // 
        this.exportDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.pdfMenuItem,
        this.rtfMenuItem,
        this.excelMenuItem,
        this.htmlMenuItem});
        this.exportDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399812702))));
        this.exportDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.exportDropDownButton.Name = StringTable.GetText(-399812727);
        this.exportDropDownButton.Size = new System.Drawing.Size(29, 22);
        this.exportDropDownButton.ToolTipText = StringTable.GetText(-399822191);
        // 
        // pdfMenuItem
        // 
        this.pdfMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830857))));
        this.pdfMenuItem.Name = StringTable.GetText(-399830887);
        this.pdfMenuItem.Size = new System.Drawing.Size(208, 22);
        this.pdfMenuItem.Text = StringTable.GetText(-399830939);
        this.pdfMenuItem.Click += new System.EventHandler(this.pdfMenuItem_Click);
        // 
        // rtfMenuItem
        // 
        this.rtfMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830969))));
        this.rtfMenuItem.Name = StringTable.GetText(-399830999);
        this.rtfMenuItem.Size = new System.Drawing.Size(208, 22);
        this.rtfMenuItem.Text = StringTable.GetText(-399830987);
        this.rtfMenuItem.Click += new System.EventHandler(this.rtfMenuItem_Click);
        // 
        // excelMenuItem
        // 
        this.excelMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399831017))));
        this.excelMenuItem.Name = StringTable.GetText(-399830535);
        this.excelMenuItem.Size = new System.Drawing.Size(208, 22);
        this.excelMenuItem.Text = StringTable.GetText(-399830587);
        this.excelMenuItem.Click += new System.EventHandler(this.excelMenuItem_Click);
        // 
        // htmlMenuItem
        // 
        this.htmlMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830619))));
        this.htmlMenuItem.Name = StringTable.GetText(-399830641);
        this.htmlMenuItem.Size = new System.Drawing.Size(208, 22);
        this.htmlMenuItem.Text = StringTable.GetText(-399830629);
        this.htmlMenuItem.Click += new System.EventHandler(this.htmlMenuItem_Click);
        // 
        // loginButton
        // 
        this.loginButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.loginButton.AutoSize = false;
        this.loginButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399830686))));
        this.loginButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.loginButton.Name = StringTable.GetText(-399830715);
        this.loginButton.Size = new System.Drawing.Size(80, 22);
        this.loginButton.Text = StringTable.GetText(-399830698);
        this.loginButton.ToolTipText = StringTable.GetText(-399830746);
        this.loginButton.Visible = false;
        this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
        // 
        // bookingIdTextBox
        // 
        this.bookingIdTextBox.Location = new System.Drawing.Point(446, 187);
        this.bookingIdTextBox.Name = StringTable.GetText(-399806832);
        this.bookingIdTextBox.Size = new System.Drawing.Size(140, 20);
        this.bookingIdTextBox.TabIndex = 0;
        // 
        // PrintPreviewForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(984, 664);
        this.Controls.Add(this.previewControl);
        this.Controls.Add(this.bookingIdTextBox);
        this.Controls.Add(this.generateButton);
        this.Controls.Add(this.toolStrip);
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399829269);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399829298);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.PrintPreviewForm_Load);
        this.Shown += new System.EventHandler(this.PrintPreviewForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
