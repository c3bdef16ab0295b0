/*
 * A WinForms dialog that creates or edits one share record of a target for a given role. The
 * record is kept in sqlForm. On load it counts the target's existing shares and, when no draftId
 * is given, takes a new id and fills in defaults with an even split of percentages. The pie chart,
 * the slider and the shares list stay in step through DistributePercent and btnUser_AddClick. OK
 * writes the controls back and, for owners, saves every share's percentage. Closing any other way
 * deletes a draft created by this dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using MiscCtrl;

public sealed class AllocationDialog : Form {

	//-- 일반정보
	private bool						mSerialWork;
	/// <summary>
	/// Number of shares the target has for Role; once a new draft is counted it includes the draft
	/// too.
	/// </summary>
	private int							iSerialNo;
	public int							targetId	= -1;
	/// <summary>
	/// A value of -1 on entry means "create a new record"; Form_Load then replaces it with a
	/// fetched id.
	/// </summary>
	public int							draftId		= -1;
	public CodeTables.OwnershipKinds.OwnershipKind Role	= CodeTables.OwnershipKinds.OwnershipKind.User;
	public int							previousOwnerId	= -1;
	/// <summary>
	/// Stays true until Form_Load ends, so selection events raised while controls are filled skip
	/// duplicate checks.
	/// </summary>
	private bool mIsFirst = true;
	private DatabaseHelper.TableSession sqlForm = new DatabaseHelper.TableSession();
	public List<DialogHelper.Rows.RowRecord>	shares = new List<DialogHelper.Rows.RowRecord>();
	//-- End 일반정보

	private System.ComponentModel.IContainer components;
	private Panel						panelButton;

	private Label						lblName;
	private TextBox						txbName;
	private ToolTip						myToolTip;
	private FlashPanel					refFlashInfo;
	private GlowButton					refBtnOk;
	private GlowButton					refBtnCancel;
	private RecordImagePicker _BranchSearch;
	private DataComboBox				dCommonUser;

	private Label						lblHwaju;
	private SliderControl refJaego;
	private GroupBox				grpPercent;
	private GlowButton refBtnPercent;
	private PieChart2				refPanelPercent;

	public AllocationDialog() {
		InitializeComponent();
	}

	#region - Form Event -
	private void Form_Load(object sender, EventArgs e) {
		this.Text = StringTable.GetText(-399893234) + CodeTables.OwnershipKinds.GetName(Role).ToLower();
		iSerialNo = DialogHelper.Rows.CountShares(targetId, Role);
		if (draftId == -1) {
			mSerialWork		= true;
			draftId			= DatabaseHelper.DbQueries.GetLastId(StringTable.GetText(-399784946));
		}

		switch (Role) {
		case CodeTables.OwnershipKinds.OwnershipKind.User:
			dCommonUser.DataFieldName		= StringTable.GetText(-399893228);
			dCommonUser.Visible	= true;
			lblHwaju.Visible		= false;
			refJaego.Visible		= false;
			grpPercent.Visible	= false;

			// Hides the 360-wide percent group by shrinking the form, and shifts it right so it
			// stays roughly in place.
			this.Width	-= 370;
			this.Left	+= 190;
			break;
			
		case CodeTables.OwnershipKinds.OwnershipKind.Owner:
			dCommonUser.DataFieldName		= StringTable.GetText(-399895816);
			dCommonUser.Visible	= false;
			refJaego.Visible		= false;

			// In the owner layout the label and slider take the spot of the hidden combo box.
			lblHwaju.Location	= new Point(10, 170);
			refJaego.Location	= new Point(10, 185);

			lblHwaju.Visible		= true;
			refJaego.Visible		= true;
			break;
		}

		sqlForm.Statements.fis.Add(StringTable.GetText(-399895841));
		sqlForm.Statements.fis.Add(StringTable.GetText(-399896029));
		sqlForm.Statements.fis.Add(StringTable.GetText(-399896055) + draftId.ToString());
		sqlForm.Open();
		// Only a record created here gets default values; an existing record keeps its stored
		// fields.
		if (mSerialWork) {
			iSerialNo++;

			sqlForm.SetValue(StringTable.GetText(-399808943),	AppConfig.PendingId.ToString());

			sqlForm.SetValue(StringTable.GetText(-399895572),		targetId);
			sqlForm.SetValue(StringTable.GetText(-399895582),	previousOwnerId);

			sqlForm.SetValue(StringTable.GetText(-399817708),		DateTime.Now);
			sqlForm.SetValue(StringTable.GetText(-399817243),			DateTime.Now);
			sqlForm.SetValue(StringTable.GetText(-399895566),		Role);
		}

		refPanelPercent.SetRole(Role);
		refPanelPercent.SetTargetId(targetId);
		refPanelPercent.LoadShares();
		refPanelPercent.GetRecords().GetShares(ref shares);

		// Leaves at least 1 percent for each other share, e.g. 3 shares give a maximum of 98.
		refJaego.Maximum = 100 - (iSerialNo - 1);
		// A sole share has nothing to balance against, so the slider and reload button are locked.
		if (iSerialNo == 1)
		{
			refBtnPercent.Enabled = false;
			refJaego.Enabled = false;
		}			

		if (mSerialWork) {
			// Integer split where the draft takes the remainder: 3 shares give 33 each, and the
			// draft gets 100 - 66 = 34.
			int AutoPercnet	= 100 / iSerialNo;

			sqlForm.SetValue(StringTable.GetText(-399883858),	100 - AutoPercnet * (iSerialNo - 1));
			sqlForm.Save();
			
			refPanelPercent.GetRecords().SetAllPercentages(AutoPercnet);
			refPanelPercent.Redraw();
			refPanelPercent.GetRecords().AddShare(new EntryModels.Record(draftId, StringTable.GetText(-399818982), 100 - AutoPercnet * (iSerialNo - 1)));
			shares.Add(new DialogHelper.Rows.RowRecord(draftId, StringTable.GetText(-399818982), 1));
			refPanelPercent.Redraw();
		}

		SetContorl_InDB();
		Changed();

		// Cleared only after the controls are filled, so later selection changes are validated.
		mIsFirst = false;
	}

	private void Form_Activated(object sender, EventArgs e) {
		   
	}

	private void Form_Close(object sender, FormClosingEventArgs e) {
		// A draft inserted by Form_Load is removed unless the user confirmed, so a cancelled
		// dialog leaves no orphan share.
		if (this.DialogResult != DialogResult.OK) {
			if (mSerialWork == true) {
				DialogHelper.Rows.DeleteShare(draftId);
			}
		}
		sqlForm.Dispose();
	}

	private void btnCancel_Click(object sender, EventArgs e) {
		this.DialogResult = DialogResult.Cancel;
	}

	private void btnOk_Click(object sender, EventArgs e) {
		((Control)sender).Focus();

		SetDB_InControl();

		sqlForm.Save();
		// Only owners carry percentages; the chart's current shares are collected and saved in one
		// pass.
		if (Role == CodeTables.OwnershipKinds.OwnershipKind.Owner) {
			refPanelPercent.GetRecords().GetShares(ref shares);
			DialogHelper.Rows.SavePercentages(shares);
		}

		this.DialogResult = DialogResult.OK;
	}
	#endregion

	#region - Changed Control -
	/// <summary>
	/// OK is enabled only while something is selected in the picker.
	/// </summary>
	private void Changed() {
		if (_BranchSearch.SelectedIndex == -1) {
			refBtnOk.Enabled = false;
		} else {
			refBtnOk.Enabled = true;
		}
	}
	private void Changed(object sender, EventArgs e) {
		Changed();
	}
	#endregion

	#region - Control Setting In DB-
	private void SetContorl_InDB() {
		_BranchSearch.SelectedIndex = Convert.ToInt32(sqlForm.GetValue(StringTable.GetText(-399895582)));
		// previousOwnerId is set here, and the duplicate check in refBranchSearch_EditChange
		// reverts to it.
		previousOwnerId = _BranchSearch.SelectedIndex;

		if (Role == CodeTables.OwnershipKinds.OwnershipKind.Owner) {
			refJaego.Value = Convert.ToInt32(sqlForm.GetValue(StringTable.GetText(-399883858)));
		}
		else {
			dCommonUser.Text		= sqlForm.GetValue(StringTable.GetText(-399807095)).ToString();
		}

		txbName.Text		= sqlForm.GetValue(StringTable.GetText(-399823517)).ToString();
	}

	private void SetDB_InControl() {
		sqlForm.SetValue(StringTable.GetText(-399895582), _BranchSearch.SelectedIndex);
		
		if (Role == CodeTables.OwnershipKinds.OwnershipKind.Owner) {
			sqlForm.SetValue(StringTable.GetText(-399883858),	refJaego.Value);
		}
		else {
			sqlForm.SetValue(StringTable.GetText(-399807095),	dCommonUser.Text);
		}

		sqlForm.SetValue(StringTable.GetText(-399823517),			txbName.Text);

		// Refreshes only this timestamp; the other one set at creation keeps its value.
		sqlForm.SetValue(StringTable.GetText(-399817243),			DateTime.Now);
	}

	#endregion

	#region - Panel Check Event -
	private void refBranchSearch_EditChange(object sender, EventArgs e) {
		// Applies only after loading, and only for owners does a selection get checked and
		// relabelled.
		if (mIsFirst == false) {
			if (Role == CodeTables.OwnershipKinds.OwnershipKind.Owner) {
				if (_BranchSearch.SelectedIndex != -1) {
					if (_BranchSearch.SelectedIndex != previousOwnerId) {
						// Picking something that already holds a share of this target is refused
						// and the picker is put back to previousOwnerId.
						if (DialogHelper.Rows.HasShare(_BranchSearch.SelectedIndex, targetId, Role)) {
							MessageBox.Show(StringTable.GetText(-399895587) + CodeTables.OwnershipKinds.GetName(Role).ToLower() + StringTable.GetText(-399803059), StringTable.GetText(-399802827), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							_BranchSearch.SelectedIndex = previousOwnerId;
						}
						// The revert can leave no selection, so the draft's slice then falls back
						// to the default caption.
						if (_BranchSearch.SelectedIndex != -1) {
							refPanelPercent.GetRecords().SetCaption(draftId, DialogHelper.QueryRecordSummary(_BranchSearch.SelectedIndex));
						}
						else {
							refPanelPercent.GetRecords().SetCaption(draftId, StringTable.GetText(-399818982));
						}
						refPanelPercent.Redraw();
					}
				}
			}
			Changed();
		}
	}

	private void btnUser_AddClick(object sender, EventArgs e) {
		refPanelPercent.GetRecords().GetShares(ref shares);

		if (DialogHelper.Rows.LoadShares(targetId, Role, ref shares) == true) {
			refPanelPercent.GetRecords().SetShares(shares);
			refPanelPercent.Redraw();
			// The slider is disabled while its value is set, so refJaego_ValueChanged does not
			// start a rebalance for this programmatic change.
			refJaego.Enabled = false;
			refJaego.Value = refPanelPercent.GetRecords().GetPercentage(draftId);
			refJaego.Enabled = true;
		}
	}

	/// <summary>
	/// Rebalances the co-owner shares after the slider moves. The draft's share is the slider
	/// value. Other shares are lowered (or raised) by 1 at a time, round-robin, never below 1, until the total
	/// is back to 100. Example: slider 60 and others 30 and 30 gives an excess of 20, so each drops
	/// to 20. Qty holds one entry per row of shares, and the
	/// draft must be among them.
	/// </summary>
	private void DistributePercent() {
		int Sonobun	= -1,
			i;

		int[] Qty	= new int[shares.Count];
		// Sum starts from the slider, not the draft's stored share, so the total reflects the new
		// value.
		int Sum		= refJaego.Value;
		for (i = 0; i <= shares.Count - 1; i++) {
			if (shares[i].GetId() != draftId) {
				Sum	+= shares[i].GetPercentage();
			}
			else {
				Sonobun		= i;
			}
			Qty[i]	= shares[i].GetPercentage();
		}

		if (Sum > 100) {
			int Change	= 0;
			i		= 0;
			do {
				// The decrease loop skips the draft and any share already at 1, and wraps the
				// index to 0 after the last row.
				if (i != Sonobun) {
					if (Qty[i] > 1) {
						Qty[i]	--;
						Change	++;
					}
					i ++;
				}
				else {
					i ++;
				}

				if (i > shares.Count - 1) { i = 0; }
			} while (Change < Sum - 100);
		}
		else if (Sum < 100) {
			int Change	= 0;
			i		= 0;
			// The increase loop adds 1 to each non-draft share in turn: slider 20 with others 30
			// and 30 gives a deficit of 20, so both become 40.
			do {
				if (i != Sonobun) {
					Qty[i]	++;
					Change	++;
				}
				i ++;

				if (i > shares.Count - 1) { i = 0; }
			} while (Change < 100 - Sum);
		}

		// The draft's slot is overwritten last with the slider value, whatever the loops left
		// there.
		Qty[Sonobun]	= refJaego.Value;
		for (int k = 0; k <= shares.Count - 1; k++) {
			refPanelPercent.GetRecords().SetPercentage(shares[k].GetId(), Qty[k]);
		}
		refPanelPercent.Redraw();
	}

	private void refJaego_ValueChanged(object sender, EventArgs e) {
		if (Role == CodeTables.OwnershipKinds.OwnershipKind.Owner) {
			// The enabled check lets code set the slider without triggering a rebalance.
			if (refJaego.Enabled == true) {
				DistributePercent();
			}
		}
	}
	#endregion

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region - Windows Form Designer -
	/// <summary>
	/// Designer layout; it also wires the OK, Cancel, reload, text, combo, picker and slider events
	/// to the handlers above.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocationDialog));
		this.panelButton = new Panel();
		this.refFlashInfo = new FlashPanel();
		this.refBtnOk = new GlowButton();
		this.refBtnCancel = new GlowButton();
		this.myToolTip = new ToolTip(this.components);
		this.lblName = new Label();
		this.txbName = new TextBox();
		this.lblHwaju = new Label();
		this.grpPercent = new GroupBox();
		this.refPanelPercent = new PieChart2();
		this.refBtnPercent = new GlowButton();
		this.dCommonUser = new DataComboBox();
		this._BranchSearch = new RecordImagePicker();
		this.refJaego = new SliderControl();
		this.panelButton.SuspendLayout();
		this.grpPercent.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelButton
		// 
		this.panelButton.Controls.Add(this.refFlashInfo);
		this.panelButton.Controls.Add(this.refBtnOk);
		this.panelButton.Controls.Add(this.refBtnCancel);
		this.panelButton.Dock = DockStyle.Bottom;
		this.panelButton.Location = new Point(0, 382);
		this.panelButton.Name = StringTable.GetText(-399809854);
		this.panelButton.Size = new Size(852, 20);
		this.panelButton.TabIndex = 15;
		// 
		// refFlashInfo
		// 
		this.refFlashInfo.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.refFlashInfo.BackColor = Color.Transparent;
		this.refFlashInfo.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refFlashInfo.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refFlashInfo.SetHoverBorderWidth(0);
		this.refFlashInfo.SetTextPadding(5);
		this.refFlashInfo.SetBorderColor(Color.White);
		this.refFlashInfo.SetHoverBorderColor(Color.Silver);
		this.refFlashInfo.SetBorderWidth(1);
		this.refFlashInfo.SetBackBottomColor(Color.Silver);
		this.refFlashInfo.SetHoverTopColor(Color.Gainsboro);
		this.refFlashInfo.SetShowShadow(true);
		this.refFlashInfo.SetCompositingQuality(CompositingQuality.HighQuality);
		this.refFlashInfo.SetContentPadding(0);
		this.refFlashInfo.Dock = DockStyle.Fill;
		this.refFlashInfo.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold);
		this.refFlashInfo.ForeColor = Color.Red;
		this.refFlashInfo.SetNormalImage(null);
		this.refFlashInfo.SetImageOffsetX(0);
		this.refFlashInfo.SetHoverAnimating(false);
		this.refFlashInfo.SetHoverAnimationInterval(700);
		this.refFlashInfo.Location = new Point(0, 0);
		this.refFlashInfo.Margin = new Padding(0);
		this.refFlashInfo.Name = StringTable.GetText(-399809617);
		this.refFlashInfo.SetShadowMode(ImageLayout3.Horizontal);
		this.refFlashInfo.Size = new Size(680, 20);
		this.refFlashInfo.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.refFlashInfo.SetIconAlignment(ButtonBorderStyle.None);
		this.refFlashInfo.SetSecondaryText(string.Empty);
		this.refFlashInfo.SetTextColor(Color.Black);
		this.refFlashInfo.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.refFlashInfo.TabIndex = 33;
		this.refFlashInfo.Tag = StringTable.GetText(-399809906);
		this.refFlashInfo.SetShadowOffset(0);
		this.refFlashInfo.SetAnimating(false);
		this.refFlashInfo.SetAnimationInterval(700);
		this.refFlashInfo.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.refFlashInfo.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.refFlashInfo.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.refFlashInfo.SetShadowBlur(0);
		this.refFlashInfo.SetBackTopColor(Color.WhiteSmoke);
		this.refFlashInfo.SetBackMidColor(Color.LightGray);
		this.refFlashInfo.SetShowBorder(true);
		// 
		// refBtnOk
		// 
		this.refBtnOk.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.refBtnOk.BackColor = Color.Transparent;
		this.refBtnOk.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refBtnOk.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refBtnOk.SetHoverBorderWidth(0);
		this.refBtnOk.SetTextPadding(5);
		this.refBtnOk.SetBorderColor(Color.White);
		this.refBtnOk.SetHoverBorderColor(Color.Silver);
		this.refBtnOk.SetBorderWidth(1);
		this.refBtnOk.SetGradientBottomColor(Color.Silver);
		this.refBtnOk.SetHoverTopColor(Color.Gainsboro);
		this.refBtnOk.SetAnimatePress(true);
		this.refBtnOk.SetIsChecked(true);
		this.refBtnOk.SetTooltipText(string.Empty);
		this.refBtnOk.SetCompositingQuality(CompositingQuality.HighQuality);
		this.refBtnOk.SetCornerRadius(0);
		this.refBtnOk.Cursor = Cursors.Hand;
		this.refBtnOk.SetGlowMode(ButtonState.Pressed);
		this.refBtnOk.SetHoverImage(null);
		this.refBtnOk.Dock = DockStyle.Right;
		this.refBtnOk.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.refBtnOk.SetTextHighlightColor(Color.AliceBlue);
		this.refBtnOk.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809874)));
		this.refBtnOk.SetImageOffsetX(2);
		this.refBtnOk.SetPulsing(false);
		this.refBtnOk.SetPulseInterval(700);
		this.refBtnOk.Location = new Point(680, 0);
		this.refBtnOk.Margin = new Padding(0);
		this.refBtnOk.Name = StringTable.GetText(-399809861);
		this.refBtnOk.SetShadowMode(ImageLayout3.Horizontal);
		this.refBtnOk.SetFocusState(ImageLayout2.GradientAndGlow);
		this.refBtnOk.Size = new Size(86, 20);
		this.refBtnOk.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.refBtnOk.SetIconAlignment(ButtonBorderStyle.None);
		this.refBtnOk.SetSecondaryText(string.Empty);
		this.refBtnOk.SetTextColor(Color.Black);
		this.refBtnOk.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.refBtnOk.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.refBtnOk.SetGlowRadius(0);
		this.refBtnOk.TabIndex = 35;
		this.refBtnOk.TabStop = false;
		this.refBtnOk.Tag = StringTable.GetText(-399809906);
		this.refBtnOk.Text = StringTable.GetText(-399804785);
		this.refBtnOk.SetGlowSpacing(0);
		this.refBtnOk.SetBlinking(false);
		this.refBtnOk.SetBlinkInterval(700);
		this.refBtnOk.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.refBtnOk.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.refBtnOk.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.refBtnOk.SetTextShadowOffset(0);
		this.refBtnOk.SetGradientTopColor(Color.WhiteSmoke);
		this.refBtnOk.SetGradientMidColor(Color.LightGray);
		this.refBtnOk.SetAnimateHover(true);
		this.refBtnOk.SetAlternateTooltipText(string.Empty);
		this.refBtnOk.SetPressedImage(null);
		this.refBtnOk.Click += new EventHandler(this.btnOk_Click);
		// 
		// refBtnCancel
		// 
		this.refBtnCancel.SetButtonStyle(ButtonStyle.MiddleCenter);
		this.refBtnCancel.BackColor = Color.Transparent;
		this.refBtnCancel.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refBtnCancel.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refBtnCancel.SetHoverBorderWidth(0);
		this.refBtnCancel.SetTextPadding(5);
		this.refBtnCancel.SetBorderColor(Color.White);
		this.refBtnCancel.SetHoverBorderColor(Color.Silver);
		this.refBtnCancel.SetBorderWidth(1);
		this.refBtnCancel.SetGradientBottomColor(Color.Silver);
		this.refBtnCancel.SetHoverTopColor(Color.Gainsboro);
		this.refBtnCancel.SetAnimatePress(true);
		this.refBtnCancel.SetIsChecked(true);
		this.refBtnCancel.SetTooltipText(string.Empty);
		this.refBtnCancel.SetCompositingQuality(CompositingQuality.HighQuality);
		this.refBtnCancel.SetCornerRadius(0);
		this.refBtnCancel.Cursor = Cursors.Hand;
		this.refBtnCancel.SetGlowMode(ButtonState.Pressed);
		this.refBtnCancel.SetHoverImage(null);
		this.refBtnCancel.Dock = DockStyle.Right;
		this.refBtnCancel.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.refBtnCancel.SetTextHighlightColor(Color.AliceBlue);
		this.refBtnCancel.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399809944)));
		this.refBtnCancel.SetImageOffsetX(2);
		this.refBtnCancel.SetPulsing(false);
		this.refBtnCancel.SetPulseInterval(700);
		this.refBtnCancel.Location = new Point(766, 0);
		this.refBtnCancel.Margin = new Padding(0);
		this.refBtnCancel.Name = StringTable.GetText(-399809935);
		this.refBtnCancel.SetShadowMode(ImageLayout3.Horizontal);
		this.refBtnCancel.SetFocusState(ImageLayout2.GradientAndGlow);
		this.refBtnCancel.Size = new Size(86, 20);
		this.refBtnCancel.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.refBtnCancel.SetIconAlignment(ButtonBorderStyle.None);
		this.refBtnCancel.SetSecondaryText(string.Empty);
		this.refBtnCancel.SetTextColor(Color.Black);
		this.refBtnCancel.SetTextFont(new Font(StringTable.GetText(-399803699), 10f));
		this.refBtnCancel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.refBtnCancel.SetGlowRadius(0);
		this.refBtnCancel.TabIndex = 34;
		this.refBtnCancel.TabStop = false;
		this.refBtnCancel.Tag = StringTable.GetText(-399809906);
		this.refBtnCancel.Text = StringTable.GetText(-399809984);
		this.refBtnCancel.SetGlowSpacing(0);
		this.refBtnCancel.SetBlinking(false);
		this.refBtnCancel.SetBlinkInterval(700);
		this.refBtnCancel.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.refBtnCancel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.refBtnCancel.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.refBtnCancel.SetTextShadowOffset(0);
		this.refBtnCancel.SetGradientTopColor(Color.WhiteSmoke);
		this.refBtnCancel.SetGradientMidColor(Color.LightGray);
		this.refBtnCancel.SetAnimateHover(true);
		this.refBtnCancel.SetAlternateTooltipText(string.Empty);
		this.refBtnCancel.SetPressedImage(null);
		this.refBtnCancel.Click += new EventHandler(this.btnCancel_Click);
		// 
		// myToolTip
		// 
		this.myToolTip.ToolTipIcon = ToolTipIcon.Info;
		this.myToolTip.ToolTipTitle = StringTable.GetText(-399816722);
		// 
		// lblName
		// 
		this.lblName.AutoSize = true;
		this.lblName.FlatStyle = FlatStyle.System;
		this.lblName.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.lblName.Location = new Point(10, 230);
		this.lblName.Margin = new Padding(0);
		this.lblName.Name = StringTable.GetText(-399895661);
		this.lblName.Size = new Size(75, 14);
		this.lblName.TabIndex = 43;
		this.lblName.Text = StringTable.GetText(-399823555);
		this.lblName.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// txbName
		// 
		this.txbName.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.txbName.Location = new Point(10, 245);
		this.txbName.Margin = new Padding(0);
		this.txbName.Multiline = true;
		this.txbName.Name = StringTable.GetText(-399823602);
		this.txbName.ScrollBars = ScrollBars.Vertical;
		this.txbName.Size = new Size(460, 125);
		this.txbName.TabIndex = 18;
		this.txbName.TextChanged += new EventHandler(this.Changed);
		// 
		// lblHwaju
		// 
		this.lblHwaju.AutoSize = true;
		this.lblHwaju.FlatStyle = FlatStyle.System;
		this.lblHwaju.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.lblHwaju.Location = new Point(10, 170);
		this.lblHwaju.Margin = new Padding(0);
		this.lblHwaju.Name = StringTable.GetText(-399895683);
		this.lblHwaju.Size = new Size(175, 14);
		this.lblHwaju.TabIndex = 238;
		this.lblHwaju.Text = StringTable.GetText(-399895735);
		this.lblHwaju.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// grpPercent
		// 
		this.grpPercent.Controls.Add(this.refPanelPercent);
		this.grpPercent.Controls.Add(this.refBtnPercent);
		this.grpPercent.Font = new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.grpPercent.ForeColor = Color.SteelBlue;
		this.grpPercent.Location = new Point(480, 10);
		this.grpPercent.Name = StringTable.GetText(-399895773);
		this.grpPercent.Padding = new Padding(10, 8, 10, 10);
		this.grpPercent.Size = new Size(360, 360);
		this.grpPercent.TabIndex = 245;
		this.grpPercent.TabStop = false;
		this.grpPercent.Text = StringTable.GetText(-399895798);
		// 
		// refPanelPercent
		// 
		this.refPanelPercent.BackColor = Color.Transparent;
		this.refPanelPercent.Dock = DockStyle.Top;
		this.refPanelPercent.ForeColor = Color.Black;
		this.refPanelPercent.SetTargetId(-1);
		this.refPanelPercent.Location = new Point(10, 21);
		this.refPanelPercent.Name = StringTable.GetText(-399887333);
		this.refPanelPercent.SetRole(CodeTables.OwnershipKinds.OwnershipKind.Owner);
		this.refPanelPercent.SetThreeDimensional(false);
		this.refPanelPercent.SetShowLabels(true);
		this.refPanelPercent.Size = new Size(340, 282);
		this.refPanelPercent.TabIndex = 202;
		// 
		// refBtnPercent
		// 
		this.refBtnPercent.SetButtonStyle(ButtonStyle.MiddleLeft);
		this.refBtnPercent.BackColor = Color.Transparent;
		this.refBtnPercent.SetHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refBtnPercent.SetHoverHighlightColor(Color.FromArgb(100, 255, 255, 255));
		this.refBtnPercent.SetHoverBorderWidth(0);
		this.refBtnPercent.SetTextPadding(15);
		this.refBtnPercent.SetBorderColor(Color.Gainsboro);
		this.refBtnPercent.SetHoverBorderColor(Color.LightGray);
		this.refBtnPercent.SetBorderWidth(1);
		this.refBtnPercent.SetGradientBottomColor(Color.LightGray);
		this.refBtnPercent.SetHoverTopColor(Color.Silver);
		this.refBtnPercent.SetAnimatePress(true);
		this.refBtnPercent.SetIsChecked(true);
		this.refBtnPercent.SetTooltipText(string.Empty);
		this.refBtnPercent.SetCompositingQuality(CompositingQuality.HighQuality);
		this.refBtnPercent.SetCornerRadius(5);
		this.refBtnPercent.Cursor = Cursors.Hand;
		this.refBtnPercent.SetGlowMode(ButtonState.Pressed);
		this.refBtnPercent.SetHoverImage(null);
		this.refBtnPercent.Font = new Font(StringTable.GetText(-399803699), 12.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		this.refBtnPercent.ForeColor = Color.Green;
		this.refBtnPercent.SetTextHighlightColor(Color.FromArgb(255, 255, 220));
		this.refBtnPercent.SetNormalImage((Bitmap)resources.GetObject(StringTable.GetText(-399882941)));
		this.refBtnPercent.SetImageOffsetX(5);
		this.refBtnPercent.SetPulsing(false);
		this.refBtnPercent.SetPulseInterval(700);
		this.refBtnPercent.Location = new Point(33, 311);
		this.refBtnPercent.Margin = new Padding(6, 5, 6, 5);
		this.refBtnPercent.Name = StringTable.GetText(-399882971);
		this.refBtnPercent.SetShadowMode(ImageLayout3.Horizontal);
		this.refBtnPercent.SetFocusState(ImageLayout2.GradientAndGlow);
		this.refBtnPercent.Size = new Size(295, 40);
		this.refBtnPercent.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.refBtnPercent.SetIconAlignment(ButtonBorderStyle.None);
		this.refBtnPercent.SetSecondaryText(StringTable.GetText(-399896343));
		this.refBtnPercent.SetTextColor(Color.SteelBlue);
		this.refBtnPercent.SetTextFont(new Font(StringTable.GetText(-399803699), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0));
		this.refBtnPercent.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.refBtnPercent.SetGlowRadius(0);
		this.refBtnPercent.TabIndex = 201;
		this.refBtnPercent.TabStop = false;
		this.refBtnPercent.Text = StringTable.GetText(-399881138);
		this.refBtnPercent.SetGlowSpacing(0);
		this.refBtnPercent.SetBlinking(false);
		this.refBtnPercent.SetBlinkInterval(700);
		this.refBtnPercent.SetTextImageLayout(TextImageRelation.ImageBeforeText);
		this.refBtnPercent.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
		this.refBtnPercent.SetShadowGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.refBtnPercent.SetTextShadowOffset(1);
		this.refBtnPercent.SetGradientTopColor(Color.White);
		this.refBtnPercent.SetGradientMidColor(Color.Gainsboro);
		this.refBtnPercent.SetAnimateHover(true);
		this.refBtnPercent.SetAlternateTooltipText(string.Empty);
		this.refBtnPercent.SetPressedImage(null);
		this.refBtnPercent.Click += new EventHandler(this.btnUser_AddClick);
		// 
		// dCommonUser
		// 
		this.dCommonUser.ActiveToolTip = true;
		this.dCommonUser.ComboBoxFlatStyle = FlatStyle.Standard;
		this.dCommonUser.ComboBoxFont = new Font(StringTable.GetText(-399803699), 8.25f);
		this.dCommonUser.DataFieldName = StringTable.GetText(-399893228);
		this.dCommonUser.Font = new Font(StringTable.GetText(-399803699), 8.25f);
		this.dCommonUser.ForeColor = Color.Black;
		this.dCommonUser.HideLabel = false;
		this.dCommonUser.IsFlat = false;
		this.dCommonUser.Location = new Point(10, 170);
		this.dCommonUser.Name = StringTable.GetText(-399896384);
		this.dCommonUser.ReadOnly = false;
		this.dCommonUser.Size = new Size(460, 38);
		this.dCommonUser.Sorted = true;
		this.dCommonUser.TabIndex = 181;
		this.dCommonUser.Title = StringTable.GetText(-399807095);
		this.dCommonUser.UseFileId = true;
		this.dCommonUser.Change += new DataComboBox.ChangeEventHandler(this.Changed);
		// 
		// _BranchSearch
		// 
		this._BranchSearch.ButtonSpacing = 5;
		this._BranchSearch.IsEditable = true;
		this._BranchSearch.DetailFont = new Font(StringTable.GetText(-399803699), 8f);
		this._BranchSearch.AccentColor = Color.SteelBlue;
		this._BranchSearch.SelectedIndex = -1;
		this._BranchSearch.Location = new Point(10, 10);
		this._BranchSearch.Name = StringTable.GetText(-399890274);
		this._BranchSearch.IsCollapsed = false;
		this._BranchSearch.NameFont = new Font(StringTable.GetText(-399803699), 8f);
		this._BranchSearch.ShowPrevButton = true;
		this._BranchSearch.ShowClearButton = false;
		this._BranchSearch.ShowDetails = true;
		this._BranchSearch.ShowNextButton = true;
		this._BranchSearch.ShowBorder = true;
		this._BranchSearch.ShowPhoto = true;
		this._BranchSearch.Size = new Size(460, 155);
		this._BranchSearch.TabIndex = 156;
		this._BranchSearch.AddChanged(new RecordImagePicker.SelectionChangedHandler(this.refBranchSearch_EditChange));
		// 
		// refJaego
		// 
		this.refJaego.BackColor = Color.White;
		this.refJaego.SelectedIndex = -1;
		this.refJaego.Location = new Point(10, 185);
		this.refJaego.Maximum = 100;
		this.refJaego.Minimum = 0;
		this.refJaego.Name = StringTable.GetText(-399886378);
		this.refJaego.TextFont = new Font(StringTable.GetText(-399803699), 8f);
		this.refJaego.AccentColor = Color.SteelBlue;
		this.refJaego.Active = false;
		this.refJaego.Size = new Size(460, 40);
		this.refJaego.TabIndex = 242;
		this.refJaego.Value = 50;
		this.refJaego.AddValueChanged(new SliderControl.ValueChangedHandler(this.refJaego_ValueChanged));
		// 
		// AllocationDialog
		// 
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.WhiteSmoke;
		this.ClientSize = new Size(852, 402);
		this.Controls.Add(this.grpPercent);
		this.Controls.Add(this.dCommonUser);
		this.Controls.Add(this._BranchSearch);
		this.Controls.Add(this.lblName);
		this.Controls.Add(this.panelButton);
		this.Controls.Add(this.txbName);
		this.Controls.Add(this.refJaego);
		this.Controls.Add(this.lblHwaju);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetText(-399896401);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetText(-399896392);
		this.Load += new EventHandler(this.Form_Load);
		this.Activated += new EventHandler(this.Form_Activated);
		this.FormClosing += new FormClosingEventHandler(this.Form_Close);
		this.panelButton.ResumeLayout(false);
		this.grpPercent.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
