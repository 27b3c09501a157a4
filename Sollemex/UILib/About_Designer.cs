/*
 * Holds the designer-generated half of About. It creates the controls and lays out a one-column
 * table with a white header panel above the program data text control. The header holds the logo,
 * product name, two links and a Copy button. It also wires the event handlers and disposes the
 * component container.
 */
namespace Sollemex.UILib
{
  partial class About
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null ;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose ( bool disposing )
      {
      // Child components are released only on an explicit Dispose, not when disposing is false.
      if (disposing && (components != null))
        {
        components.Dispose () ;
        }
      // Always forwards to the base so the inherited dialog releases its own resources.
      base.Dispose ( disposing ) ;
      }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ()
      {
      this.tableLayoutPanelCtlSurface = new System.Windows.Forms.TableLayoutPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btCopy = new System.Windows.Forms.Button();
      this.linkLabelLicense = new System.Windows.Forms.LinkLabel();
      this.linkLabelWebHome = new System.Windows.Forms.LinkLabel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.lbProdName = new System.Windows.Forms.Label();
      this.richTextBoxExtendedCtlPgmData = new Sollemex.UILib.RichTextBoxExtendedCtl();
      // Layout is suspended on each container while its properties are set and is resumed by the
      // matching calls at the end.
      this.tableLayoutPanelCtlSurface.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanelCtlSurface
      // 
      this.tableLayoutPanelCtlSurface.BackColor = System.Drawing.SystemColors.Control;
      // A single column at 100 percent, so both rows span the full width.
      this.tableLayoutPanelCtlSurface.ColumnCount = 1;
      this.tableLayoutPanelCtlSurface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      // The header panel goes in row 0 and the data text control in row 1.
      this.tableLayoutPanelCtlSurface.Controls.Add(this.panel1, 0, 0);
      this.tableLayoutPanelCtlSurface.Controls.Add(this.richTextBoxExtendedCtlPgmData, 0, 1);
      // Docked Top here; the constructor sets Fill after it moves the table into the work area.
      this.tableLayoutPanelCtlSurface.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanelCtlSurface.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanelCtlSurface.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanelCtlSurface.Name = "tableLayoutPanelCtlSurface";
      this.tableLayoutPanelCtlSurface.RowCount = 2;
      // Row 0 is fixed at 108 pixels, the header panel's height, so the 100-pixel logo at offset 4
      // ends at 104 with 4 pixels spare.
      this.tableLayoutPanelCtlSurface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
      // A default RowStyle, which is AutoSize, for the text row.
      this.tableLayoutPanelCtlSurface.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanelCtlSurface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelCtlSurface.Size = new System.Drawing.Size(343, 241);
      this.tableLayoutPanelCtlSurface.TabIndex = 1;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.btCopy);
      this.panel1.Controls.Add(this.linkLabelLicense);
      this.panel1.Controls.Add(this.linkLabelWebHome);
      this.panel1.Controls.Add(this.pictureBox1);
      this.panel1.Controls.Add(this.lbProdName);
      // Fills its 108-pixel cell in row 0.
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Margin = new System.Windows.Forms.Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(343, 108);
      this.panel1.TabIndex = 1;
      // 
      // btCopy
      // 
      this.btCopy.Image = global::Sollemex.UILib.Properties.Resources.CopyHS;
      // Its right edge is at 252 + 69 = 321 inside the 343-wide panel, and its bottom is at 70 +
      // 32 = 102, under the 108-pixel row height.
      this.btCopy.Location = new System.Drawing.Point(252, 70);
      this.btCopy.Name = "btCopy";
      this.btCopy.Size = new System.Drawing.Size(69, 32);
      this.btCopy.TabIndex = 3;
      this.btCopy.Text = "Copy";
      this.btCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btCopy.UseVisualStyleBackColor = true;
      // Click runs btCopy_Click, which copies all of the data text.
      this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
      // 
      // linkLabelLicense
      // 
      this.linkLabelLicense.AccessibleName = "License Agreement";
      this.linkLabelLicense.AutoSize = true;
      this.linkLabelLicense.Location = new System.Drawing.Point(118, 70);
      this.linkLabelLicense.Name = "linkLabelLicense";
      this.linkLabelLicense.Size = new System.Drawing.Size(98, 13);
      this.linkLabelLicense.TabIndex = 2;
      this.linkLabelLicense.TabStop = true;
      this.linkLabelLicense.Text = "License Agreement";
      // Opens the license file through the shell.
      this.linkLabelLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLicense_LinkClicked);
      // 
      // linkLabelWebHome
      // 
      this.linkLabelWebHome.AccessibleName = "Website Link";
      this.linkLabelWebHome.AutoSize = true;
      this.linkLabelWebHome.Location = new System.Drawing.Point(119, 39);
      this.linkLabelWebHome.Name = "linkLabelWebHome";
      this.linkLabelWebHome.Size = new System.Drawing.Size(99, 13);
      this.linkLabelWebHome.TabIndex = 1;
      this.linkLabelWebHome.TabStop = true;
      // Placeholder text; the constructor replaces it with the company name followed by "
      // Website".
      this.linkLabelWebHome.Text = " linkLabelWebHome";
      this.linkLabelWebHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebHome_LinkClicked);
      // 
      // pictureBox1
      // 
      this.pictureBox1.AccessibleName = "Program Logo";
      this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pictureBox1.Location = new System.Drawing.Point(4, 4);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(100, 100);
      this.pictureBox1.TabIndex = 1;
      // The logo is skipped when tabbing.
      this.pictureBox1.TabStop = false;
      // 
      // lbProdName
      // 
      this.lbProdName.AccessibleName = "Product Name";
      this.lbProdName.AutoSize = true;
      this.lbProdName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbProdName.Location = new System.Drawing.Point(119, 10);
      this.lbProdName.Name = "lbProdName";
      this.lbProdName.Size = new System.Drawing.Size(95, 16);
      this.lbProdName.TabIndex = 0;
      // Placeholder text; the constructor sets the product name.
      this.lbProdName.Text = "lbProdName";
      // 
      // richTextBoxExtendedCtlPgmData
      // 
      this.richTextBoxExtendedCtlPgmData.Dock = System.Windows.Forms.DockStyle.Fill;
      // Left editable here; the constructor switches it to read-only right after
      // InitializeComponent.
      this.richTextBoxExtendedCtlPgmData.IsReadOnly = false;
      // 111 is the 108-pixel first row plus a 3-pixel default margin, but with Dock Fill the cell
      // decides the final bounds.
      this.richTextBoxExtendedCtlPgmData.Location = new System.Drawing.Point(3, 111);
      this.richTextBoxExtendedCtlPgmData.Name = "richTextBoxExtendedCtlPgmData";
      this.richTextBoxExtendedCtlPgmData.Size = new System.Drawing.Size(337, 127);
      this.richTextBoxExtendedCtlPgmData.TabIndex = 3;
      // Starts empty until the constructor supplies the program data text.
      this.richTextBoxExtendedCtlPgmData.TextValue = "";
      // 
      // About
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      // The width of 343 matches the table and header panel widths.
      this.ClientSize = new System.Drawing.Size(343, 375);
      this.Controls.Add(this.tableLayoutPanelCtlSurface);
      // Turns on the inherited description area, which the constructor fills with an empty string.
      this.DescriptionVisible = true;
      this.MinimumSize = new System.Drawing.Size(170, 324);
      this.Name = "About";
      // Focuses the data text each time the dialog becomes active.
      this.Activated += new System.EventHandler(this.About_Activated);
      // Moves the table to the front of the form's z-order, ahead of the controls the base dialog
      // added.
      this.Controls.SetChildIndex(this.tableLayoutPanelCtlSurface, 0);
      // ResumeLayout(false) skips an immediate layout pass; only panel1 runs PerformLayout, which
      // sizes its AutoSize labels.
      this.tableLayoutPanelCtlSurface.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// InitializeComponent does not create this; the constructor points it at the inner RichTextBox
    /// of richTextBoxExtendedCtlPgmData.
    /// </summary>
    private System.Windows.Forms.RichTextBox rtBoxExtPgmData ;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCtlSurface ;
    private System.Windows.Forms.Panel panel1 ;
    private System.Windows.Forms.PictureBox pictureBox1 ;
    private System.Windows.Forms.Label lbProdName ;
    private System.Windows.Forms.LinkLabel linkLabelLicense ;
    private System.Windows.Forms.LinkLabel linkLabelWebHome ;
    /// <summary>
    /// The wrapper whose RichTextBoxCtl holds the text that the Copy button selects and copies.
    /// </summary>
    private Sollemex.UILib.RichTextBoxExtendedCtl richTextBoxExtendedCtlPgmData ;
    private System.Windows.Forms.Button btCopy ;
  }
}
