/*
 * Lets a user edit a ShortcutKey object held in shortcutKeyObj: a Ctrl/Shift/Alt modifier group
 * plus a combobox of Keys values. Each UI change writes straight into that object through the
 * event handlers. The UIUpdate methods copy the object's state back into the controls, so setting
 * a value re-fires those handlers with the same values. Two modifier panels exist, checkboxes for
 * multi mode and radio buttons for single mode, and only one is visible at a time. The combobox
 * items and keysValues must stay aligned index by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sollemex.Utils;

namespace Sollemex.UILib
{
    public partial class ShortcutKeyEditCtl : UserControl
    {
        #region Private Data

        /// <summary>
        /// Source of truth for the combobox: item i always stands for keysValues[i], and both
        /// KeyFindIndex and the selection handler index into this array.
        /// </summary>
        private Array keysValues = Enum.GetValues(typeof(Keys));
        private string[] keysNames;

        private bool isVisibleAlt = true;
        private bool isVisibleShift = true;
        private bool isVisibleCtrl = true;
        /// <summary>
        /// Chooses which modifier panel is shown (checkboxes when true, radio buttons when false)
        /// and which group UIUpdateAllControls fills.
        /// </summary>
        private bool isMultiModifier = true;

        // the base ShortcutKey object that this instance of the UI control represents
        private ShortcutKey shortcutKeyObj = new ShortcutKey();

        #endregion

        #region Init

        public ShortcutKeyEditCtl()
        {
            InitializeComponent();

            // With the default multi flag, this shows the checkbox panel and hides the radio panel
            // before any values are loaded.
            UIUpdateModPanelVis();

            // init the key combobox
            keysNames = Enum.GetNames(typeof(Keys));
            comboBoxKey.Items.Clear();
            // Enum.GetNames and Enum.GetValues return entries in the same order, so these names
            // line up with the default keysValues.
            comboBoxKey.Items.AddRange(keysNames);
            // Setting SelectedIndex fires comboBoxKey_SelectedIndexChanged, which writes the
            // selected key back into shortcutKeyObj.
            ComboBoxKeySelect(shortcutKeyObj.Key);

            // now set all the label refs.
            // so that they use the correct Keys enum text
            cbAlt.Text = Keys.Alt.ToString();
            // Radio and checkbox captions come from the enum text, overriding the designer
            // captions, for example "Ctrl" becomes "Control".
            radioAlt.Text = Keys.Alt.ToString();

            cbCtrl.Text = Keys.Control.ToString();
            radioCtrl.Text = Keys.Control.ToString();

            cbShift.Text = Keys.Shift.ToString();
            radioShift.Text = Keys.Shift.ToString();
        }

        // set the Keys enums that are displayed for this shortcut
        // the common case is this because most shortcut keys are constrained
        // to limited set of useable keys from the Keys enum
        public void KeysValuesSet(Array newKeysValues)
        {
            // flush the current key
            shortcutKeyObj.Key = Keys.None;

            // keysValues is swapped before the items are rebuilt, so the ComboBoxKeySelect lookup
            // below searches the new list.
            keysValues = newKeysValues;

            Keys aKey;
            string[] newArray = new string[newKeysValues.Length];

            // Names are built in array order to keep the index alignment, for example {None, F1,
            // F2} gives items "None", "F1", "F2".
            for (int i = 0; i < newArray.Length; i++)
            {
                aKey = (Keys)keysValues.GetValue(i);
                newArray[i] = aKey.ToString();
            }

            // init the key combobox
            comboBoxKey.Items.Clear();
            comboBoxKey.Items.AddRange(newArray);
            ComboBoxKeySelect(shortcutKeyObj.Key);
        }

        // select the combobox at the aKeys' index
        void ComboBoxKeySelect(Keys aKey)
        {
            // Example with keys {None, F1, F2}: F2 gives index 2, while a key not in the list
            // gives -1 and falls back to item 0.
            int index = KeyFindIndex(aKey);
            if (index == -1)
            {
                index = 0; // None key entry
            }

            comboBoxKey.SelectedIndex = index;
        }

        // find the index of a Keys enum
        // by looking it up in the keysValues Array
        int KeyFindIndex(Keys aKey)
        {
            int foundInd = -1;
            Keys checkKey;

            // Linear scan that stops at the first match, so when several entries share one value,
            // the earliest index is chosen.
            for (int i = 0; i < keysValues.Length; i++)
            {
                checkKey = (Keys)keysValues.GetValue(i);

                if (checkKey == aKey)
                {
                    foundInd = i;
                    break;
                }
            }

            return foundInd;
        }
        #endregion

        #region Setter/Getters

        // get/set the ui to show the alt check box
        public bool IsVisibleAlt
        {
            get
            {
                return isVisibleAlt;
            }
            set
            {
                isVisibleAlt = value;
                // Only visibility changes here; a hidden modifier keeps whatever flag
                // shortcutKeyObj already holds.
                radioAlt.Visible = isVisibleAlt;
                cbAlt.Visible = isVisibleAlt;
            }
        }

        // get/set the ui to show the shift check box
        public bool IsVisibleShift
        {
            get
            {
                return isVisibleShift;
            }
            set
            {
                isVisibleShift = value;
                radioShift.Visible = isVisibleShift;
                cbShift.Visible = isVisibleShift;
            }
        }

        // get/ set the ui to show the ctrl check box
        public bool IsVisibleCtrl
        {
            get
            {
                return isVisibleCtrl;
            }
            set
            {
                isVisibleCtrl = value;
                radioCtrl.Visible = isVisibleCtrl;
                cbCtrl.Visible = isVisibleCtrl;
            }
        }

        // get/set the type of modifiers this instance can represent
        // multimods checks those boxes that have corresponding bits set
        // singlemod turns a radio button to checd corresponding radio boxes forthe bits
        public bool IsMultiModifier
        {
            get
            {
                return isMultiModifier;
            }
            set
            {
                isMultiModifier = value;
                // The panels are swapped first, then the newly visible group is filled from the
                // stored flags.
                UIUpdateModPanelVis();
                UIUpdateAllControls();
            }
        }

        // get/ set the underlying shortcutkey
        // that is represented by this UI control instance
        public ShortcutKey ShortcutKeyObject
        {
            get
            {
                return shortcutKeyObj;
            }
            set
            {
                shortcutKeyObj = value;
                // Pushes the new object's modifiers and key into the controls, and their handlers
                // write the same values back.
                UIUpdateAllControls();
            }
        }
        #endregion

        #region UI update functions

        // update the visibility of the modifier panel based on the current state
        // IsMultiModifier
        void UIUpdateModPanelVis()
        {
            panelMultiMods.Visible = isMultiModifier;
            panelSingleMod.Visible = !isMultiModifier;
        }

        // update the visibility of the modifier check boxes
        // controlled/checked by the IsVisibleModifier*** stuffs
        void UIUpdateModCheckCtlslVis()
        {
            radioCtrl.Visible = isVisibleCtrl;
            radioShift.Visible = isVisibleShift;
            radioAlt.Visible = isVisibleAlt;

            cbCtrl.Visible = isVisibleCtrl;
            cbShift.Visible = isVisibleShift;
            cbAlt.Visible = isVisibleAlt;
        }

        // update all controls now to reflect the current UI state
        void UIUpdateAllControls()
        {
            // set the modifiers to enabled based on multimodifier status
            // and the value of teh stored ShortcutKey instance
            if (IsMultiModifier == true)
            {
                // Each assignment fires the matching cb*_CheckedChanged handler, which stores the
                // same value again.
                cbAlt.Checked = shortcutKeyObj.IsAltSet;
                cbShift.Checked = shortcutKeyObj.IsShiftSet;
                cbCtrl.Checked = shortcutKeyObj.IsCtrlSet;
            }
            else
            {
                // Radio buttons in one panel uncheck each other, and each uncheck writes false
                // back. A stored Alt+Ctrl therefore ends as Ctrl only, because the last checked of
                // Alt, Shift, Ctrl wins.
                radioAlt.Checked = shortcutKeyObj.IsAltSet;
                radioShift.Checked = shortcutKeyObj.IsShiftSet;
                radioCtrl.Checked = shortcutKeyObj.IsCtrlSet;
            }

            // set the drop down menu keys state based on stored value
            ComboBoxKeySelect(shortcutKeyObj.Key);
        }
        #endregion

        #region Event Handlers

        // element of the keys enum combo box for the shortcut was changed
        private void comboBoxKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxKey.SelectedIndex;
            // Runs on every index change, including programmatic ones from ComboBoxKeySelect, and
            // maps the index through keysValues rather than parsing the item text.
            shortcutKeyObj.Key = (Keys)keysValues.GetValue(index);
        }

        // reset the state of this control
        // clear shortcutKeyObj
        private void btReset_Click(object sender, EventArgs e)
        {
            // The stored object is cleared first, then UIUpdateAllControls shows the cleared
            // state. Item 0 is selected if None is not in the list.
            shortcutKeyObj.Key = Keys.None;
            shortcutKeyObj.IsAltSet = false;
            shortcutKeyObj.IsShiftSet = false;
            shortcutKeyObj.IsCtrlSet = false;

            UIUpdateAllControls();
       }

        #region modifier value checked stuff

        // checkbox clicked handlers
        private void cbCtrl_CheckedChanged(object sender, EventArgs e)
        {
            // Checkbox handlers copy each box's state into the matching flag independently, so any
            // combination of modifiers can be stored.
            shortcutKeyObj.IsCtrlSet = cbCtrl.Checked;
        }

        private void cbShift_CheckedChanged(object sender, EventArgs e)
        {
            shortcutKeyObj.IsShiftSet = cbShift.Checked;
        }

        private void cbAlt_CheckedChanged(object sender, EventArgs e)
        {
            shortcutKeyObj.IsAltSet = cbAlt.Checked;
        }


        // radio button clicked handlers
        private void radioCtrl_CheckedChanged(object sender, EventArgs e)
        {
            // Radio handlers also run when a button is unchecked, automatically or in code, and
            // then clear that modifier's flag.
            shortcutKeyObj.IsCtrlSet = radioCtrl.Checked;
        }

        private void radioShift_CheckedChanged(object sender, EventArgs e)
        {
            shortcutKeyObj.IsShiftSet = radioShift.Checked;
        }

        private void radioAlt_CheckedChanged(object sender, EventArgs e)
        {
            shortcutKeyObj.IsAltSet = radioAlt.Checked;
        }
        #endregion
        #endregion
    }
}
