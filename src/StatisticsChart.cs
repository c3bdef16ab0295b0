using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using System.ComponentModel;
using GfxLib;

/// <summary>
/// Plots the stock level after each movement of one item, over time, from table ETAT.
/// </summary>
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
    private int selectedIndex = -1;

    public StatisticsChart()
    {

        // Cet appel est requis par le Concepteur Windows Form.
        InitializeComponent();
        // Double buffering with all painting in WM_PAINT avoids flicker on resize. ResizeRedraw
        // repaints the whole control when the size changes.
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

    public void SetTitle(string value)
    {
        title = value;
        Graphique12Mois.TitleOptions.Text = title;
    }

    public int GetIndex()
    {
        return selectedIndex;
    }

    /// <summary>
    /// Stores the item id that LoadChartData queries. -1 means no item, and loading is skipped.
    /// </summary>
    public void SetIndex(int value)
    {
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

    /// <summary>
    /// Does nothing unless both a current category and an item index are set, so the previous
    /// series stays on screen.
    /// </summary>
    public void LoadChartData()
    {
        if (AppConfig.PendingId != -1)
        {
            if (GetIndex() != -1)
            {
                DataModels.PointList points = new ();
                SQLiteCommand command = new ();
                command.Connection = DatabaseHelper.ConnectionHolder.Connection;
                // Ascending date order keeps the points in time order along the date axis.
                command.CommandText = "SELECT * FROM ETAT WHERE (ID_CHARGE=@idCharge) ORDER BY DATE_CONS ASC";
                command.Parameters.AddWithValue("@idCharge", GetIndex());
                var reader = command.ExecuteReader();
                if (reader.HasRows == true)
                {
                    while (reader.Read())
                    {
                        // Rows missing either the date or the stock value are skipped rather than
                        // plotted as zero.
                        if (reader["DATE_CONS"] != DBNull.Value && reader["STOCK_APRES"] != DBNull.Value)
                        {
                            // X is the OLE Automation date, a count of days as a double. For
                            // example, noon on 1 Jan 1900 becomes 2.5. The short date string is
                            // kept as the point label.
                            points.AddVal(Convert.ToDateTime(reader["DATE_CONS"]).ToOADate(), Convert.ToDouble(reader["STOCK_APRES"]), Convert.ToDateTime(reader["DATE_CONS"]).ToShortDateString());
                        }
                    }
                }

                // The reader is closed before the command is disposed, which frees the shared
                // connection for later commands.
                reader.Close();
                command.Dispose();
                Graphique12Mois.XAxisOptions.Options.Visible = false;
                Graphique12Mois.XAxisOptions.Labels.Visible = false;
                Graphique12Mois.XAxisOptions.AxisType = ChartCtrl.TAxisType.Date;
                Graphique12Mois.YAxisOptions.Options.Visible = false;
                Graphique12Mois.YAxisOptions.Labels.Visible = false;
                Graphique12Mois.YAxisOptions.AxisType = AppConstants.ConstantsHolder.DefaultAxisType();
                // Clears the old series first so repeated loads replace the line instead of
                // stacking new ones on top.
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
        Graphique12Mois.BackgroundOptions.SwitchColor = Color.FromArgb(240, 240, 255);
        Graphique12Mois.BackgroundOptions.MainColor = Color.FromArgb(128, 128, 255);
        Graphique12Mois.BackgroundOptions.Mode = LinearGradientMode.ForwardDiagonal;
        Graphique12Mois.BackgroundOptions.Visible = false;
        Graphique12Mois.DataSource = ChartAlignment.None;
        Graphique12Mois.PlotPadding = new Padding(0, 0, 5, 10);
        Graphique12Mois.Dock = DockStyle.Fill;
        Graphique12Mois.OuterPadding = new Padding(5, 0, 0, 0);
        // 
        // Graphique12Mois.LegendOptions
        // 
        Graphique12Mois.LegendOptions.GradientColor = Color.FromArgb(20, 255, 255, 255);
        Graphique12Mois.LegendOptions.LineSize = 1;
        Graphique12Mois.LegendOptions.LineColor = Color.FromArgb(30, 0, 0, 0);
        Graphique12Mois.LegendOptions.BorderColor = Color.FromArgb(30, 0, 0, 0);
        Graphique12Mois.LegendOptions.LinePointStyle = LinearGradientMode.Vertical;
        Graphique12Mois.LegendOptions.Font = new Font("MS Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Graphique12Mois.LegendOptions.LinePointSize = 5;
        Graphique12Mois.LegendOptions.FillOpacity = 50;
        Graphique12Mois.LegendOptions.Margin = new Padding(0);
        Graphique12Mois.LegendOptions.YPosition = ChartCtrl.TPosition.Right;
        Graphique12Mois.LegendOptions.FontColor = Color.FromArgb(0, 0, 0);
        Graphique12Mois.LegendOptions.ValueFormat = StringTable.GetText(-399806317);
        Graphique12Mois.LegendOptions.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        Graphique12Mois.LegendOptions.SelectedDataBackColor = Color.FromArgb(50, 0, 0, 0);
        Graphique12Mois.LegendOptions.LineBackground = 1;
        Graphique12Mois.LegendOptions.Trimming = StringTrimming.EllipsisCharacter;
        Graphique12Mois.LegendOptions.ToolTips = false;
        Graphique12Mois.Location = new Point(0, 0);
        Graphique12Mois.Margin = new Padding(0);
        Graphique12Mois.Name = "Graphique12Mois";
        Graphique12Mois.Spacing = 5;
        Graphique12Mois.Size = new Size(851, 284);
        Graphique12Mois.TabIndex = 236;
        Graphique12Mois.TabStop = false;
        Graphique12Mois.TitleOptions.Alignment = GfxLib.TTextAligment.Center;
        Graphique12Mois.TitleOptions.Font = new Font("MS Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Graphique12Mois.TitleOptions.TopPanelSize = 5;
        Graphique12Mois.TitleOptions.Margin = new Padding(0);
        Graphique12Mois.TitleOptions.BorderColor = Color.FromArgb(70, 0, 0, 0);
        Graphique12Mois.TitleOptions.BorderSize = 1;
        Graphique12Mois.TitleOptions.Text = "Portefeuille 12 Mois précédents";
        Graphique12Mois.TitleOptions.TextColor = Color.RoyalBlue;
        Graphique12Mois.TitleOptions.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        Graphique12Mois.TitleOptions.Trimming = StringTrimming.EllipsisCharacter;
        Graphique12Mois.TitleOptions.Visible = true;
        Graphique12Mois.XAxisOptions.Interval = 1d;
        Graphique12Mois.XAxisOptions.NumberFormat = "Numeric";
        Graphique12Mois.XAxisOptions.MinorInterval = 1d;
        Graphique12Mois.XAxisOptions.Scale = 1d;
        // 
        // Graphique12Mois.XAxisOptions.Labels
        // 
        Graphique12Mois.XAxisOptions.Labels.Alignment = GfxLib.TTextAligment.Center;
        Graphique12Mois.XAxisOptions.Labels.Font = new Font("MS Sans Serif", 8f, FontStyle.Bold);
        Graphique12Mois.XAxisOptions.Labels.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        Graphique12Mois.XAxisOptions.Labels.ShadowSize = 0;
        Graphique12Mois.XAxisOptions.Labels.TextColor = Color.Black;
        Graphique12Mois.XAxisOptions.Labels.Visible = true;
        Graphique12Mois.XAxisOptions.RenderingOption = TextRenderingHint.ClearTypeGridFit;
        Graphique12Mois.XAxisOptions.Trimming = StringTrimming.EllipsisCharacter;
        // 
        // Graphique12Mois.XAxisOptions.Options
        // 
        Graphique12Mois.XAxisOptions.Options.Alignment = GfxLib.TTextAligment.Center;
        Graphique12Mois.XAxisOptions.Options.Font = new Font("MS Sans Serif", 16f);
        Graphique12Mois.XAxisOptions.Options.GradientPixels = 10;
        Graphique12Mois.XAxisOptions.Options.Margin = new Padding(0);
        Graphique12Mois.XAxisOptions.Options.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        Graphique12Mois.XAxisOptions.Options.ShadowSize = 1;
        Graphique12Mois.XAxisOptions.Options.Text = "#";
        Graphique12Mois.XAxisOptions.Options.TextColor = Color.Navy;
        Graphique12Mois.XAxisOptions.Options.Visible = false;
        Graphique12Mois.XAxisOptions.AxisType = ChartCtrl.TAxisType.Numeric;
        Graphique12Mois.YAxisOptions.Interval = 1d;
        Graphique12Mois.YAxisOptions.NumberFormat = "Numeric";
        Graphique12Mois.YAxisOptions.MinorInterval = 1d;
        Graphique12Mois.YAxisOptions.Scale = 1d;
        // 
        // Graphique12Mois.YAxisOptions.Labels
        // 
        Graphique12Mois.YAxisOptions.Labels.Alignment = GfxLib.TTextAligment.Center;
        Graphique12Mois.YAxisOptions.Labels.Font = new Font("MS Sans Serif", 6f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Graphique12Mois.YAxisOptions.Labels.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        Graphique12Mois.YAxisOptions.Labels.ShadowSize = 0;
        Graphique12Mois.YAxisOptions.Labels.TextColor = Color.Black;
        Graphique12Mois.YAxisOptions.Labels.Visible = true;
        Graphique12Mois.YAxisOptions.RenderingOption = TextRenderingHint.ClearTypeGridFit;
        Graphique12Mois.YAxisOptions.Trimming = StringTrimming.EllipsisCharacter;
        // 
        // Graphique12Mois.YAxisOptions.Options
        // 
        Graphique12Mois.YAxisOptions.Options.Alignment = GfxLib.TTextAligment.Center;
        Graphique12Mois.YAxisOptions.Options.Font = new Font("MS Sans Serif", 16f);
        Graphique12Mois.YAxisOptions.Options.GradientPixels = 10;
        Graphique12Mois.YAxisOptions.Options.Margin = new Padding(0);
        Graphique12Mois.YAxisOptions.Options.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        Graphique12Mois.YAxisOptions.Options.ShadowSize = 1;
        Graphique12Mois.YAxisOptions.Options.Text = "#";
        Graphique12Mois.YAxisOptions.Options.TextColor = Color.Navy;
        Graphique12Mois.YAxisOptions.Options.Visible = false;
        Graphique12Mois.YAxisOptions.AxisType = ChartCtrl.TAxisType.Numeric;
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
