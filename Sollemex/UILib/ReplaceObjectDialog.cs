using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using Sollemex.UtilsBase;



namespace Sollemex.UILib
{
	/// <summary>
	/// A ReplaceObjectDialog that allows you to replace one item with another.
	/// User cliks OK after making the choice. Results SourceSelectedIndex and ReplacementSelectedIndex are returned.
	/// </summary>
	public partial class ReplaceObjectDialog : OKCancelDialog
	{
		int sourceSelectedIndex = 0;
		int replacementSelectedIndex = 0;
		string[] sourceStrs;
		string[] replaceStrs;

		private Panel panelCtrlsContainer;
		private ComboBox comboReplacementObj;
		private ComboBox comboSourceObject;
		private Label lbReplaceLabelText;
		private Label lbSourceLabelText;
		private Label label4;
		private Label label1;
		#region public props

		/// <summary>
		/// Set the lable above the Source combobox.
		/// </summary>
		public string SourceLabelText { set { this.lbSourceLabelText.Text = value; } }
		/// <summary>
		/// Set the lable above the Replacement combobox.
		/// </summary>
		public string ReplacementLabelText { set { this.lbReplaceLabelText.Text = value; } }
		/// <summary>
		/// Index of the selected item in the Source combo box.
		/// </summary>
		public int SourceSelectedIndex
		{
			get { return sourceSelectedIndex; }
			set { sourceSelectedIndex = value; }
		}
		/// <summary>
		/// Index of the selected item in the Replacement combo box.
		/// </summary>
		public int ReplacementSelectedIndex
		{
			get { return replacementSelectedIndex; }
			set { replacementSelectedIndex = value; }
		}
		#endregion public props

		/// <summary>
		/// Constructor that takes an ArrayList of source items and an ArrayList of replacement
		/// items. Shows a panel with two combo boxes to pick the objects from.
		/// </summary>
		/// <param name="sourceAL"></param>
		/// <param name="replacementAL"></param>
		public ReplaceObjectDialog(ArrayList sourceAL, ArrayList replacementAL)
		{
			InitializeComponent();

			Description = "Pick a source and a replacement object.";


			panelWorkArea.Controls.Add(panelCtrlsContainer);
			panelCtrlsContainer.Dock = DockStyle.Fill;


			sourceStrs = SSUtils.GetStingArrayFromArrayList(sourceAL);
			this.comboSourceObject.Items.AddRange(sourceStrs);
			if (this.comboSourceObject.Items.Count > 0)
				this.comboSourceObject.SelectedIndex = 0;

			replaceStrs = SSUtils.GetStingArrayFromArrayList(replacementAL);
			this.comboReplacementObj.Items.AddRange(replaceStrs);
			if (this.comboReplacementObj.Items.Count > 0)
				this.comboReplacementObj.SelectedIndex = 0;


			RePerformLayout();
		}


		void comboSourceObject_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.sourceSelectedIndex = comboSourceObject.SelectedIndex;
		}
		void comboReplacementObj_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.replacementSelectedIndex = comboReplacementObj.SelectedIndex;

		}

	}
}
