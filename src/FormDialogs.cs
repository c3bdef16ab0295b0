/*
 * Two static helpers open modal dialogs, hand them string arrays, copy the edited arrays back
 * through ref parameters and return each dialog's change flag. A ComboBox subclass draws its own
 * items, with an optional ImageList icon before the text. ShowFormPreview places its dialog
 * relative to the mouse point inside the owner form and uses the part of a snapshot of that form
 * which the dialog covers as its background.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class FormDialogs {
    public static bool ShowFormPreview(object sender, Form coform, MouseEventArgs e, int x, int y, ref string[] MessageParams) {
        #region 实现对话框截图和弹出消息框效果。coform classname.Form，x，y MouseEventArgs参数
        bool IsSameWindow=false;
        
    
        EntryOrderDialog FrmPM = new EntryOrderDialog();          
        // Left is form left plus (x minus e.X) plus the side border width, e.g. 100 + (50 - 10) +
        // 8 = 148.
        FrmPM.Left=coform.Left+x-e.X+CommonLib.WinForm.GetSideBorderWidth(coform);
        // Subtracting the dialog height puts the dialog's bottom edge at the computed point, so it
        // opens above it.
        FrmPM.Top=coform.Top+y-e.Y+CommonLib.WinForm.GetTitleBarHeight(coform)-FrmPM.Height;
        
        Graphics gs=coform.CreateGraphics();
        Bitmap orgimg=new Bitmap(coform.Width,coform.Height);
        coform.DrawToBitmap(orgimg,new Rectangle(0,0,coform.Width,coform.Height));
        
        Bitmap upimg=new Bitmap(FrmPM.Width , FrmPM.Height );
        Graphics Gx=Graphics.FromImage(upimg);
        // The source rectangle is the dialog's offset from the form origin, so the copied piece
        // matches what lies under the dialog.
        Gx.DrawImage(orgimg,new Rectangle(0,0,FrmPM.Width , FrmPM.Height ),new Rectangle(FrmPM.Left-coform.Left , FrmPM.Top-coform.Top , FrmPM.Width , FrmPM.Height ),GraphicsUnit.Pixel);          
        // A copy is handed over because upimg is disposed just below.
        FrmPM.backImage=new Bitmap(upimg);  
        orgimg.Dispose();
        upimg.Dispose();
        FrmPM.entryLines=MessageParams;
        FrmPM.ShowDialog();
        // The caller's array is replaced with the dialog's entryLines after it closes.
        MessageParams=FrmPM.entryLines;
        IsSameWindow=FrmPM.hasChanges;
        FrmPM.Dispose();
        
        return IsSameWindow;
        #endregion
    }

    public static bool EditStringList(string[] MessageParams,ref string[] PassParams ) {
        #region
        bool IsSameWindow=false;
     
        CriteriaEditorForm form=new CriteriaEditorForm();
        // Field names go in one way; criteria are passed in and read back through ref.
        form.FieldNames=MessageParams;
		form.Criteria=PassParams;
		form.ShowDialog();
		PassParams=form.Criteria;
		IsSameWindow=form.CriteriaChanged;
        form.Dispose();
        
        return IsSameWindow;
        #endregion
    }
}


internal sealed class OwnerDrawComboBox:  System.Windows.Forms.ComboBox
{
public OwnerDrawComboBox()
{
// OwnerDrawVariable is what makes the custom path in OnDrawItem run.
DrawMode=System.Windows.Forms.DrawMode.OwnerDrawVariable;
DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
}

private System.Windows.Forms.ImageList images;
public System.Windows.Forms.ImageList GetImages() {return images;}
public void SetImages(System.Windows.Forms.ImageList value) { images=value;}
protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e) {
if (this.DrawMode==System.Windows.Forms.DrawMode.OwnerDrawVariable) {

e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

e.Graphics.SmoothingMode =System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

e.Graphics.InterpolationMode =System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; 

Rectangle r=new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);

e.Graphics.FillRectangle(new SolidBrush(e.BackColor),r);
e.Graphics.DrawRectangle(new Pen(e.BackColor),r);

// The defaults are empty text and index -1, which means no image is drawn.
LabelIndex item=new LabelIndex( string.Empty,-1);
Size cx=images.ImageSize;
Rectangle rSt=e.Bounds;
// This centres the image vertically, e.g. bounds height 20 and image height 16 give 2.
int y=(e.Bounds.Height-images.ImageSize.Height)/2;

try {
 // An item whose type name matches the table string is shown by its ToString text with no image;
 // any other item is cast to LabelIndex.
 if (this.Items[e.Index].GetType().ToString()==StringTable.GetText(-399791353)) {
    item.SetText(this.Items[e.Index].ToString());
 }else {
    item=(LabelIndex)this.Items[e.Index];
 }
 if (item.GetIndex()!=-1) {
 images.Draw(e.Graphics,rSt.Left+3,rSt.Top+y,item.GetIndex());
 e.Graphics.DrawString(item.GetText(),PrinterFontScaler.ScaleFontToDpi(e.Graphics,e.Font),new SolidBrush(e.ForeColor) ,rSt.Left+cx.Width+5,rSt.Top+y);
 }else {
    e.Graphics.DrawString(item.GetText(),PrinterFontScaler.ScaleFontToDpi(e.Graphics,e.Font),new SolidBrush(e.ForeColor) ,rSt.Left,rSt.Top+y);
 }
}catch {
 if (e.Index!= -1) {
 e.Graphics.DrawString(this.Items[e.Index].ToString(),PrinterFontScaler.ScaleFontToDpi(e.Graphics,e.Font),new SolidBrush(e.ForeColor) ,rSt.Left,rSt.Top+y);
 }else {
    e.Graphics.DrawString(this.Text,PrinterFontScaler.ScaleFontToDpi(e.Graphics,e.Font),new SolidBrush(e.ForeColor) ,rSt.Left,rSt.Top+y);
 }
}     
}
base.OnDrawItem(e);
}
}
