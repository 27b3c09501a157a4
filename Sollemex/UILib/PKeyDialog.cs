/*
 * Asks for the current password and a new password entered twice, each in a masked text box, and
 * keeps the typed text in string fields exposed as KeyCurrent, KeyNew and KeyNewConfirm. Either
 * the current-password panel or the new-password panel can be hidden. The form height then shrinks
 * by that panel's height, measured from the height captured in the constructor. Nothing in this
 * class compares the entries.
 */
using System;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    /// <summary>
    /// This Password Entry dialog contains three text boxes
    /// 1. allow user to confirm current password
    /// 2. allow user to enter a new password
    /// 3. allow user to reenter the new password to confirm it.
    /// </summary>
    public class PKeyDialog : OKCancelDialog
    {
        //fields
        private int initialHeight = 267;
        /// <summary>
        /// Both sections are visible until a caller turns one off through EnableCurrentInput or
        /// EnableNewInput.
        /// </summary>
        private bool enableCurrentInput = true;
        private bool enableNewInput = true;

        //fields for ctrl values
        private string keyCurrent = "";
        /// <summary>
        /// Each key field mirrors its text box through a TextChanged handler. Setting a property
        /// changes only the field, and the next edit in that box overwrites it.
        /// </summary>
        private string keyNew = "";
        private string keyNewConfirm = "";
        #region Controls

        private System.ComponentModel.IContainer components;

        #endregion
        #region Public_Properties
        public bool EnableCurrentInput
        {
          get
          {
            return enableCurrentInput;
          }
          set
          {
            // The panel is hidden or shown, then UIResize recomputes the form height from the
            // captured initial height.
            enableCurrentInput = value;
            //show or hide the controls based on value
            panelCurrentKey.Visible = enableCurrentInput;
            UIResize();
          }
        }

        public bool EnableNewInput
        {
          get 
          {
            return enableNewInput;
          }
          set
          {
            // Same pattern as EnableCurrentInput, for the panel that holds both new-password
            // boxes.
            enableNewInput = value;
            panelNewKey.Visible = enableNewInput;
            UIResize();
          }
        }

        public string KeyCurrent
        {
          get
          {
            return keyCurrent;
          }
          set
          {
            keyCurrent = value;
          }
        }

        public string KeyNew
        {
          get
          {
            return keyNew;
          }
          set
          {
            keyNew = value;
          }
        }

        public string KeyNewConfirm
        {
          get
          {
            return keyNewConfirm;
          }
          set
          {
            keyNewConfirm = value;
          }
        }
        #endregion
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.Panel panelCurrentKey;
      private System.Windows.Forms.Panel panelNewKey;
      private System.Windows.Forms.TextBox tbCurrKey;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox tbNewKeyConfirm;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.TextBox tbNewKey;
      private System.Windows.Forms.Label label2;

        public PKeyDialog()
        {
          InitializeComponent();
          this.panelWorkArea.Controls.Add(this.tableLayoutPanel1);
          this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
          // Masks all three entries with a bullet character.
          tbCurrKey.PasswordChar = '●';
          tbNewKeyConfirm.PasswordChar = '●';
          tbNewKey.PasswordChar = '●';
          // Captures the laid-out height before any panel is hidden, because UIResize subtracts
          // from this value; it replaces the 267 from the field initializer.
          initialHeight = Height; // get this before resizing
          RePerformLayout();
    }


    /// <summary>
    /// Resize may be needed if one or more of the controls are not visible. This can
    /// be set by a user
    /// </summary>
    private void UIResize()
    {
      // Starts from the full height each time, so turning a section off and on again does not
      // accumulate. With designer panel heights of 100 and 52 and a full height of 267, hiding the
      // new-password section gives 167 and hiding both gives 115.
      int newHeight = initialHeight;
      if (!enableNewInput)
      {
        newHeight = newHeight - panelNewKey.Height;
      }
      if (!enableCurrentInput)
      {
        newHeight = newHeight - panelCurrentKey.Height;
      }
      this.Height = newHeight;
    }

      #region Event_Handlers
      private void tbCurrKey_TextChanged(object sender, System.EventArgs e)
      {
        keyCurrent = tbCurrKey.Text;
      }

      private void tbNewKey_TextChanged(object sender, System.EventArgs e)
      {
        keyNew = tbNewKey.Text;
      }

      private void tbNewKeyConfirm_TextChanged(object sender, System.EventArgs e)
      {
        keyNewConfirm = tbNewKeyConfirm.Text;
      }

      private void PKeyDialog_Activated(object sender, EventArgs e)
      {
        // Focus goes to the first visible entry: the current password if shown, otherwise the new
        // password.
        if (enableCurrentInput)
        {
          tbCurrKey.Focus();
        }
        else
        {
          tbNewKey.Focus();
        }
      }
      #endregion

      #region Windows_Form_Generated_Code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
        if( disposing )
        {
          if( components != null )
            components.Dispose();
        }
        base.Dispose( disposing );
      }

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panelCurrentKey = new System.Windows.Forms.Panel();
      this.tbCurrKey = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.panelNewKey = new System.Windows.Forms.Panel();
      this.tbNewKeyConfirm = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.tbNewKey = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.tableLayoutPanel1.SuspendLayout();
      this.panelCurrentKey.SuspendLayout();
      this.panelNewKey.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.panelCurrentKey, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.panelNewKey, 0, 1);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 20);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(216, 165);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // panelCurrentKey
      // 
      this.panelCurrentKey.Controls.Add(this.tbCurrKey);
      this.panelCurrentKey.Controls.Add(this.label1);
      this.panelCurrentKey.Location = new System.Drawing.Point(3, 3);
      this.panelCurrentKey.Name = "panelCurrentKey";
      this.panelCurrentKey.Size = new System.Drawing.Size(210, 52);
      this.panelCurrentKey.TabIndex = 0;
      // 
      // tbCurrKey
      // 
      this.tbCurrKey.AccessibleName = "Verify current password";
      this.tbCurrKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbCurrKey.Location = new System.Drawing.Point(7, 20);
      this.tbCurrKey.Name = "tbCurrKey";
      this.tbCurrKey.Size = new System.Drawing.Size(188, 21);
      this.tbCurrKey.TabIndex = 1;
      this.tbCurrKey.TextChanged += new System.EventHandler(this.tbCurrKey_TextChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(4, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(122, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Verify current password";
      // 
      // panelNewKey
      // 
      this.panelNewKey.Controls.Add(this.tbNewKeyConfirm);
      this.panelNewKey.Controls.Add(this.label3);
      this.panelNewKey.Controls.Add(this.tbNewKey);
      this.panelNewKey.Controls.Add(this.label2);
      this.panelNewKey.Location = new System.Drawing.Point(3, 61);
      this.panelNewKey.Name = "panelNewKey";
      this.panelNewKey.Size = new System.Drawing.Size(210, 100);
      this.panelNewKey.TabIndex = 1;
      // 
      // tbNewKeyConfirm
      // 
      this.tbNewKeyConfirm.AccessibleName = "Confirm new password";
      this.tbNewKeyConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbNewKeyConfirm.Location = new System.Drawing.Point(6, 69);
      this.tbNewKeyConfirm.Name = "tbNewKeyConfirm";
      this.tbNewKeyConfirm.Size = new System.Drawing.Size(188, 21);
      this.tbNewKeyConfirm.TabIndex = 5;
      this.tbNewKeyConfirm.TextChanged += new System.EventHandler(this.tbNewKeyConfirm_TextChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(4, 53);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(116, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Confirm new password";
      // 
      // tbNewKey
      // 
      this.tbNewKey.AccessibleName = "Enter new password";
      this.tbNewKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbNewKey.Location = new System.Drawing.Point(6, 20);
      this.tbNewKey.Name = "tbNewKey";
      this.tbNewKey.Size = new System.Drawing.Size(188, 21);
      this.tbNewKey.TabIndex = 3;
      this.tbNewKey.TextChanged += new System.EventHandler(this.tbNewKey_TextChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(4, 4);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(105, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Enter new password";
      // 
      // PKeyDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(221, 227);
      this.Controls.Add(this.tableLayoutPanel1);
      this.DescriptionVisible = true;
      this.Name = "PKeyDialog";
      this.Text = "Password Entry";
      this.Title = "Password Entry";
      this.Activated += new System.EventHandler(this.PKeyDialog_Activated);
      this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.panelCurrentKey.ResumeLayout(false);
      this.panelCurrentKey.PerformLayout();
      this.panelNewKey.ResumeLayout(false);
      this.panelNewKey.PerformLayout();
      this.ResumeLayout(false);

    }
  #endregion
  }
}
