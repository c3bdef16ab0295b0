/*
 * Lets the user split 100 percent among up to five shares, shown as five numbered ProgressPanel
 * rows and a pie chart. On load the rows are filled either from the caller's items list or from a
 * database query for selectedId and ownerType. When a row is entered, OnAmountEnter snapshots
 * every enabled row into storedAmounts. OnAmountChanged uses that snapshot to trim the other rows
 * so the total stays at most 100, then refreshes the chart and the under-100 warning. OK writes
 * the amounts back, to the items list or to the database, and Cancel writes nothing.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Collections.Generic;

public sealed class AllocationDialog2 : Form
{
    /// <summary>
    /// Record whose shares are edited. It is used for the header lookup, the share count and the
    /// load query.
    /// </summary>
    public int selectedId = -1;
    public CodeTables.OwnershipKinds.OwnershipKind ownerType = CodeTables.OwnershipKinds.OwnershipKind.User;
    /// <summary>
    /// If the caller fills this before the form loads, rows are read from and saved to these
    /// records instead of the database.
    /// </summary>
    public List<DialogHelper.Rows.RowRecord> items = new List<DialogHelper.Rows.RowRecord>();
    private bool hasItems;
    private IContainer components;
    private Panel bottomPanel;
    private ToolTip toolTip;
    private FlashPanel rowCountPanel;
    private GlowButton okButton;
    private GlowButton cancelButton;
    private ProgressPanel amountPanel1;
    private ProgressPanel amountPanel2;
    private ProgressPanel amountPanel3;
    private ProgressPanel amountPanel4;
    private ProgressPanel amountPanel5;
    private GradientLabel headerLabel;
    private GradientLabel messageLabel;
    private PieChart2 pieChart;
    /// <summary>
    /// Snapshot of each row's Step, taken in OnAmountEnter. OnAmountChanged treats it as the other
    /// rows' values before the edit; slots for disabled rows keep 0.
    /// </summary>
    private int[] storedAmounts = new int[5];
    public AllocationDialog2()
    {
        InitializeComponent();
    }
    private void OnFormLoad(object sender,EventArgs e)
    {
        // The mode is fixed here, at load, so items added later do not switch LoadAmounts or
        // SaveAmounts to list mode.
        if (items.Count>0) { hasItems = true; }
        
        //-- Info vezérlok beállítása:
        pieChart.SetRole(ownerType);
        pieChart.SetTargetId(selectedId);
        headerLabel.Text = DatabaseHelper.SqlHelpers.ReadField(StringTable.GetText(-399819440),
                  StringTable.GetText(-399814215),selectedId).ToString(); 
        
        //-- Vezérlok beállításai:
        LoadAmounts();
        UpdateStatus();
    }
    private void OnFormActivated(object sender,EventArgs e)
    {
    }
    private void OnFormClosing(object sender,FormClosingEventArgs e)
    {
    }
    private void OnCancelClick(object sender,EventArgs e)
    {
        DialogResult=DialogResult.Cancel;
    }
    private void OnOkClick(object sender,EventArgs e)
    {
        ((Control)sender).Focus();
        SaveAmounts();
        DialogResult=DialogResult.OK;
    }
    //======================================================
    private void UpdateStatus() {
    }
    //======================================================
    private void OnRefresh(object sender,EventArgs e)
    {
        UpdateStatus();
    }
    //======================================================
    private void LoadAmounts()
    {
        if (hasItems)
        {
            // List mode: the chart takes its shares from items. Row i+1 is then filled from
            // items[i], and SaveAmounts relies on that same pairing.
            pieChart.GetRecords().SetShares(items);
            pieChart.Redraw();
            // Example: 3 items give a per-row maximum of 100-3-1 = 96.
            int maxAmount=100-items.Count-1;
            for (int nMasIndex = 0; nMasIndex<= items.Count-1; nMasIndex++)
            {
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 (nMasIndex+1).ToString())]).Enabled=true;
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 (nMasIndex+1).ToString())]).Maximum=maxAmount;
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 (nMasIndex+1).ToString())]).Marker=items[nMasIndex].GetId();
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 (nMasIndex+1).ToString())]).CaptionText=items[nMasIndex].GetName();
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 (nMasIndex+1).ToString())]).Step=items[nMasIndex].GetPercentage();
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 (nMasIndex+1).ToString())]).Value=1;
            }
            // The window title is replaced by the number of chart records.
            Text=pieChart.GetRecords().Count.ToString();
        }else{
            pieChart.LoadShares();
            //-- Kezdo érték meghatározása:
            var maxAmount=100-(DialogHelper.Rows.CountShares(selectedId,ownerType)-1);
            var rowNumber=0;
            SQLiteCommand command=new SQLiteCommand();
            command.Connection=DatabaseHelper.ConnectionHolder.Connection;
            command.CommandText=
            StringTable.GetText(-399854347)+selectedId.ToString()+StringTable.GetText(-399882330)+
            Convert.ToInt32(ownerType)+StringTable.GetText(-399887239);
            SQLiteDataReader reader=command.ExecuteReader();
            // Only rows with both the id column and the amount column non-null take a panel, so
            // rowNumber numbers accepted rows 1, 2, 3 with no gaps.
            if (reader.HasRows) { while (reader.Read()) {
                if (reader[StringTable.GetText(-399807019)]!=DBNull.Value && reader[StringTable.GetText(-399883858)]!=DBNull.Value) {
                    rowNumber+=1;
                    int markerId=Convert.ToInt32(reader[StringTable.GetText(-399807019)]);
                    // The decimal amount is later rounded to an int by Convert.ToInt32, which
                    // rounds halves to even.
                    decimal amount=Convert.ToDecimal(reader[StringTable.GetText(-399883858)]);
                    string caption=reader[StringTable.GetText(-399870418)].ToString();
                    // When the caption column is empty, the caption is built from three other
                    // columns instead.
                    if (caption==string.Empty)
                    {
                        caption=StringHelper.Formatter.JoinNameParts(string.Empty,
                            string.Empty,
                            reader[StringTable.GetText(-399873622)].ToString(),
                            reader[StringTable.GetText(-399805287)].ToString(),
                            reader[StringTable.GetText(-399772667)].ToString()
                            );
                    }
                    //-- Control írása:
                    ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                     rowNumber.ToString())]).Enabled=true;
                    ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+rowNumber.ToString())]).Maximum=maxAmount;
                    ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+rowNumber.ToString())]).Marker=markerId;
                    ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+rowNumber.ToString())]).CaptionText=caption;
                    ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+rowNumber.ToString())]).Step=Convert.ToInt32(amount);
                    ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+rowNumber.ToString())]).Value=1;
                }
            }}
            // The reader is closed before the command is disposed; the shared connection itself
            // stays open.
            reader.Close();
            command.Dispose();
        }
        UpdateTotalMessage();
    }
    //======================================================
    private void SaveAmounts()
    {
        // Rows still carrying the design-time Marker of -1 were never filled, so they are skipped
        // in both modes.
        if (hasItems)
        {
            for (int nMasIndex = 1; nMasIndex<=5; nMasIndex++)
            {
                if(((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 nMasIndex.ToString())]).Marker!=-1)
                {
                    // Row n is written back to items[n-1], matching the order used by LoadAmounts.
                    items[nMasIndex-1].SetPercentage(((ProgressPanel)
                    Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+nMasIndex.ToString())]).
                    Step);
                }
            }
        }else{
            for (int nMasIndex = 1; nMasIndex<=5; nMasIndex++)
            {
                if (((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 nMasIndex.ToString())]).Marker!=-1)
                {
                    int markerId=((ProgressPanel)
                     Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+nMasIndex.ToString())]).
                     Marker;
                    int amount=((ProgressPanel)
                     Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+nMasIndex.ToString())]).
                     Step;
                    // Database mode: each filled row's Step is written to the amount field of the
                    // record whose id is the row's Marker.
                    DatabaseHelper.SqlHelpers.WriteField(StringTable.GetText(-399784946),
                     StringTable.GetText(-399883858),
                     markerId,
                     (object)amount);
                }
            }
        }
    }
    //======================================================
    private void UpdateTotalMessage()
    {
        var total=GetTotalAmount();
        // A total of 100 or more hides the warning; the total is not checked for exceeding 100
        // here.
        if (total<100) {
            messageLabel.Text=StringTable.GetText(-399854097)+total.ToString()+StringTable.GetText(-399886856);
            messageLabel.Visible=true;
        }else{
            messageLabel.Visible=false;
        }
    }
    //======================================================
    private int GetTotalAmount()
    {
        int total=0;
        for (int nMasIndex = 1; nMasIndex<=5; nMasIndex++)
        {
            // Disabled rows are left out, so unused rows never add to the total.
            if (((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 nMasIndex.ToString())]).Enabled)
            {
               total+=((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 nMasIndex.ToString())]).Step;
            }
        }
        return total;
    }
    //======================================================
    private void OnAmountChanged(object sender,EventArgs e)
    {
        // The panel's number is recovered by stripping the shared name prefix, so panel names must
        // be that prefix plus 1 to 5.
        int mGramaSzam=((ProgressPanel)sender).Step;
        int mNev=Convert.ToInt32(((ProgressPanel)sender).Name.Replace(StringTable.GetText(-399886482),string.Empty));
        int mMenetSor=mGramaSzam;
        int nMasIndex, i;
        
        // mMenetSor is the new value plus the other rows' values as they stood when the row was
        // entered.
        for (nMasIndex = 1; nMasIndex<=5; nMasIndex++) { if (nMasIndex!=mNev) { mMenetSor+=storedAmounts[nMasIndex-1]; } }
        //-- Kiszámítjuk a hátralékos menetsort is.
        
        var mGR=new int[5];
        mGR[0]=storedAmounts[0];
        mGR[1]=storedAmounts[1];
        mGR[2]=storedAmounts[2];
        mGR[3]=storedAmounts[3];
        mGR[4]=storedAmounts[4];
        // NextSor points to the same array as mGR, so the copy in storedAmounts is left untouched.
        int[] NextSor=mGR;
        // Example: stored [40,30,30,0,0] and row 1 set to 50 give 110. Round-robin then takes 1 at
        // a time from rows 2 and 3, skipping rows at 0 or 1, until 10 is removed. The result is
        // [50,25,25,0,0].
        if (mMenetSor>100){
            var Db=0;
            nMasIndex=1;
            do {
                if (nMasIndex!=mNev){
                    // A row is lowered only while it is above 1, so no other row drops below 1 by
                    // trimming.
                    if (NextSor[nMasIndex-1]>1){
                        NextSor[nMasIndex-1]=NextSor[nMasIndex-1]-1;
                        Db+=1;
                    }
                    nMasIndex+=1;
                }else 
                {
                    nMasIndex+=1;
                }
                if (nMasIndex>5){ 
                    nMasIndex=1;
                }
            }while (Db<mMenetSor-100);
            // The edited row keeps the value the user chose; only the other rows absorb the
            // excess.
            NextSor[mNev-1]=mGramaSzam;
            
            for (i = 1; i<=5; i++)
            {
                if (i!=mNev)
                {
                    // Only enabled rows are updated; when the sum is 100 or less the other rows
                    // are not touched.
                    if(((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+i.ToString())]).Enabled)
                    {
                        ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+i.ToString())]).Step=NextSor[i-1];
                    }
                }
            }
        }
        
        for (i = 1; i <= 5; i++)
        {
            // The chart is pushed the Marker and Step of all five panels, including unused ones
            // with Marker -1.
            pieChart.GetRecords().SetPercentage(((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+i.ToString())]).Marker,
                ((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+i.ToString())]).Step);
        }
        
        pieChart.Redraw();
        
        //-- Tájékoztatás:
        UpdateTotalMessage();
    }
    //======================================================
    private void OnAmountEnter(object sender,EventArgs e)
    {
        // Runs whenever a panel gains focus, so the baseline is always the state just before that
        // panel is edited.
        for (int i = 1; i<= 5; i++)
        {
            if(((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 i.ToString())]).Enabled)
            {
                //-- Csak a szükséges sorok lesznek felolvasva a háttértárba
                storedAmounts[i-1]=((ProgressPanel)Controls[Controls.IndexOfKey(StringTable.GetText(-399886482)+
                 i.ToString())]).Step;
            }
        }
    }

    protected override void Dispose(bool disposing) {
        if( disposing ) {
            if(components != null) {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }
    /// <summary>
    /// All five panels start disabled with Marker -1 and Maximum 100, and share the same change and
    /// Enter handlers. LoadAmounts enables only the rows it fills.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocationDialog2));
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.messageLabel = new GradientLabel();
        this.pieChart = new PieChart2();
        this.amountPanel4 = new ProgressPanel();
        this.amountPanel3 = new ProgressPanel();
        this.amountPanel2 = new ProgressPanel();
        this.amountPanel1 = new ProgressPanel();
        this.amountPanel5 = new ProgressPanel();
        this.headerLabel = new GradientLabel();
        this.rowCountPanel = new FlashPanel();
        this.okButton = new GlowButton();
        this.cancelButton = new GlowButton();
        this.bottomPanel.SuspendLayout();
        this.SuspendLayout();
        this.bottomPanel.Controls.Add(this.rowCountPanel);
        this.bottomPanel.Controls.Add(this.okButton);
        this.bottomPanel.Controls.Add(this.cancelButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 502);
        this.bottomPanel.Name = StringTable.GetText(-399809854);
        this.bottomPanel.Size = new System.Drawing.Size(380, 20);
        this.bottomPanel.TabIndex = 15;
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip.ToolTipTitle = StringTable.GetText(-399816722);
        this.messageLabel.BackColor = System.Drawing.Color.Red;
        this.messageLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.messageLabel.SetBorderWidth(1);
        this.messageLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.messageLabel.ForeColor = System.Drawing.Color.White;
        this.messageLabel.SetToggled(false);
        this.messageLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.messageLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.messageLabel.Location = new System.Drawing.Point(0, 179);
        this.messageLabel.Margin = new System.Windows.Forms.Padding(0);
        this.messageLabel.Name = StringTable.GetText(-399817940);
        this.messageLabel.SetBorderBottom(false);
        this.messageLabel.SetBorderLeft(false);
        this.messageLabel.SetBorderRight(false);
        this.messageLabel.SetBorderTop(false);
        this.messageLabel.Size = new System.Drawing.Size(380, 20);
        this.messageLabel.TabIndex = 248;
        this.messageLabel.Text = StringTable.GetText(-399854113);
        this.messageLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.messageLabel.SetHideText(true);
        this.messageLabel.SetTransitionAngle(700);
        this.messageLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.messageLabel.SetShadowColor(System.Drawing.Color.FromArgb(80, 0, 0, 0));
        this.messageLabel.SetShadowDepth(1);
        this.messageLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.pieChart.BackColor = System.Drawing.Color.Transparent;
        this.pieChart.ForeColor = System.Drawing.Color.Black;
        this.pieChart.SetTargetId(-1);
        this.pieChart.Location = new System.Drawing.Point(49, 41);
        this.pieChart.Name = StringTable.GetText(-399887333);
        this.pieChart.SetRole(CodeTables.OwnershipKinds.OwnershipKind.Owner);
        this.pieChart.SetThreeDimensional(false);
        this.pieChart.SetShowLabels(false);
        this.pieChart.Size = new System.Drawing.Size(282, 135);
        this.pieChart.TabIndex = 249;
        this.amountPanel4.BackColor = System.Drawing.Color.White;
        this.amountPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.amountPanel4.Enabled = false;
        this.amountPanel4.Marker = -1;
        this.amountPanel4.Location = new System.Drawing.Point(0, 202);
        this.amountPanel4.Maximum = 100;
        this.amountPanel4.Value = 0;
        this.amountPanel4.Name = StringTable.GetText(-399854150);
        this.amountPanel4.CaptionText = string.Empty;
        this.amountPanel4.LabelFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8F);
        this.amountPanel4.BarColor = System.Drawing.Color.SteelBlue;
        this.amountPanel4.IsRunning = false;
        this.amountPanel4.Size = new System.Drawing.Size(380, 60);
        this.amountPanel4.TabIndex = 205;
        this.amountPanel4.TabStop = false;
        this.amountPanel4.Step = 1;
        this.amountPanel4.AddStatusChangedHandler(new ProgressPanel.StatusChangedHandler(this.OnAmountChanged));
        this.amountPanel4.Enter += new System.EventHandler(this.OnAmountEnter);
        this.amountPanel3.BackColor = System.Drawing.Color.White;
        this.amountPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.amountPanel3.Enabled = false;
        this.amountPanel3.Marker = -1;
        this.amountPanel3.Location = new System.Drawing.Point(0, 262);
        this.amountPanel3.Maximum = 100;
        this.amountPanel3.Value = 0;
        this.amountPanel3.Name = StringTable.GetText(-399854177);
        this.amountPanel3.CaptionText = string.Empty;
        this.amountPanel3.LabelFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8F);
        this.amountPanel3.BarColor = System.Drawing.Color.SteelBlue;
        this.amountPanel3.IsRunning = false;
        this.amountPanel3.Size = new System.Drawing.Size(380, 60);
        this.amountPanel3.TabIndex = 204;
        this.amountPanel3.TabStop = false;
        this.amountPanel3.Step = 0;
        this.amountPanel3.AddStatusChangedHandler(new ProgressPanel.StatusChangedHandler(this.OnAmountChanged));
        this.amountPanel3.Enter += new System.EventHandler(this.OnAmountEnter);
        this.amountPanel2.BackColor = System.Drawing.Color.White;
        this.amountPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.amountPanel2.Enabled = false;
        this.amountPanel2.Marker = -1;
        this.amountPanel2.Location = new System.Drawing.Point(0, 322);
        this.amountPanel2.Maximum = 100;
        this.amountPanel2.Value = 0;
        this.amountPanel2.Name = StringTable.GetText(-399854240);
        this.amountPanel2.CaptionText = string.Empty;
        this.amountPanel2.LabelFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8F);
        this.amountPanel2.BarColor = System.Drawing.Color.SteelBlue;
        this.amountPanel2.IsRunning = false;
        this.amountPanel2.Size = new System.Drawing.Size(380, 60);
        this.amountPanel2.TabIndex = 203;
        this.amountPanel2.TabStop = false;
        this.amountPanel2.Step = 0;
        this.amountPanel2.AddStatusChangedHandler(new ProgressPanel.StatusChangedHandler(this.OnAmountChanged));
        this.amountPanel2.Enter += new System.EventHandler(this.OnAmountEnter);
        this.amountPanel1.BackColor = System.Drawing.Color.White;
        this.amountPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.amountPanel1.Enabled = false;
        this.amountPanel1.Marker = -1;
        this.amountPanel1.Location = new System.Drawing.Point(0, 382);
        this.amountPanel1.Maximum = 100;
        this.amountPanel1.Value = 0;
        this.amountPanel1.Name = StringTable.GetText(-399854267);
        this.amountPanel1.CaptionText = string.Empty;
        this.amountPanel1.LabelFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8F);
        this.amountPanel1.BarColor = System.Drawing.Color.SteelBlue;
        this.amountPanel1.IsRunning = false;
        this.amountPanel1.Size = new System.Drawing.Size(380, 60);
        this.amountPanel1.TabIndex = 202;
        this.amountPanel1.TabStop = false;
        this.amountPanel1.Step = 0;
        this.amountPanel1.AddStatusChangedHandler(new ProgressPanel.StatusChangedHandler(this.OnAmountChanged));
        this.amountPanel1.Enter += new System.EventHandler(this.OnAmountEnter);
        this.amountPanel5.BackColor = System.Drawing.Color.White;
        this.amountPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.amountPanel5.Enabled = false;
        this.amountPanel5.Marker = -1;
        this.amountPanel5.Location = new System.Drawing.Point(0, 442);
        this.amountPanel5.Maximum = 100;
        this.amountPanel5.Value = 0;
        this.amountPanel5.Name = StringTable.GetText(-399854290);
        this.amountPanel5.CaptionText = string.Empty;
        this.amountPanel5.LabelFont = new System.Drawing.Font(StringTable.GetText(-399803699), 8F);
        this.amountPanel5.BarColor = System.Drawing.Color.SteelBlue;
        this.amountPanel5.IsRunning = false;
        this.amountPanel5.Size = new System.Drawing.Size(380, 60);
        this.amountPanel5.TabIndex = 206;
        this.amountPanel5.TabStop = false;
        this.amountPanel5.Step = 0;
        this.amountPanel5.AddStatusChangedHandler(new ProgressPanel.StatusChangedHandler(this.OnAmountChanged));
        this.amountPanel5.Enter += new System.EventHandler(this.OnAmountEnter);
        this.headerLabel.BackColor = System.Drawing.Color.White;
        this.headerLabel.SetBorderColor(System.Drawing.Color.Gray);
        this.headerLabel.SetBorderWidth(1);
        this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerLabel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.headerLabel.ForeColor = System.Drawing.Color.Black;
        this.headerLabel.SetToggled(false);
        this.headerLabel.SetMouseoverFont(new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.headerLabel.SetMouseoverForeColor(System.Drawing.Color.Gold);
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Margin = new System.Windows.Forms.Padding(0);
        this.headerLabel.Name = StringTable.GetText(-399854285);
        this.headerLabel.SetBorderBottom(false);
        this.headerLabel.SetBorderLeft(false);
        this.headerLabel.SetBorderRight(false);
        this.headerLabel.SetBorderTop(false);
        this.headerLabel.Size = new System.Drawing.Size(380, 38);
        this.headerLabel.TabIndex = 247;
        this.headerLabel.Text = StringTable.GetText(-399854315);
        this.headerLabel.SetTextAlign(System.Drawing.ContentAlignment.MiddleCenter);
        this.headerLabel.SetHideText(false);
        this.headerLabel.SetTransitionAngle(700);
        this.headerLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.headerLabel.SetShadowColor(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.headerLabel.SetShadowDepth(1);
        this.headerLabel.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.rowCountPanel.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.rowCountPanel.BackColor = System.Drawing.Color.Transparent;
        this.rowCountPanel.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.rowCountPanel.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.rowCountPanel.SetHoverBorderWidth(0);
        this.rowCountPanel.SetTextPadding(5);
        this.rowCountPanel.SetBorderColor(System.Drawing.Color.White);
        this.rowCountPanel.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.rowCountPanel.SetBorderWidth(1);
        this.rowCountPanel.SetBackBottomColor(System.Drawing.Color.Silver);
        this.rowCountPanel.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.rowCountPanel.SetShowShadow(true);
        this.rowCountPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.rowCountPanel.SetContentPadding(0);
        this.rowCountPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rowCountPanel.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Bold);
        this.rowCountPanel.ForeColor = System.Drawing.Color.Red;
        this.rowCountPanel.SetNormalImage(null);
        this.rowCountPanel.SetImageOffsetX(0);
        this.rowCountPanel.SetHoverAnimating(false);
        this.rowCountPanel.SetHoverAnimationInterval(700);
        this.rowCountPanel.Location = new System.Drawing.Point(0, 0);
        this.rowCountPanel.Margin = new System.Windows.Forms.Padding(0);
        this.rowCountPanel.Name = StringTable.GetText(-399809617);
        this.rowCountPanel.SetShadowMode(ImageLayout3.Horizontal);
        this.rowCountPanel.Size = new System.Drawing.Size(208, 20);
        this.rowCountPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.rowCountPanel.SetIconAlignment(ButtonBorderStyle.None);
        this.rowCountPanel.SetSecondaryText(string.Empty);
        this.rowCountPanel.SetTextColor(System.Drawing.Color.Black);
        this.rowCountPanel.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.rowCountPanel.TabIndex = 33;
        this.rowCountPanel.Tag = StringTable.GetText(-399809906);
        this.rowCountPanel.SetShadowOffset(0);
        this.rowCountPanel.SetAnimating(false);
        this.rowCountPanel.SetAnimationInterval(700);
        this.rowCountPanel.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.rowCountPanel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.rowCountPanel.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.rowCountPanel.SetShadowBlur(0);
        this.rowCountPanel.SetBackTopColor(System.Drawing.Color.WhiteSmoke);
        this.rowCountPanel.SetBackMidColor(System.Drawing.Color.LightGray);
        this.rowCountPanel.SetShowBorder(true);
        this.okButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.okButton.SetHoverBorderWidth(0);
        this.okButton.SetTextPadding(5);
        this.okButton.SetBorderColor(System.Drawing.Color.White);
        this.okButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.okButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.okButton.SetAnimatePress(true);
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetCornerRadius(0);
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetGlowMode(ButtonState.Pressed);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.okButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
        this.okButton.SetImageOffsetX(2);
        this.okButton.SetPulsing(false);
        this.okButton.SetPulseInterval(700);
        this.okButton.Location = new System.Drawing.Point(208, 0);
        this.okButton.Margin = new System.Windows.Forms.Padding(0);
        this.okButton.Name = StringTable.GetText(-399809861);
        this.okButton.SetShadowMode(ImageLayout3.Horizontal);
        this.okButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetIconAlignment(ButtonBorderStyle.None);
        this.okButton.SetSecondaryText(string.Empty);
        this.okButton.SetTextColor(System.Drawing.Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.okButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetGlowRadius(0);
        this.okButton.TabIndex = 35;
        this.okButton.TabStop = false;
        this.okButton.Tag = StringTable.GetText(-399809906);
        this.okButton.Text = StringTable.GetText(-399804785);
        this.okButton.SetGlowSpacing(0);
        this.okButton.SetBlinking(false);
        this.okButton.SetBlinkInterval(700);
        this.okButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.okButton.SetTextShadowOffset(0);
        this.okButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.okButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.okButton.SetAnimateHover(true);
        this.okButton.Click += new System.EventHandler(this.OnOkClick);
        this.cancelButton.SetButtonStyle(ButtonStyle.MiddleCenter);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.cancelButton.SetHoverBorderWidth(0);
        this.cancelButton.SetTextPadding(5);
        this.cancelButton.SetBorderColor(System.Drawing.Color.White);
        this.cancelButton.SetHoverBorderColor(System.Drawing.Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetGradientBottomColor(System.Drawing.Color.Silver);
        this.cancelButton.SetHoverTopColor(System.Drawing.Color.Gainsboro);
        this.cancelButton.SetAnimatePress(true);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetCornerRadius(0);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetGlowMode(ButtonState.Pressed);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(StringTable.GetText(-399803699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetTextHighlightColor(System.Drawing.Color.AliceBlue);
        this.cancelButton.SetNormalImage((System.Drawing.Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
        this.cancelButton.SetImageOffsetX(2);
        this.cancelButton.SetPulsing(false);
        this.cancelButton.SetPulseInterval(700);
        this.cancelButton.Location = new System.Drawing.Point(294, 0);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = StringTable.GetText(-399809935);
        this.cancelButton.SetShadowMode(ImageLayout3.Horizontal);
        this.cancelButton.SetFocusState(ImageLayout2.GradientAndGlow);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetIconAlignment(ButtonBorderStyle.None);
        this.cancelButton.SetSecondaryText(string.Empty);
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(StringTable.GetText(-399803699), 10F));
        this.cancelButton.SetShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetGlowRadius(0);
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = StringTable.GetText(-399809906);
        this.cancelButton.Text = StringTable.GetText(-399809984);
        this.cancelButton.SetGlowSpacing(0);
        this.cancelButton.SetBlinking(false);
        this.cancelButton.SetBlinkInterval(700);
        this.cancelButton.SetTextImageLayout(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetShadowGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.cancelButton.SetTextShadowOffset(0);
        this.cancelButton.SetGradientTopColor(System.Drawing.Color.WhiteSmoke);
        this.cancelButton.SetGradientMidColor(System.Drawing.Color.LightGray);
        this.cancelButton.SetAnimateHover(true);
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(380, 522);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.pieChart);
        this.Controls.Add(this.amountPanel4);
        this.Controls.Add(this.amountPanel3);
        this.Controls.Add(this.amountPanel2);
        this.Controls.Add(this.amountPanel1);
        this.Controls.Add(this.amountPanel5);
        this.Controls.Add(this.headerLabel);
        this.Controls.Add(this.bottomPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetText(-399856906);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetText(-399856932);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Activated += new System.EventHandler(this.OnFormActivated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.bottomPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
}
