/*
 * Edits a copy of a TriColors (three colours and a name) and hands the edited copy back through
 * ResultValue. Colour buttons, hex boxes, swap buttons, favourites and copy/paste all change
 * triColorsObj, then call TriColorsObjReset to refresh the hex boxes and name and ColorChangeUISet
 * to refresh the buttons and swatch. rendAttrs holds the same TriColors reference for drawing the
 * swatch, so it must be relinked whenever triColorsObj is replaced. Hex text is applied only while
 * its box has focus, so the code's own updates to those boxes are not parsed back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Sollemex.Utils;
using UiUtils = Sollemex.UILib.UIUtils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib {
	/// <summary>
	/// Color Editor dialog for TriColors.
	/// </summary>
	public partial class TriColorsEditor: OKCancelDialog {
        /// <summary>
        /// Replaced by a new object on favourite pick, paste and undo; ResultValue returns
        /// whichever object is current when it is read.
        /// </summary>
        private TriColors triColorsObj;
        public TriColors ResultValue {
            get { return triColorsObj; }
        }

		/// <summary>
		/// Draws the swatch. RenderStyle 2 is the three-colour linear gradient in
		/// UIUtils.RenderAttrsStyleNames.
		/// </summary>
		RenderAttrs rendAttrs = new RenderAttrs();

		/// <summary>
		/// Snapshot taken just before a paste; null until the first paste.
		/// </summary>
		TriColors aTriColorsUndo;

		/// <summary>
		/// Set on Enter and cleared on Leave; the TextChanged handlers parse the hex only while
		/// their flag is set.
		/// </summary>
		bool hexC1TextEntryMode;
		bool hexC2TextEntryMode;
		bool hexC3TextEntryMode;


		/// <summary>
		/// Creates the dialog with a copy of the passed TriColors.  The edited copy is available from ResultValue.
		/// </summary>
        /// <param name="triColorsIn">The TriColors to edit, or null to start with a new one.  It is not changed by the dialog.</param>
		public TriColorsEditor(TriColors triColorsIn) {
            InitializeComponent();
			if (triColorsIn == null) {
				triColorsObj = new TriColors();
			} else {
				// Cloned so the caller's object is left unchanged even if the dialog is cancelled.
				triColorsObj = (TriColors)triColorsIn.Clone();
			}

            // Links rendAttrs to the working copy before ColorChangeUISet draws the swatch.
            TriColorsObjReset();
			rendAttrs.RenderStyle = 2;
			ColorChangeUISet();

			tbColor1Hex.Text = triColorsObj.Color1Hex;
			tbColor2Hex.Text = triColorsObj.Color2Hex;
			tbColor3Hex.Text = triColorsObj.Color3Hex;
			RePerformLayout();
		}


        /// <summary>
        /// Does not touch the hex boxes or the name; callers that need those refreshed do it
        /// themselves.
        /// </summary>
        private void ColorChangeUISet() {
			btColor1.BackColor = triColorsObj.Color1;
			btColor2.BackColor = triColorsObj.Color2;
			btColor3.BackColor = triColorsObj.Color3;
			UISwatchUpdate();
		}

		private void UISwatchUpdate() {
			UIUtils.TriColorSampleSet(rendAttrs, pictureBoxSwatch);
		}

        #region Events

        void btColor1_Click(object sender, EventArgs e) {
			// EZColorDialog returns Color.Empty on Cancel, which leaves the colour unchanged.
			System.Drawing.Color colorTemp = UIUtils.EZColorDialog(triColorsObj.Color1);
			if (!colorTemp.IsEmpty) {
				triColorsObj.Color1 = colorTemp;
				// The hex box is written while the button has focus, so its entry flag is false
				// and its TextChanged handler ignores this update.
				tbColor1Hex.Text = triColorsObj.Color1Hex;
				ColorChangeUISet();
			}
		}


		void btColor2_Click(object sender, EventArgs e) {
			Color colorTemp = UIUtils.EZColorDialog(triColorsObj.Color2);

			if (!colorTemp.IsEmpty) {
				triColorsObj.Color2 = colorTemp;
				tbColor2Hex.Text = triColorsObj.Color2Hex;
				ColorChangeUISet();
			}
		}


		void btColor3_Click(object sender, EventArgs e) {
			Color colorTemp = UIUtils.EZColorDialog(triColorsObj.Color3);

			if (!colorTemp.IsEmpty) {
				triColorsObj.Color3 = colorTemp;
				tbColor3Hex.Text = triColorsObj.Color3Hex;
				ColorChangeUISet();
			}
		}


		void tbName_TextChanged(object sender, EventArgs e) {
			triColorsObj.Name = tbName.Text;
		}


		/// <summary>
		/// TriColorsObjReset rewrites all three hex boxes; ColorChangeUISet alone would leave them
		/// showing the old values.
		/// </summary>
		void toolStripBtSwapC1C2_Click(object sender, EventArgs e) {
			Color colorTemp = triColorsObj.Color1;
			triColorsObj.Color1 = triColorsObj.Color2;
			triColorsObj.Color2 = colorTemp;
			TriColorsObjReset();
			ColorChangeUISet();
		}


		void toolStripBtSwapC1C3_Click(object sender, EventArgs e) {
			Color colorTemp = triColorsObj.Color1;
			triColorsObj.Color1 = triColorsObj.Color3;
			triColorsObj.Color3 = colorTemp;
			TriColorsObjReset();
			ColorChangeUISet();
		}


		void toolStripBtSwapC2C3_Click(object sender, EventArgs e) {
			Color colorTemp = triColorsObj.Color3;
			triColorsObj.Color3 = triColorsObj.Color2;
			triColorsObj.Color2 = colorTemp;
			TriColorsObjReset();
			ColorChangeUISet();
		}


		void toolStripBtTriClrsFavPick_Click(object sender, EventArgs e) {
            if (UiUtils.TriColorFavs.Count == 0) {
				StatusMessageSet("No Tri-Colors Favorites exist.", Severity.Info);
				return;
			}
            // EZListBoxDialog returns -1 on Cancel.
            ArrayList trilist = UtilsBase.SSUtils.GetArrayListFromGenericList(UiUtils.TriColorFavs);
            int tempIndex = UIUtils.EZListBoxDialog("Pick a Tri-Colors Favorite", trilist);
			if (tempIndex != -1) {
                // Cloned so later edits don't change the stored favourite.
                TriColors tempTriColors = (TriColors)UiUtils.TriColorFavs[tempIndex].Clone();
				triColorsObj = tempTriColors;
                TriColorsObjReset();
                ColorChangeUISet();
			}
		}


		/// <summary>
		/// Saves a clone. An empty name is filled in on the saved clone only: with ObjectCtr at 3
		/// it becomes "Tri-Colors3", and the counter then moves to 4.
		/// </summary>
		void toolStripBtTriClrsFavSave_Click(object sender, EventArgs e) {
			TriColors triColorsTemp = (TriColors)triColorsObj.Clone();
			if (string.IsNullOrEmpty(triColorsTemp.Name)) {
				triColorsTemp.Name = "Tri-Colors" + TriColors.ObjectCtr;
				TriColors.ObjectCtr++;
			}
            UiUtils.TriColorFavs.Add(triColorsTemp);
			StatusMessageSet(triColorsTemp.Name + " added to Tri-Colors Favorites.", Severity.Info);
		}


		void btAutoName_Click(object sender, EventArgs e) {
			string autoName = triColorsObj.Color1Name + ", " + triColorsObj.Color2Name + ", " + triColorsObj.Color3Name;
			tbName.Text = autoName;
		}


		/// <summary>
		/// Rotates the colours one place: (red, green, blue) becomes (blue, red, green).
		/// </summary>
		void toolStripBtSwapC1C2C3_Click(object sender, EventArgs e) {
            var colorTemp1 = triColorsObj.Color1;
			var colorTemp2 = triColorsObj.Color2;
			var colorTemp3 = triColorsObj.Color3;
			triColorsObj.Color1 = colorTemp3;
			triColorsObj.Color2 = colorTemp1;
			triColorsObj.Color3 = colorTemp2;
			TriColorsObjReset();
			ColorChangeUISet();
		}


		void toolStripBtCopy_Click(object sender, EventArgs e) {
            UiUtils.TriColorsCopied = (TriColors)triColorsObj.Clone();
			StatusMessageSet("Current object copied.", Severity.Info);
		}


		void toolStripBtPaste_Click(object sender, EventArgs e) {
            if (UiUtils.TriColorsCopied != null) {
				// Taken only when a paste actually happens, so undo returns to the state before
				// the latest paste.
				aTriColorsUndo = (TriColors)triColorsObj.Clone();
                TriColors triColorsTemp = (TriColors)UiUtils.TriColorsCopied.Clone();
				triColorsObj = triColorsTemp;
                TriColorsObjReset();
                ColorChangeUISet();
			} else {
				StatusMessageSet("No copied object is available.", Severity.Info);
			}
		}


		void toolStripBtUndoPaste_Click(object sender, EventArgs e) {
			if (aTriColorsUndo != null) {
				// The snapshot is cloned and kept, so the same undo can be applied again.
				TriColors triColorTemp = (TriColors)aTriColorsUndo.Clone();
				triColorsObj = triColorTemp;
                TriColorsObjReset();
                ColorChangeUISet();
			} else {
				StatusMessageSet("No undo object is available.", Severity.Info);
			}
		}

        /// <summary>
        /// Setting tbName.Text raises tbName_TextChanged, which writes the same name back into
        /// triColorsObj.
        /// </summary>
        private void TriColorsObjReset() {
            rendAttrs.TriColorsObj = triColorsObj;
            tbColor1Hex.Text = triColorsObj.Color1Hex;
            tbColor2Hex.Text = triColorsObj.Color2Hex;
            tbColor3Hex.Text = triColorsObj.Color3Hex;
            tbName.Text = triColorsObj.Name;
        }

        private void tbColor1Hex_Enter(object sender, EventArgs e) {
			hexC1TextEntryMode = true;
		}


		private void tbColor1Hex_Leave(object sender, EventArgs e) {
			hexC1TextEntryMode = false;
		}



		private void tbColor2Hex_Enter(object sender, EventArgs e) {
			hexC2TextEntryMode = true;
		}


		private void tbColor2Hex_Leave(object sender, EventArgs e) {
			hexC2TextEntryMode = false;
		}



		private void tbColor3Hex_Enter(object sender, EventArgs e) {
			hexC3TextEntryMode = true;
		}


		private void tbColor3Hex_Leave(object sender, EventArgs e) {
			hexC3TextEntryMode = false;
		}



		/// <summary>
		/// Empty text, or text that HexToColorARGB returns as Color.Empty, leaves the colour
		/// unchanged. Writing the formatted hex back raises TextChanged again while the flag is
		/// still set.
		/// </summary>
		private void tbColor1Hex_TextChanged(object sender, EventArgs e) {
			if (hexC1TextEntryMode) {
				string tempClrHex = tbColor1Hex.Text;
				if (!string.IsNullOrEmpty(tempClrHex)) {
					Color colorTemp = SSUtils.HexToColorARGB(tempClrHex);
					if (colorTemp != Color.Empty) {
						triColorsObj.Color1 = colorTemp;
						tbColor1Hex.Text = triColorsObj.Color1Hex;
						ColorChangeUISet();
					}
				}
			}
		}

		private void tbColor2Hex_TextChanged(object sender, EventArgs e) {
			if (hexC2TextEntryMode) {
				string tempClrHex = tbColor2Hex.Text;
				if (!string.IsNullOrEmpty(tempClrHex)) {
					Color colorTemp = SSUtils.HexToColorARGB(tempClrHex);
					if (colorTemp != Color.Empty) {
						triColorsObj.Color2 = colorTemp;
						tbColor2Hex.Text = triColorsObj.Color2Hex;
						ColorChangeUISet();
					}
				}
			}
		}

		private void tbColor3Hex_TextChanged(object sender, EventArgs e) {
			if (hexC3TextEntryMode) {
				string tempClrHex = tbColor3Hex.Text;
				if (!string.IsNullOrEmpty(tempClrHex)) {
					Color colorTemp = SSUtils.HexToColorARGB(tempClrHex);
					if (colorTemp != Color.Empty) {
						triColorsObj.Color3 = colorTemp;
						tbColor3Hex.Text = triColorsObj.Color3Hex;
						ColorChangeUISet();
					}
				}
			}
		}

		/// <summary>
		/// Builds the same name as btAutoName_Click; setting tbName.Text stores it in
		/// triColorsObj.Name through tbName_TextChanged.
		/// </summary>
		private void toolStripBtAutoName_Click(object sender, EventArgs e) {
			string autoName = triColorsObj.Color1Name + ", " + triColorsObj.Color2Name + ", " + triColorsObj.Color3Name;
			tbName.Text = autoName;
		}

        #endregion Events

    }
}
