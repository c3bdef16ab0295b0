/*
 * Shows one charge's stock history as a chart filling the control. The owner sets the charge id
 * through SetIndex and then calls LoadChartData. That method reads the charge's ETAT rows in date
 * order from the shared SQLite connection, turns each dated row into a point of stock-after
 * against date, and replaces the chart's series. SetTitle writes straight to the chart title,
 * while InitializeComponent builds the chart's look and a typed ETAT table.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using System.ComponentModel;
using GfxLib;

public sealed class StatisticsChart : UserControl
{

    private IContainer components;
    private ToolTip ToolTip1;
    private DataSet DataSet1;
    private DataTable DataTable1;
    private DataColumn DataColumn1;
    private DataColumn DataColumn2;
    private DataColumn DataColumn3;
    private DataColumn DataColumn4;
    private DataColumn DataColumn5;
    private DataColumn DataColumn6;
    private DataColumn DataColumn7;
    private DataColumn DataColumn8;
    private DataColumn DataColumn9;
    private DataColumn DataColumn10;
    private DataColumn DataColumn11;
    private DataColumn DataColumn12;
    private DataColumn DataColumn13;
    private DataColumn DataColumn14;
    private DataColumn DataColumn15;
    private ChartControl Graphique12Mois;
    private string title = "Evolution des charges";
    /// <summary>
    /// -1 means no charge is chosen, and LoadChartData then does nothing.
    /// </summary>
    private int selectedIndex = -1;

    public StatisticsChart()
    {

        // Cet appel est requis par le Concepteur Windows Form.
        InitializeComponent();
        // Double buffering with all painting done in WM_PAINT avoids flicker on redraw; Selectable
        // together with TabStop lets the control take focus.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        TabStop = true;

    }

    public string GetTitle()
    {
        return title;
    }

    /// <summary>
    /// Until this is first called, the chart shows the title set in InitializeComponent, not this
    /// field's start value.
    /// </summary>
    public void SetTitle(string value)
    {
        title = value;
        Graphique12Mois.TitleOptions.SetText(title);
    }

    public int GetIndex()
    {
        return selectedIndex;
    }

    public void SetIndex(int value)
    {
        // Changing the index does not reload the chart; call LoadChartData afterwards.
        selectedIndex = value;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        UpdateLayout();
    }

    private void UpdateLayout()
    {
    }

    public void LoadChartData()
    {
        // Both AppConfig.PendingId and the index have to differ from -1; otherwise the chart keeps
        // its current series.
        if (AppConfig.PendingId != -1)
        {
            if (GetIndex() != -1)
            {
                DataModels.PointList points = new ();
                SQLiteCommand command = new ();
                command.Connection = DatabaseHelper.ConnectionHolder.Connection;
                command.CommandText = "SELECT * FROM ETAT WHERE (ID_CHARGE=@idCharge) ORDER BY DATE_CONS ASC";
                command.Parameters.AddWithValue("@idCharge", GetIndex());
                var reader = command.ExecuteReader();
                if (reader.HasRows == true)
                {
                    while (reader.Read())
                    {
                        // Rows missing a date or a stock value are skipped rather than plotted as
                        // zero.
                        if (reader["DATE_CONS"] != DBNull.Value && reader["STOCK_APRES"] != DBNull.Value)
                        {
                            // X is the OLE Automation date, a day count held as a double, so the
                            // date axis can space points by time; the short date text is passed
                            // along with each point.
                            points.AddVal(Convert.ToDateTime(reader["DATE_CONS"]).ToOADate(), Convert.ToDouble(reader["STOCK_APRES"]), Convert.ToDateTime(reader["DATE_CONS"]).ToShortDateString());
                        }
                    }
                }

                reader.Close();
                command.Dispose();
                Graphique12Mois.XAxisOptions.GetTitle().SetVisible(false);
                Graphique12Mois.XAxisOptions.GetScale().SetVisible(false);
                Graphique12Mois.XAxisOptions.SetAxisKind(ChartCtrl.TAxisType.Date);
                Graphique12Mois.YAxisOptions.GetTitle().SetVisible(false);
                Graphique12Mois.YAxisOptions.GetScale().SetVisible(false);
                Graphique12Mois.YAxisOptions.SetAxisKind(AppConstants.ConstantsHolder.DefaultAxisType());
                // Clearing first makes a reload replace the series, and with no usable rows an
                // empty series is still added.
                Graphique12Mois.ClearSeries();
                Graphique12Mois.AddSeries(string.Empty, points, Color.FromArgb(255, Color.Gold));
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The chart is docked to fill the control, with the legend hidden and axis titles off;
    /// LoadChartData later hides both axis scales and switches X to dates.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ToolTip1 = new System.Windows.Forms.ToolTip(components);
        DataSet1 = new System.Data.DataSet();
        DataTable1 = new System.Data.DataTable();
        DataColumn1 = new System.Data.DataColumn();
        DataColumn2 = new System.Data.DataColumn();
        DataColumn3 = new System.Data.DataColumn();
        DataColumn4 = new System.Data.DataColumn();
        DataColumn5 = new System.Data.DataColumn();
        DataColumn6 = new System.Data.DataColumn();
        DataColumn7 = new System.Data.DataColumn();
        DataColumn8 = new System.Data.DataColumn();
        DataColumn9 = new System.Data.DataColumn();
        DataColumn10 = new System.Data.DataColumn();
        DataColumn11 = new System.Data.DataColumn();
        DataColumn12 = new System.Data.DataColumn();
        DataColumn13 = new System.Data.DataColumn();
        DataColumn14 = new System.Data.DataColumn();
        DataColumn15 = new System.Data.DataColumn();
        Graphique12Mois = new ChartControl();
        ((System.ComponentModel.ISupportInitialize)DataSet1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DataTable1).BeginInit();
        SuspendLayout();
        // 
        // DataSet1
        // 
        DataSet1.DataSetName = "NewDataSet";
        DataSet1.Tables.AddRange(new System.Data.DataTable[] { DataTable1 });
        // 
        // DataTable1
        // 
        DataTable1.Columns.AddRange(new System.Data.DataColumn[] { DataColumn1, DataColumn2, DataColumn3, DataColumn4, DataColumn5, DataColumn6, DataColumn7, DataColumn8, DataColumn9, DataColumn10, DataColumn11, DataColumn12, DataColumn13, DataColumn14, DataColumn15 });
        DataTable1.TableName = "ETAT";
        // 
        // DataColumn1
        // 
        DataColumn1.Caption = "DATE";
        DataColumn1.ColumnName = "DATE";
        // 
        // DataColumn2
        // 
        DataColumn2.Caption = "CMD";
        DataColumn2.ColumnName = "CMD";
        DataColumn2.DataType = typeof(decimal);
        // 
        // DataColumn3
        // 
        DataColumn3.ColumnName = "CONS";
        DataColumn3.DataType = typeof(decimal);
        // 
        // DataColumn4
        // 
        DataColumn4.ColumnName = "ENTRE";
        DataColumn4.DataType = typeof(decimal);
        // 
        // DataColumn5
        // 
        DataColumn5.ColumnName = "SORTIE";
        DataColumn5.DataType = typeof(decimal);
        // 
        // DataColumn6
        // 
        DataColumn6.ColumnName = "STOCK_A";
        DataColumn6.DataType = typeof(decimal);
        // 
        // DataColumn7
        // 
        DataColumn7.ColumnName = "PRIX";
        DataColumn7.DataType = typeof(decimal);
        // 
        // DataColumn8
        // 
        DataColumn8.ColumnName = "MT_STI";
        DataColumn8.DataType = typeof(decimal);
        // 
        // DataColumn9
        // 
        DataColumn9.ColumnName = "VENTILE";
        DataColumn9.DataType = typeof(decimal);
        // 
        // DataColumn10
        // 
        DataColumn10.ColumnName = "MT_CMD";
        DataColumn10.DataType = typeof(decimal);
        // 
        // DataColumn11
        // 
        DataColumn11.ColumnName = "ECART";
        DataColumn11.DataType = typeof(decimal);
        // 
        // DataColumn12
        // 
        DataColumn12.ColumnName = "RETOUR";
        DataColumn12.DataType = typeof(decimal);
        // 
        // DataColumn13
        // 
        DataColumn13.ColumnName = "A_CONS";
        DataColumn13.DataType = typeof(decimal);
        // 
        // DataColumn14
        // 
        DataColumn14.ColumnName = "VENTIL_A";
        DataColumn14.DataType = typeof(decimal);
        // 
        // DataColumn15
        // 
        DataColumn15.Caption = "STOCK_N_R";
        DataColumn15.ColumnName = "STOCK_N_R";
        DataColumn15.DataType = typeof(decimal);
        // 
        // Graphique12Mois
        // 
        Graphique12Mois.BackColor = Color.WhiteSmoke;
        Graphique12Mois.BackgroundOptions.SetColor1(Color.FromArgb(240, 240, 255));
        Graphique12Mois.BackgroundOptions.SetColor2(Color.FromArgb(128, 128, 255));
        Graphique12Mois.BackgroundOptions.SetGradientMode(LinearGradientMode.ForwardDiagonal);
        Graphique12Mois.BackgroundOptions.SetTransparent(false);
        Graphique12Mois.DataSource = ChartAlignment.None;
        Graphique12Mois.PlotPadding = new Padding(0, 0, 5, 10);
        Graphique12Mois.Dock = DockStyle.Fill;
        Graphique12Mois.OuterPadding = new Padding(5, 0, 0, 0);
        // 
        // Graphique12Mois.LegendOptions
        // 
        Graphique12Mois.LegendOptions.SetBackgroundBorderColor(Color.FromArgb(20, 255, 255, 255));
        Graphique12Mois.LegendOptions.SetBackgroundBorderWidth(1);
        Graphique12Mois.LegendOptions.SetBackgroundColor1(Color.FromArgb(30, 0, 0, 0));
        Graphique12Mois.LegendOptions.SetBackgroundColor2(Color.FromArgb(30, 0, 0, 0));
        Graphique12Mois.LegendOptions.SetBackgroundGradientMode(LinearGradientMode.Vertical);
        Graphique12Mois.LegendOptions.SetFont(new Font("MS Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        Graphique12Mois.LegendOptions.SetGraphMargin(5);
        Graphique12Mois.LegendOptions.SetItemWidth(50);
        Graphique12Mois.LegendOptions.SetMargin(new Padding(0));
        Graphique12Mois.LegendOptions.SetPosition(ChartCtrl.TPosition.Right);
        Graphique12Mois.LegendOptions.SetTextColor(Color.FromArgb(0, 0, 0));
        Graphique12Mois.LegendOptions.SetTextFormat(StringTable.GetText(-399806317));
        Graphique12Mois.LegendOptions.SetTextRendering(TextRenderingHint.AntiAliasGridFit);
        Graphique12Mois.LegendOptions.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        Graphique12Mois.LegendOptions.SetTextShadowDepth(1);
        Graphique12Mois.LegendOptions.SetTextTrimming(StringTrimming.EllipsisCharacter);
        Graphique12Mois.LegendOptions.SetVisible(false);
        Graphique12Mois.Location = new Point(0, 0);
        Graphique12Mois.Margin = new Padding(0);
        Graphique12Mois.Name = "Graphique12Mois";
        Graphique12Mois.Spacing = 5;
        Graphique12Mois.Size = new Size(851, 284);
        Graphique12Mois.TabIndex = 236;
        Graphique12Mois.TabStop = false;
        Graphique12Mois.TitleOptions.SetAlignment(GfxLib.TTextAligment.Center);
        Graphique12Mois.TitleOptions.SetFont(new Font("MS Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        Graphique12Mois.TitleOptions.SetGraphMargin(5);
        Graphique12Mois.TitleOptions.SetMargin(new Padding(0));
        Graphique12Mois.TitleOptions.SetShadowColor(Color.FromArgb(70, 0, 0, 0));
        Graphique12Mois.TitleOptions.SetShadowDepth(1);
        Graphique12Mois.TitleOptions.SetText("Portefeuille 12 Mois précédents");
        Graphique12Mois.TitleOptions.SetTextColor(Color.RoyalBlue);
        Graphique12Mois.TitleOptions.SetTextRendering(TextRenderingHint.AntiAliasGridFit);
        Graphique12Mois.TitleOptions.SetTextTrimming(StringTrimming.EllipsisCharacter);
        Graphique12Mois.TitleOptions.SetVisible(true);
        Graphique12Mois.XAxisOptions.SetBase(1d);
        Graphique12Mois.XAxisOptions.SetFormat("Numeric");
        Graphique12Mois.XAxisOptions.SetMax(1d);
        Graphique12Mois.XAxisOptions.SetMin(1d);
        // 
        // Graphique12Mois.XAxisOptions.Labels
        // 
        Graphique12Mois.XAxisOptions.GetScale().SetAlignment(GfxLib.TTextAligment.Center);
        Graphique12Mois.XAxisOptions.GetScale().SetFont(new Font("MS Sans Serif", 8f, FontStyle.Bold));
        Graphique12Mois.XAxisOptions.GetScale().SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        Graphique12Mois.XAxisOptions.GetScale().SetShadowDepth(0);
        Graphique12Mois.XAxisOptions.GetScale().SetTextColor(Color.Black);
        Graphique12Mois.XAxisOptions.GetScale().SetVisible(true);
        Graphique12Mois.XAxisOptions.SetTextRendering(TextRenderingHint.ClearTypeGridFit);
        Graphique12Mois.XAxisOptions.SetTextTrimming(StringTrimming.EllipsisCharacter);
        // 
        // Graphique12Mois.XAxisOptions.Options
        // 
        Graphique12Mois.XAxisOptions.GetTitle().SetAlignment(GfxLib.TTextAligment.Center);
        Graphique12Mois.XAxisOptions.GetTitle().SetFont(new Font("MS Sans Serif", 16f));
        Graphique12Mois.XAxisOptions.GetTitle().SetGraphMargin(10);
        Graphique12Mois.XAxisOptions.GetTitle().SetMargin(new Padding(0));
        Graphique12Mois.XAxisOptions.GetTitle().SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        Graphique12Mois.XAxisOptions.GetTitle().SetShadowDepth(1);
        Graphique12Mois.XAxisOptions.GetTitle().SetText("#");
        Graphique12Mois.XAxisOptions.GetTitle().SetTextColor(Color.Navy);
        Graphique12Mois.XAxisOptions.GetTitle().SetVisible(false);
        Graphique12Mois.XAxisOptions.SetAxisKind(ChartCtrl.TAxisType.Numeric);
        Graphique12Mois.YAxisOptions.SetBase(1d);
        Graphique12Mois.YAxisOptions.SetFormat("Numeric");
        Graphique12Mois.YAxisOptions.SetMax(1d);
        Graphique12Mois.YAxisOptions.SetMin(1d);
        // 
        // Graphique12Mois.YAxisOptions.Labels
        // 
        Graphique12Mois.YAxisOptions.GetScale().SetAlignment(GfxLib.TTextAligment.Center);
        Graphique12Mois.YAxisOptions.GetScale().SetFont(new Font("MS Sans Serif", 6f, FontStyle.Regular, GraphicsUnit.Point, 0));
        Graphique12Mois.YAxisOptions.GetScale().SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        Graphique12Mois.YAxisOptions.GetScale().SetShadowDepth(0);
        Graphique12Mois.YAxisOptions.GetScale().SetTextColor(Color.Black);
        Graphique12Mois.YAxisOptions.GetScale().SetVisible(true);
        Graphique12Mois.YAxisOptions.SetTextRendering(TextRenderingHint.ClearTypeGridFit);
        Graphique12Mois.YAxisOptions.SetTextTrimming(StringTrimming.EllipsisCharacter);
        // 
        // Graphique12Mois.YAxisOptions.Options
        // 
        Graphique12Mois.YAxisOptions.GetTitle().SetAlignment(GfxLib.TTextAligment.Center);
        Graphique12Mois.YAxisOptions.GetTitle().SetFont(new Font("MS Sans Serif", 16f));
        Graphique12Mois.YAxisOptions.GetTitle().SetGraphMargin(10);
        Graphique12Mois.YAxisOptions.GetTitle().SetMargin(new Padding(0));
        Graphique12Mois.YAxisOptions.GetTitle().SetShadowColor(Color.FromArgb(30, 0, 0, 0));
        Graphique12Mois.YAxisOptions.GetTitle().SetShadowDepth(1);
        Graphique12Mois.YAxisOptions.GetTitle().SetText("#");
        Graphique12Mois.YAxisOptions.GetTitle().SetTextColor(Color.Navy);
        Graphique12Mois.YAxisOptions.GetTitle().SetVisible(false);
        Graphique12Mois.YAxisOptions.SetAxisKind(ChartCtrl.TAxisType.Numeric);
        // 
        // StatsEvo
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add(Graphique12Mois);
        Name = "StatsEvo";
        Size = new Size(851, 284);
        ((System.ComponentModel.ISupportInitialize)DataSet1).EndInit();
        ((System.ComponentModel.ISupportInitialize)DataTable1).EndInit();
        ResumeLayout(false);
    }
}
