using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Sollemex.Utils;

namespace Sollemex.UILib {
	/// <summary>
	/// A control for viewing and editing Shortcut key combinations.
	/// </summary>
	public class ShortcutKeyEditor : Sollemex.UILib.OKCancelDialog	{
		private Sollemex.Utils.ShortcutKey shortcutKeyObj;
		private System.ComponentModel.IContainer components;
		private Sollemex.UILib.ShortcutKeyEditCtl shortcutKeyEditCtl1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// This is the object that is being edited and is result of the edit, i.e. the Shortcut key.
		/// </summary>
		public Sollemex.Utils.ShortcutKey ResultShortcutKey {
			get { return shortcutKeyObj;	}
		}

		/// <summary>
		/// The Shortcut key edit control, used for changing the key combination.
		/// </summary>
		public Sollemex.UILib.ShortcutKeyEditCtl ShortcutKeyEditCtlObj {
			get { return shortcutKeyEditCtl1;	}
		}
		// Constructor.
		/// <summary>
		/// Creates a new ShortcutKeyEditor
		/// </summary>
		/// <param name="shortcutKeyIn">The shortcut key use as an input to be edited.</param>
		public ShortcutKeyEditor(Sollemex.Utils.ShortcutKey shortcutKeyIn) {
			InitializeComponent();
			Description = "Change Shortcut Key then click OK.";
			panelWorkArea.Controls.Add(this.panel1);
			panel1.Dock = DockStyle.Fill;
			// clone shortcutKeyIn and connect to our object.	
			if (shortcutKeyIn == null) {
				shortcutKeyObj = new ShortcutKey();
			}
			else {
				shortcutKeyObj = (Sollemex.Utils.ShortcutKey)shortcutKeyIn.Clone();
			}
			shortcutKeyEditCtl1.ShortcutKeyObject = shortcutKeyObj;
			this.StartPosition = FormStartPosition.Manual;
			this.Location = UIUtils.FormLocateOnDisplay(Control.MousePosition, this.Size);
		}

		protected override void Dispose( bool disposing ) {
			if( disposing )	{
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutKeyEditor));
			this.panel1 = new System.Windows.Forms.Panel();
			this.shortcutKeyEditCtl1 = new Sollemex.UILib.ShortcutKeyEditCtl();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.shortcutKeyEditCtl1);
			this.panel1.Location = new System.Drawing.Point(3, 26);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(279, 104);
			this.panel1.TabIndex = 1;
			// 
			// shortcutKeyEditCtl1
			// 
			this.shortcutKeyEditCtl1.AutoSize = true;
			this.shortcutKeyEditCtl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.shortcutKeyEditCtl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shortcutKeyEditCtl1.IsMultiModifier = true;
			this.shortcutKeyEditCtl1.IsVisibleAlt = true;
			this.shortcutKeyEditCtl1.IsVisibleCtrl = true;
			this.shortcutKeyEditCtl1.IsVisibleShift = true;
			this.shortcutKeyEditCtl1.Location = new System.Drawing.Point(3, 3);
			this.shortcutKeyEditCtl1.Name = "shortcutKeyEditCtl1";
			this.shortcutKeyEditCtl1.ShortcutKeyObject = ((Sollemex.Utils.ShortcutKey)(resources.GetObject("shortcutKeyEditCtl1.ShortcutKeyObject")));
			this.shortcutKeyEditCtl1.Size = new System.Drawing.Size(271, 94);
			this.shortcutKeyEditCtl1.TabIndex = 0;
			// 
			// ShortcutKeyEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(288, 178);
			this.Controls.Add(this.panel1);
			this.DescriptionVisible = true;
			this.Name = "ShortcutKeyEditor";
			this.Text = "Shortcut Key Editor";
			this.Title = "Shortcut Key Editor";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
