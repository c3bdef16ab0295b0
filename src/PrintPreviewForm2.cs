/*
 * Shows an image in an auto-sizing picture box inside a scrolling panel, with a drop-down that
 * saves or prints it. Callers set sourcePath, documentName and PreviewBox.Image before showing the
 * form. Save copies the file at sourcePath, not the displayed image, to the path chosen in a
 * dialog. Print hands PreviewBox's image to ImageHelper.PrintCentered from the PrintPage handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

public sealed class PrintPreviewForm2 : System.Windows.Forms.Form {
  /// <summary>
  /// File copied by Save, so it must exist when that menu item is used, or File.Copy throws.
  /// </summary>
  public string sourcePath;
  public string documentName;
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.StatusStrip statusStrip;
  private System.Windows.Forms.ToolStripStatusLabel statusLabel;
  private System.Windows.Forms.Panel previewPanel;
  public System.Windows.Forms.PictureBox PreviewBox;
  private System.Windows.Forms.ToolStripDropDownButton optionsButton;
  private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
  private System.Windows.Forms.ToolStripSeparator menuSeparator;
  private System.Windows.Forms.ToolStripMenuItem printMenuItem;
  private System.Drawing.Printing.PrintDocument printDocument;
  private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;

  public PrintPreviewForm2() {
    InitializeComponent();
  }

  private void SaveMenuItem_Click(object sender, System.EventArgs e) {
    string by = documentName;
    by = DialogHelper3.ShowSavePictureDialog(by);
    // An empty result from the dialog counts as cancel, and nothing is copied.
    if (by != string.Empty) {
      // Copies the source file unchanged; an existing target, confirmed in the dialog, is overwritten.
      File.Copy(sourcePath,by,true);
    }
  }

  private void PrintMenuItem_Click(object sender, System.EventArgs e) {
    printDocument.DocumentName = documentName;
    // Print raises PrintPage, and because the handler never sets HasMorePages, exactly one page is
    // printed.
    printDocument.Print();
  }

  private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
    ImageHelper.PrintCentered(e,PreviewBox.Image);
  }


  private void PreviewPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

  }

  protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm2));
    this.statusStrip = new System.Windows.Forms.StatusStrip();
    this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
    this.optionsButton = new System.Windows.Forms.ToolStripDropDownButton();
    this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
    this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.previewPanel = new System.Windows.Forms.Panel();
    this.PreviewBox = new System.Windows.Forms.PictureBox();
    this.printDocument = new System.Drawing.Printing.PrintDocument();
    this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
    this.statusStrip.SuspendLayout();
    this.previewPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).BeginInit();
    this.SuspendLayout();
    // 
    // statusStrip
    // 
    this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.statusLabel,
      this.optionsButton});
    this.statusStrip.Location = new System.Drawing.Point(0, 524);
    this.statusStrip.Name = StringTable.GetText(-399805923);
    this.statusStrip.Size = new System.Drawing.Size(859, 22);
    this.statusStrip.TabIndex = 4;
    // 
    // statusLabel
    // 
    this.statusLabel.Name = StringTable.GetText(-399781005);
    this.statusLabel.Size = new System.Drawing.Size(0, 17);
    // 
    // optionsButton
    // 
    this.optionsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
    this.optionsButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.saveMenuItem,
      this.menuSeparator,
      this.printMenuItem});
    this.optionsButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399781033))));
    this.optionsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.optionsButton.Name = StringTable.GetText(-399781070);
    this.optionsButton.Size = new System.Drawing.Size(29, 20);
    this.optionsButton.Text = StringTable.GetText(-399781070);
    // 
    // saveMenuItem
    // 
    this.saveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399781101))));
    this.saveMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
    this.saveMenuItem.Name = StringTable.GetText(-399781646);
    this.saveMenuItem.Size = new System.Drawing.Size(157, 22);
    this.saveMenuItem.Text = StringTable.GetText(-399781673);
    this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
    // 
    // menuSeparator
    // 
    this.menuSeparator.Name = StringTable.GetText(-399805575);
    this.menuSeparator.Size = new System.Drawing.Size(154, 6);
    // 
    // printMenuItem
    // 
    this.printMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText(-399781697))));
    this.printMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
    this.printMenuItem.Name = StringTable.GetText(-399781735);
    this.printMenuItem.Size = new System.Drawing.Size(157, 22);
    this.printMenuItem.Text = StringTable.GetText(-399781763);
    this.printMenuItem.Click += new System.EventHandler(this.PrintMenuItem_Click);
    // 
    // previewPanel
    // 
    this.previewPanel.AutoScroll = true;
    this.previewPanel.BackColor = System.Drawing.Color.White;
    this.previewPanel.Controls.Add(this.PreviewBox);
    this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.previewPanel.Location = new System.Drawing.Point(0, 0);
    this.previewPanel.Name = StringTable.GetText(-399808179);
    this.previewPanel.Size = new System.Drawing.Size(859, 524);
    this.previewPanel.TabIndex = 6;
    this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PreviewPanel_Paint);
    // 
    // PreviewBox
    // 
    this.PreviewBox.Location = new System.Drawing.Point(0, 0);
    this.PreviewBox.Name = StringTable.GetText(-399781805);
    this.PreviewBox.Size = new System.Drawing.Size(424, 219);
    this.PreviewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
    this.PreviewBox.TabIndex = 6;
    this.PreviewBox.TabStop = false;
    // 
    // printDocument
    // 
    this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
    // 
    // printPreviewDialog
    // 
    this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
    this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
    this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
    this.printPreviewDialog.Enabled = true;
    this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText(-399781856))));
    this.printPreviewDialog.Name = StringTable.GetText(-399781887);
    this.printPreviewDialog.Visible = false;
    // 
    // PrintPreviewForm2
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(859, 546);
    this.Controls.Add(this.previewPanel);
    this.Controls.Add(this.statusStrip);
    this.Name = StringTable.GetText(-399781423);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = StringTable.GetText(-399781391);
    this.statusStrip.ResumeLayout(false);
    this.statusStrip.PerformLayout();
    this.previewPanel.ResumeLayout(false);
    this.previewPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
