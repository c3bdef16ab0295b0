// Stand-in for the FastReport report engine (a renderer; not rebuilt): its preview control and
// its designer control. The preview shows the prepared pages as plain text; the designer shows a
// template's text. Only the members the program's files call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
	public sealed class PreviewControl : UserControl
	{
		private Report report;
		private int pageNo;
		public PreviewButtons Buttons;
		public bool ToolbarVisible = true;
		public UIStyle UIStyle;

		public event EventHandler PageChanged;

		public int PageCount
		{
			get { return report == null ? 0 : report.PreparedPages.Count; }
		}

		/// <summary>The shown page, 1-based.</summary>
		public int PageNo
		{
			get { return pageNo; }
			set
			{
				pageNo = Math.Max(Math.Min(value, PageCount), PageCount == 0 ? 0 : 1);
				Invalidate();
				if (PageChanged != null)
				{
					PageChanged(this, EventArgs.Empty);
				}
			}
		}

		internal void SetReport(Report value)
		{
			report = value;
			PageNo = 1;
		}

		public void ZoomWholePage()
		{
			Invalidate();
		}

		public void Print()
		{
			report.PrintPrepared(null);
		}

		public void Find()
		{
		}

		public void PageSetup()
		{
		}

		public void EditWatermark()
		{
		}

		public void First()
		{
			PageNo = 1;
		}

		public void Prior()
		{
			PageNo = pageNo - 1;
		}

		public void Next()
		{
			PageNo = pageNo + 1;
		}

		public void Last()
		{
			PageNo = PageCount;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (pageNo > 0)
			{
				e.Graphics.FillRectangle(Brushes.White, 10, 10, Width - 20, Height - 20);
				e.Graphics.DrawString(report.PreparedPages.GetPage(pageNo - 1).Render(), Font, Brushes.Black, new RectangleF(20, 20, Width - 40, Height - 40));
			}
		}
	}
}

namespace FastReport.Design
{
	public sealed class DesignerRestrictions
	{
	}

	public sealed class DesignerSettings
	{
		public object ApplicationConnection;
		public Font DefaultFont;
		public Icon Icon;
		public DesignerRestrictions Restrictions;
		public string Text = string.Empty;
	}
}

namespace FastReport.Design.StandardDesigner
{
	public sealed class DesignerMainMenu : MenuStrip
	{
		public ToolStripMenuItem miFileNew = new ToolStripMenuItem();
		public ToolStripMenuItem miFileOpen = new ToolStripMenuItem();
		public ToolStripMenuItem miFileClose = new ToolStripMenuItem();
		public ToolStripMenuItem miFileSaveAs = new ToolStripMenuItem();
		public ToolStripMenuItem miFileSaveAll = new ToolStripMenuItem();
		public ToolStripMenuItem miFilePreview = new ToolStripMenuItem();
		public ToolStripMenuItem miFileSelectLanguage = new ToolStripMenuItem();
		public ToolStripMenuItem miFileExit = new ToolStripMenuItem();
		public ToolStripMenuItem miData = new ToolStripMenuItem();
		public ToolStripMenuItem miHelp = new ToolStripMenuItem();

		public DesignerMainMenu()
		{
			Items.AddRange(new ToolStripItem[] { miFileNew, miFileOpen, miFileClose, miFileSaveAs, miFileSaveAll, miFilePreview, miFileSelectLanguage, miFileExit, miData, miHelp });
		}
	}

	public sealed class OpenCommand
	{
		private readonly DesignerControl designer;

		internal OpenCommand(DesignerControl designer)
		{
			this.designer = designer;
		}

		public void LoadFile(string fileName)
		{
			designer.Report.Load(fileName);
		}
	}

	public sealed class DesignerControl : UserControl, ISupportInitialize
	{
		private readonly TextBox templateBox = new TextBox();
		public Report Report;
		public bool AskSave;
		public string LayoutState = string.Empty;
		public UIStyle UIStyle;
		public DesignerMainMenu MainMenu = new DesignerMainMenu();
		public OpenCommand cmdOpen;

		public DesignerControl()
		{
			cmdOpen = new OpenCommand(this);
			templateBox.Multiline = true;
			templateBox.ScrollBars = ScrollBars.Both;
			templateBox.Dock = DockStyle.Fill;
			Controls.Add(templateBox);
			Controls.Add(MainMenu);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>Shows the template of the attached report.</summary>
		public void RefreshLayout()
		{
			templateBox.Text = Report == null ? string.Empty : Report.ReportResourceString;
		}
	}
}
