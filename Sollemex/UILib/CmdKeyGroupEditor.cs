/*
 * Edits a cloned CommandKeyGroup in a dialog. The constructor clones the group passed in and shows
 * its name in a text box and a read-only summary of its command keys; callers read the edited
 * clone from ResultCommandKeyGroup. The Edit button opens an ArrayListEditor over the key list
 * with only Edit enabled, and each item edit opens a ShortcutKeyEditor for one key; Clear All
 * resets every key's shortcut after a Yes confirmation. The summary and the list editor both
 * switch the static CommandKey.CmdKeyToStringType for their own formatting and then put back the
 * previous value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    /// <summary>
    /// Description of CmdKeyGroupEditor.
    /// </summary>
    public class CmdKeyGroupEditor : OKCancelDialog
    {
        #region Fields
        private CommandKeyGroup cmdKeyGroup;
        private IContainer components;
        private Panel panel1;
        private TextBox tbName;
        private Label label1;
        private GroupBox groupBox1;
        private TextBox tbShortcutsView;
        private Button btClearList;
        private Button btEditList;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Returns the working clone made in the constructor, with the name and list edits applied
        /// to it.
        /// </summary>
        public CommandKeyGroup ResultCommandKeyGroup
        {
            get
            {
                return cmdKeyGroup;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CmdKeyGroupEditor"/> class.
        /// </summary>
        public CmdKeyGroupEditor(CommandKeyGroup commandKeyGroupIn)
        {
            InitializeComponent();

            // move stuff from controls dialog to OKCancel Dialog Class
            panelWorkArea.Controls.Add(panel1);
            panel1.Location = new Point(0, 0);

            this.Description = "Edit items then click OK.";
            this.Text = "Favorite Actions Editor";

            // Name changes and list replacements below are made on this clone, not on
            // commandKeyGroupIn itself.
            cmdKeyGroup = (CommandKeyGroup)commandKeyGroupIn.Clone();

            tbName.Text = cmdKeyGroup.Name;
            UICommandKeyGroupText(cmdKeyGroup);

            RePerformLayout();
        }
        #endregion
        private void btEditList_Click(object sender, EventArgs e)
        {
            // CommandKeyListEdit returns the edited list on OK and the same list it was given on
            // Cancel, so the assignment leaves the group unchanged when the user cancels.
            cmdKeyGroup.CommandKeyList = (List<CommandKey>)CommandKeyListEdit(cmdKeyGroup.CommandKeyList);

            UICommandKeyGroupText(cmdKeyGroup);
        }

        private void btClearList_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This will clear ALL Current Shortcuts. Are you sure?", "Confirm Clear Shortcuts",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // clear all shortcuts which belong to this group
                foreach (CommandKey commandKey in cmdKeyGroup.CommandKeyList)
                {
                    // Each key stays in the list; only its shortcut is replaced by a freshly
                    // constructed ShortcutKey.
                    commandKey.Shortcut = new ShortcutKey();
                }
            }
            // Runs whether the user answered Yes or No, so on No it redraws the unchanged summary.
            UICommandKeyGroupText(cmdKeyGroup);
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Keeps the clone's name in step with every keystroke, so pressing OK needs no extra
            // step to collect it.
            cmdKeyGroup.Name = tbName.Text;
        }

        #region Methods

        private void UICommandKeyGroupText(CommandKeyGroup aCmdKeyGrp)
        {
            // Save the current static mode so it can be put back below; the summary is built while
            // keys format as command names only.
            int type = CommandKey.CmdKeyToStringType;
            CommandKey.CmdKeyToStringType = CommandKey.ToStringIsCommandName;

            StringBuilder sb = new StringBuilder();

            string displayString = CommandKey.GetSummary(aCmdKeyGrp.CommandKeyList).ToString();
            sb.AppendLine(displayString);


            // AppendLine adds a line terminator, so the text shown ends with a newline after the
            // summary.
            string displayString1 = sb.ToString();

            CommandKey.CmdKeyToStringType = type;

            tbShortcutsView.Text = displayString1;
        }

        private Object CommandKeyListEdit(Object aCommandKeyListObj)
        {
            // gets the SHORTCUTS Portion
            List<CommandKey> cmdKeyList = (List<CommandKey>)aCommandKeyListObj;

            // Keys format as name plus shortcut while the list editor is open; the saved mode is
            // restored after the editor is disposed.
            int type = CommandKey.CmdKeyToStringType;
            CommandKey.CmdKeyToStringType = CommandKey.ToStringIsCommandNamePlusShortcut;

            // The editor works on an ArrayList built from the typed list; all edit buttons are
            // disabled except Edit, and each edit is routed to ActionCommandKeyEdit.
            ArrayListEditor aArrayListEditor = new ArrayListEditor(SSUtils.GetArrayListFromGenericList(cmdKeyList));
            aArrayListEditor.Title = "Shortcuts List";
            aArrayListEditor.IsStringListMode = false;
            aArrayListEditor.Description = "Click Edit to modify selected Action Shortcut.";

            aArrayListEditor.EnableAllEditButtons = false;
            aArrayListEditor.EnableEdit = true;
            aArrayListEditor.EditObjectCallbackHandler = ActionCommandKeyEdit;


            if (aArrayListEditor.ShowDialog() == DialogResult.OK)
            {
                ArrayList aReturnedArrayList = aArrayListEditor.GetResultArrayList();

                List<CommandKey> aReturnedList = new List<CommandKey>();
                // Turns the editor's ArrayList result back into a typed List<CommandKey> that
                // replaces the list passed in; on Cancel the original list object is returned.
                aReturnedList = SSUtils.RestoreTypedListFromArrayList(aReturnedArrayList, aReturnedList);

                cmdKeyList = aReturnedList;
            }
            aArrayListEditor.Dispose();
            CommandKey.CmdKeyToStringType = type;

            // returns entire CmdKeyArray
            return cmdKeyList;
        }

        /// <summary>
        /// Callback for the list editor: opens a ShortcutKeyEditor on the key's current shortcut,
        /// stores the new shortcut only on OK and returns the same CommandKey object; the string
        /// argument is not used.
        /// </summary>
        private Object ActionCommandKeyEdit(Object aObject, string dummyText)
        {
            CommandKey cmdKey = (CommandKey)aObject;

            ShortcutKeyEditor aShortcutKeyEdit = new ShortcutKeyEditor(cmdKey.Shortcut);
            if (aShortcutKeyEdit.ShowDialog() == DialogResult.OK)
            {
                cmdKey.Shortcut = aShortcutKeyEdit.ResultShortcutKey;
            }
            aShortcutKeyEdit.Dispose();
            return cmdKey;
        }

        /// <summary>
        /// //  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbShortcutsView = new System.Windows.Forms.TextBox();
            this.btClearList = new System.Windows.Forms.Button();
            this.btEditList = new System.Windows.Forms.Button();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(8, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 305);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbShortcutsView);
            this.groupBox1.Controls.Add(this.btClearList);
            this.groupBox1.Controls.Add(this.btEditList);
            this.groupBox1.Location = new System.Drawing.Point(7, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 257);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit Action Shortcuts";
            // 
            // tbShortcutsView
            // 
            this.tbShortcutsView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbShortcutsView.Location = new System.Drawing.Point(6, 49);
            this.tbShortcutsView.Multiline = true;
            this.tbShortcutsView.Name = "tbShortcutsView";
            this.tbShortcutsView.ReadOnly = true;
            this.tbShortcutsView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbShortcutsView.Size = new System.Drawing.Size(295, 200);
            this.tbShortcutsView.TabIndex = 2;
            // 
            // btClearList
            // 
            this.btClearList.Image = global::Sollemex.UILib.Properties.Resources.DeleteRed;
            this.btClearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClearList.Location = new System.Drawing.Point(205, 20);
            this.btClearList.Name = "btClearList";
            this.btClearList.Size = new System.Drawing.Size(96, 23);
            this.btClearList.TabIndex = 1;
            this.btClearList.Text = "Clear All";
            this.btClearList.UseVisualStyleBackColor = true;
            this.btClearList.Click += new System.EventHandler(this.btClearList_Click);
            // 
            // btEditList
            // 
            this.btEditList.Image = global::Sollemex.UILib.Properties.Resources.NumberedListEdit16;
            this.btEditList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEditList.Location = new System.Drawing.Point(6, 20);
            this.btEditList.Name = "btEditList";
            this.btEditList.Size = new System.Drawing.Size(96, 23);
            this.btEditList.TabIndex = 0;
            this.btEditList.Text = "Edit";
            this.btEditList.UseVisualStyleBackColor = true;
            this.btEditList.Click += new System.EventHandler(this.btEditList_Click);
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(44, 11);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(264, 21);
            this.tbName.TabIndex = 3;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Name";
            // 
            // CmdKeyGroupEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(335, 371);
            this.Controls.Add(this.panel1);
            this.DescriptionVisible = true;
            this.Name = "CmdKeyGroupEditor";
            this.Text = "Shortcuts Group Editor";
            this.Title = "Shortcuts Group Editor";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
