/*
 * Edits a copy of one remote cue: the constructor clones the incoming cue (or makes a new one) and
 * fills the controls from it. Each control's change handler then writes straight back into that
 * copy, which callers read through ResultIPCCue. The remote-client combo lists "No Override" ahead
 * of the given clients, so its indexes run one above the client list's indexes, and the
 * constructor and the combo handler convert between the two.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Sollemex.Utils;

namespace Sollemex.UILib {
	public class IPCCueEditor : OKCancelDialog	{
		private System.ComponentModel.IContainer components;
		private Panel panel1;
		private ComboBox comboBoxTargetType;
		private Label label2;
		private TextBox tbTargetId;
		private Label label1;
		private TextBox tbName;
		private Label lbName;

		private IPCCue aIPCCue;

		private TextBox tbKeywords;
		private Label lbKeyword;

		private ComboBox comboBoxClientTargetId;
		private Label label3;
		
		private string[] remoteClientsNames;

		/// <summary>
		/// Starts false, so the constructor hides the keyword controls; setting KeywordsVisible
		/// later shows or hides them at once.
		/// </summary>
		private bool keywordsVisible = false;

		public IPCCue ResultIPCCue {
			get { return aIPCCue; }
		}

		public bool KeywordsVisible {
			get { return keywordsVisible; }
			set {
				keywordsVisible = value;
				KeywordsVisibleSetup ();
			}
		}

		private List<IPCClient> remoteClients;

		/// <summary>
		/// remoteClientsIn must not be null, since its Count sizes the combo list. Setting Text and
		/// SelectedIndex below fires the change handlers, which write the same values back into
		/// aIPCCue.
		/// </summary>
		public IPCCueEditor (IPCCue aIPCCueIn, List<IPCClient> remoteClientsIn) {
			InitializeComponent();
			panelWorkArea.Controls.Add (panel1);
			if (aIPCCueIn != null) {
				aIPCCue = (IPCCue)aIPCCueIn.Clone ();
			}
			else {
				aIPCCue = new IPCCue ();
			}
			remoteClients = remoteClientsIn;
			// identification
			tbName.Text = aIPCCue.Name;
			tbTargetId.Text = aIPCCue.TargetId.ToString ();

			comboBoxTargetType.Items.Clear ();
			comboBoxTargetType.Items.AddRange (IPCCue.TypeNames);
			// aIPCCue.TargetType must be a valid index into IPCCue.TypeNames, or the combo throws.
			comboBoxTargetType.SelectedIndex = aIPCCue.TargetType;

			remoteClientsNames = new string[remoteClientsIn.Count + 1];
			remoteClientsNames [0] = "No Override";
			for (int i = 1; i < remoteClientsNames.Length; i++) {
				remoteClientsNames [i] = remoteClientsIn [i - 1].Name;
			}
			comboBoxClientTargetId.Items.AddRange (remoteClientsNames);
			// Shift past the "No Override" slot: a client at list index 2 becomes combo index 3.
			// An id with no match (-1) selects entry 0, and the handler then sets ClientTargetId
			// to 0.
			int index = ClientIndexFind (aIPCCue.ClientTargetId);
			if (index != -1) {
				index++;
			}
			else {
				index = 0;
			}
			comboBoxClientTargetId.SelectedIndex = index;

			tbKeywords.Text = aIPCCue.Keywords;
			KeywordsVisibleSetup ();
			RePerformLayout ();
		}

		private int ClientIndexFind (int clientId) {
			return Identify.FindInListReturnIndex (clientId, remoteClients);
		}
		
		private void KeywordsVisibleSetup () {
			lbKeyword.Visible = KeywordsVisible;
			tbKeywords.Visible = KeywordsVisible;
		}

		/// <summary>
		/// Keeps at most length characters and leaves null as null; "Stage" with length 3 gives
		/// "Sta".
		/// </summary>
		public static string Truncate (string value, int length) {
			return (value == null) ? null : value.Substring (0, Math.Min (value.Length, length));
		}

		private void tbName_TextChanged (object sender, EventArgs e) {
			aIPCCue.Name = tbName.Text;
		}

		private void tbTargetId_TextChanged (object sender, EventArgs e) {
			int i = 0;
			// On text that is not an integer, including empty text, TargetId keeps its last valid
			// value and only an error status is shown.
			if (int.TryParse (tbTargetId.Text.Trim (), out i)) {
				aIPCCue.TargetId = i;
			}
			else {
				StatusMessageSet ("Not a valid integer.", Severity.Error);
			}
		}

		private void comboBoxTargetType_SelectedIndexChanged (object sender, EventArgs e) {
			aIPCCue.TargetType = comboBoxTargetType.SelectedIndex;
		}

		private void tbKeywords_TextChanged (object sender, EventArgs e) {
			aIPCCue.Keywords = tbKeywords.Text;
		}

		private void comboBoxClientTargetId_SelectedIndexChanged (object sender, EventArgs e) {
			int index = comboBoxClientTargetId.SelectedIndex;
			// Entry 0 is "No Override" and stores 0; any other entry maps back one place, so combo
			// index 3 stores the Id2 of remoteClients[2].
			if (index == 0) {
				aIPCCue.ClientTargetId = 0;
			}
			else {
				index--;
				aIPCCue.ClientTargetId = remoteClients [index].Id2;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBoxClientTargetId = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbKeywords = new System.Windows.Forms.TextBox();
			this.lbKeyword = new System.Windows.Forms.Label();
			this.comboBoxTargetType = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbTargetId = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.lbName = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.comboBoxClientTargetId);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.tbKeywords);
			this.panel1.Controls.Add(this.lbKeyword);
			this.panel1.Controls.Add(this.comboBoxTargetType);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.tbTargetId);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Controls.Add(this.lbName);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(409, 193);
			this.panel1.TabIndex = 1;
			// 
			// comboBoxClientTargetId
			// 
			this.comboBoxClientTargetId.FormattingEnabled = true;
			this.comboBoxClientTargetId.Location = new System.Drawing.Point(102, 127);
			this.comboBoxClientTargetId.Name = "comboBoxClientTargetId";
			this.comboBoxClientTargetId.Size = new System.Drawing.Size(298, 21);
			this.comboBoxClientTargetId.TabIndex = 10;
			this.comboBoxClientTargetId.SelectedIndexChanged += new System.EventHandler(this.comboBoxClientTargetId_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 111);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(183, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Remote Client Override      (optional)";
			// 
			// tbKeywords
			// 
			this.tbKeywords.Location = new System.Drawing.Point(102, 163);
			this.tbKeywords.Name = "tbKeywords";
			this.tbKeywords.Size = new System.Drawing.Size(272, 21);
			this.tbKeywords.TabIndex = 8;
			this.tbKeywords.TextChanged += new System.EventHandler(this.tbKeywords_TextChanged);
			// 
			// lbKeyword
			// 
			this.lbKeyword.AutoSize = true;
			this.lbKeyword.Location = new System.Drawing.Point(12, 166);
			this.lbKeyword.Name = "lbKeyword";
			this.lbKeyword.Size = new System.Drawing.Size(90, 13);
			this.lbKeyword.TabIndex = 7;
			this.lbKeyword.Text = "Voice Keyword(s)";
			// 
			// comboBoxTargetType
			// 
			this.comboBoxTargetType.FormattingEnabled = true;
			this.comboBoxTargetType.Location = new System.Drawing.Point(102, 74);
			this.comboBoxTargetType.Name = "comboBoxTargetType";
			this.comboBoxTargetType.Size = new System.Drawing.Size(134, 21);
			this.comboBoxTargetType.TabIndex = 6;
			this.comboBoxTargetType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTargetType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 76);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Target Type";
			// 
			// tbTargetId
			// 
			this.tbTargetId.Location = new System.Drawing.Point(102, 39);
			this.tbTargetId.Name = "tbTargetId";
			this.tbTargetId.Size = new System.Drawing.Size(134, 21);
			this.tbTargetId.TabIndex = 3;
			this.tbTargetId.TextChanged += new System.EventHandler(this.tbTargetId_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(44, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Target Id";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(102, 8);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(298, 21);
			this.tbName.TabIndex = 1;
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// lbName
			// 
			this.lbName.AutoSize = true;
			this.lbName.Location = new System.Drawing.Point(62, 11);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(34, 13);
			this.lbName.TabIndex = 0;
			this.lbName.Text = "Name";
			// 
			// IPCCueEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(413, 239);
			this.Controls.Add(this.panel1);
			this.DescriptionVisible = true;
			this.Name = "IPCCueEditor";
			this.Text = "IPC Cue Editor";
			this.Title = "IPC Cue Editor";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
