/*............................................. Use 180 cols max .......................................................................*/
using System;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
using System.Drawing;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
public partial class RichTextDialog : OKCancelDialog {
    /// <summary>
    /// This is offered as the suggested name in the Save As dialog.
    /// </summary>
    private string fileSaveName = "Untitled";

    // Set must be before Show():
    public string FileSaveName {
        get { return fileSaveName; }
        set { fileSaveName = value; }
    }
    public RichTextDialog() : base() {
        InitializeComponent();
        // on OKCancel panel:
        // add this to the work area:
        this.panelWorkArea.Controls.Add(this.panel1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        // turn on Button3
        SetButtonVisibility(3, true);
        SetButtonText(3, "Save As");
    }
    public Font RichTextBoxFont {
        get { return richTextBox1.Font; }
        set { richTextBox1.Font = value; }
    }
    public string RichTextBoxText {
        get {
            return richTextBox1.Text;
        }
        set {
            richTextBox1.Text = value;
        }
    }
    public bool RichTextBoxReadOnly {
        get {
            return richTextBox1.ReadOnly;
        }
        set {
            richTextBox1.ReadOnly = value;
        }
    }
    public void ResizeRichTextBox() {
    }

    // Button 3 is Save As:
    public override void OkCanelDlgButton3Action() {
        FileDialogParms fdp = new FileDialogParms();
        fdp.FileName = fileSaveName;
        fdp.Title = "Save As Text or RTF";
        fdp.ForceDialog = true;
        // An .rtf name gets the box's rich text; any other name gets its Text property. Nothing
        // is written unless the dialog returns OK.
        if(UIUtils.GetSaveToFileName(fdp) == DialogResult.OK) {
            if(fdp.FileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase)) {
                richTextBox1.SaveFile(fdp.FileName, RichTextBoxStreamType.RichText);
            } else {
                SSUtils.WriteStringToFile(fdp.FileName, richTextBox1.Text);
            }
        }
    }

    private void RichTextDialog_Activated(object sender, EventArgs e) {
        // Focus goes to the text box each time the dialog is activated, so keystrokes go to the
        // text at once.
        this.richTextBox1.Focus();
    }
}
}
