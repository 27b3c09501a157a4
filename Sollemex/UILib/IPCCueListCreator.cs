/*
 * Builds a list of remote cues from items and scripts the user picks, shows it as read-only text,
 * and saves it as an XML file. Initialize must run before any add, view, export or name edit,
 * because it is the only place aIPCCueList is created. The Create New List button calls Initialize
 * again to start a fresh list. Item and script cues differ only in TargetType, 0 for items and 1
 * for scripts, and each takes its name and Id2 from the picked entry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib {
	public class IPCCueListCreator : OKCancelDialog {
		private System.ComponentModel.IContainer components;
		private Panel panel1;
		private Button btClearAllCues;
		private Button btAddScriptCues;
		private Label label1;
		private TextBox tbName;
		private Button btAddItemCues;
		private Button btExport;
		private GroupBox groupBox1;

		private string cueListName = "CueList";
		private string cueListDocsPath = "";
		/// <summary>
		/// Counts calls to Initialize and numbers each new list's default name.
		/// </summary>
		private int ctr = 0;

		/// <summary>
		/// The setter appends "-CueList", so "Show" becomes "Show-CueList", and a first Initialize
		/// then names the list "Show-CueList.1". The default "CueList" has no suffix.
		/// </summary>
		public string CueListName {
			get { return cueListName; }
			set {
				cueListName = value;
				cueListName += "-CueList";
			}
		}

		/// <summary>
		/// Callers fill ItemsList and ScriptsList before adding cues; each entry must implement
		/// IIdentify, since the add handlers cast to it.
		/// </summary>
		public ArrayList ItemsList;
		public ArrayList ScriptsList;
		public string[] ItemsNamesArr;
		public string[] ScriptsNamesArr;

		/// <summary>
		/// Falls back to SSUtils.appUserDocsPath when unset or empty, and keeps that value
		/// afterwards.
		/// </summary>
		public string CueListDocsPath {
			get {
				if (string.IsNullOrEmpty(cueListDocsPath)) {
					cueListDocsPath = SSUtils.appUserDocsPath;
				}
				return cueListDocsPath;
			}
			set { cueListDocsPath = value; }
		}

		private IPCCueList aIPCCueList;
		/// <summary>
		/// Used only for its runtime type, which tells the XML serializer what to write.
		/// </summary>
		private IPCCueList emptyCueList = new IPCCueList ();

		public IPCCueListCreator() {
			InitializeComponent();
			
			panelWorkArea.Controls.Add (panel1);

			Description = "Add Cues, then Export List to a File.";
			SetButtonVisibility (2, false);
			SetButtonVisibility (1, true);
			SetButtonText (1, "Close");
			RePerformLayout ();
		}

		private void btAddItemCues_Click (object sender, EventArgs e) {
			IPCCue ipcCue;
			IIdentify aIdentify;
			// result holds positions in ItemsList; an empty array means nothing was chosen, and
			// the list is left unchanged.
			int[] result = UIUtils.EZMultiSelectionDialog (ItemsList, "Select Items", SelectionMode.MultiExtended);
			if (result.Length != 0) {
				for (int i = 0; i < result.Length; i++) {
					aIdentify = (IIdentify)ItemsList[result[i]];
					ipcCue = new IPCCue();
					ipcCue.Name = aIdentify.Name;
					ipcCue.Id2 = aIdentify.Id2;
					ipcCue.TargetId = aIdentify.Id2;
					ipcCue.TargetType = 0;
					aIPCCueList.Cues.Add (ipcCue);
				}
				StatusMessageSet ("Cues added: " + result.Length, Severity.Info, false);
			}
		}

		private void btAddScriptCues_Click (object sender, EventArgs e) {
			IPCCue ipcCue;
			IIdentify aIdentify;
			int[] result = UIUtils.EZMultiSelectionDialog (ScriptsList, "Select Scripts", SelectionMode.MultiExtended);
			if (result.Length != 0) {
				for (int i = 0; i < result.Length; i++) {
					aIdentify = (IIdentify)ScriptsList[result[i]];
					ipcCue = new IPCCue();
					ipcCue.Name = aIdentify.Name;
					ipcCue.Id2 = aIdentify.Id2;
					ipcCue.TargetId = aIdentify.Id2;
					ipcCue.TargetType = 1;
					aIPCCueList.Cues.Add (ipcCue);
				}
				StatusMessageSet ("Cues added: " + result.Length, Severity.Info, false);
			}
		}

		private void btClearAllCues_Click (object sender, EventArgs e) {
			Initialize ();
		}
		// because we are not closing the dialog - we need to reinitialize
		public void Initialize () {
			ctr++;
			// The list is created before the name is set, so the TextChanged handler stores the
			// new name in the new list, not the old one.
			aIPCCueList = new IPCCueList ();
			string s = cueListName + "." + ctr.ToString ();
			tbName.Text = s;
		}

		private void btExport_Click (object sender, EventArgs e) {
			ExportCueList ();
		}

		private void ExportCueList() {
			// Export it
			string resultString = "";

			FileDialogParms fdParms = GetCueListPortDialogParms();
			string fileName = null;

			// Suggested file is the list name passed through SSUtils.FileNameMakeValidChars, as
			// .xml under CueListDocsPath.
			string fName = aIPCCueList.Name;
			fName = SSUtils.FileNameMakeValidChars (fName);
			fName = CueListDocsPath + "\\" + fName + ".xml";
			fdParms.FileName = fName;
			string prompt = "Save As ";

			fdParms.OverwritePrompt = true;
			fdParms.ForceDialog = true;
			fdParms.Title = "Export CueList " + prompt + fdParms.Title;

			if (UIUtils.EZSaveFileDialog(fdParms) == DialogResult.OK) {
				fileName = fdParms.FileName;
			}
		
			// fileName stays null when the save dialog is cancelled, and then nothing is written
			// or reported.
			if (fileName != null) {
				System.Type aType = emptyCueList.GetType();
				if (SSUtils.SerializeToXMLFile(aIPCCueList, aType, fileName)) {
					resultString = " CueList Export succeeded.";
					StatusMessageSet (resultString, Severity.Info, false);
				}
				else {
					resultString = " CueList Export failed.";
					StatusMessageSet (resultString, Severity.Warning, false);
				}
			}
		}

		private FileDialogParms GetCueListPortDialogParms() {
			FileDialogParms fdParms = new FileDialogParms();
			string initDir;

			initDir = CueListDocsPath;

			fdParms.FileName = "";
			fdParms.InitialDirectory = initDir;

			fdParms.Title = "CueList (.XML)";
			fdParms.AddFilter("CueList (*.xml)|*.xml");
			fdParms.BuildFilter();

			return fdParms;
		}

		private void tbName_TextChanged (object sender, EventArgs e) {
			aIPCCueList.Name = tbName.Text;
		}

		private Button btViewCueList;

		private void btViewCueList_Click (object sender, EventArgs e) {
			TextEditor aEditParms = new TextEditor();
			aEditParms.AppendPgmFooter = false;
			aEditParms.TextBoxText = aIPCCueList.DescriptionGet ();
			aEditParms.FileName = "Remote Comms Cue List";
			aEditParms.ReadOnly = true;
			aEditParms.ShowDialog();
			aEditParms.Dispose();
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btAddScriptCues = new System.Windows.Forms.Button();
			this.btAddItemCues = new System.Windows.Forms.Button();
			this.btExport = new System.Windows.Forms.Button();
			this.btClearAllCues = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.btViewCueList = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btViewCueList);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.btExport);
			this.panel1.Controls.Add(this.btClearAllCues);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(317, 192);
			this.panel1.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btAddScriptCues);
			this.groupBox1.Controls.Add(this.btAddItemCues);
			this.groupBox1.Location = new System.Drawing.Point(20, 39);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(281, 57);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Add Cues";
			// 
			// btAddScriptCues
			// 
			this.btAddScriptCues.Image = global::Sollemex.UILib.Properties.Resources.AddViolet16;
			this.btAddScriptCues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAddScriptCues.Location = new System.Drawing.Point(151, 20);
			this.btAddScriptCues.Name = "btAddScriptCues";
			this.btAddScriptCues.Size = new System.Drawing.Size(118, 23);
			this.btAddScriptCues.TabIndex = 3;
			this.btAddScriptCues.Text = "Add Script Cues";
			this.btAddScriptCues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btAddScriptCues.UseVisualStyleBackColor = true;
			this.btAddScriptCues.Click += new System.EventHandler(this.btAddScriptCues_Click);
			// 
			// btAddItemCues
			// 
			this.btAddItemCues.Image = global::Sollemex.UILib.Properties.Resources.Add16;
			this.btAddItemCues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAddItemCues.Location = new System.Drawing.Point(6, 20);
			this.btAddItemCues.Name = "btAddItemCues";
			this.btAddItemCues.Size = new System.Drawing.Size(118, 23);
			this.btAddItemCues.TabIndex = 0;
			this.btAddItemCues.Text = "Add Item Cues";
			this.btAddItemCues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btAddItemCues.UseVisualStyleBackColor = true;
			this.btAddItemCues.Click += new System.EventHandler(this.btAddItemCues_Click);
			// 
			// btExport
			// 
			this.btExport.Image = global::Sollemex.UILib.Properties.Resources.Export;
			this.btExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btExport.Location = new System.Drawing.Point(26, 160);
			this.btExport.Name = "btExport";
			this.btExport.Size = new System.Drawing.Size(118, 23);
			this.btExport.TabIndex = 5;
			this.btExport.Text = "Export Cue List";
			this.btExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btExport.UseVisualStyleBackColor = true;
			this.btExport.Click += new System.EventHandler(this.btExport_Click);
			// 
			// btClearAllCues
			// 
			this.btClearAllCues.Image = global::Sollemex.UILib.Properties.Resources.New16;
			this.btClearAllCues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btClearAllCues.Location = new System.Drawing.Point(26, 102);
			this.btClearAllCues.Name = "btClearAllCues";
			this.btClearAllCues.Size = new System.Drawing.Size(118, 23);
			this.btClearAllCues.TabIndex = 4;
			this.btClearAllCues.Text = "Create New List";
			this.btClearAllCues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btClearAllCues.UseVisualStyleBackColor = true;
			this.btClearAllCues.Click += new System.EventHandler(this.btClearAllCues_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Name";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(57, 12);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(244, 21);
			this.tbName.TabIndex = 1;
			this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
			// 
			// btViewCueList
			// 
			this.btViewCueList.Image = global::Sollemex.UILib.Properties.Resources.View;
			this.btViewCueList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btViewCueList.Location = new System.Drawing.Point(26, 131);
			this.btViewCueList.Name = "btViewCueList";
			this.btViewCueList.Size = new System.Drawing.Size(118, 23);
			this.btViewCueList.TabIndex = 7;
			this.btViewCueList.Text = "View Cue List";
			this.btViewCueList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btViewCueList.UseVisualStyleBackColor = true;
			this.btViewCueList.Click += new System.EventHandler(this.btViewCueList_Click);
			// 
			// IPCCueListCreator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(347, 261);
			this.Controls.Add(this.panel1);
			this.DescriptionVisible = true;
			this.Name = "IPCCueListCreator";
			this.Text = "Cue List Creator/Exporter";
			this.Title = "Cue List Creator/Exporter";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
