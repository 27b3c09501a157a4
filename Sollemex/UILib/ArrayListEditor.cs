/*
 * Shows a list of objects in a list box inside an OK/Cancel dialog and lets the user add, insert,
 * duplicate, edit, replace text, remove, undo a removal and reorder items. The list box items are
 * the working copy: SetArrayList loads them from the source list, the button and key handlers
 * change only the list box, and GetResultArrayList, GetResultStringArray or
 * GetNameId2FromResultArrayList read them back. Creating, editing and duplicating items are handed
 * to caller-supplied delegates, with a default string generator for new items. Removed items pile
 * up in a list the caller can read, while a single-slot undo restores the last one. A static count
 * is refreshed after most changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Media;
using Sollemex.Utils;
using Sollemex.UtilsBase;
using Sollemex.UILib.Properties;

namespace Sollemex.UILib
{
	/// <summary>
	/// Summary description for ArrayListEditor.
	/// </summary>
	public class ArrayListEditor : OKCancelDialog
	{
		public delegate object theDuplicateObjectCallbackHandler(object aObject);
		/// <summary>
		/// The returned object replaces the selected item in place; the string passed in is the
		/// trimmed text of the replacement box.
		/// </summary>
		public delegate object theEditObjectCallbackHandler(object anObject, string replacementText);
		public delegate object theNewObjectCallbackHandler();
		/// <summary>
		/// Used by Add only when AddIsMulti is true; each returned object is appended while the
		/// size limit allows.
		/// </summary>
		public delegate ArrayList theNewObjectMultiCallbackHandler();

		/// <summary>
		/// Move codes for MoveItem: the ALT_ codes jump to the bottom, top or middle, and the arrow
		/// codes step by one unless Ctrl or Shift is held.
		/// </summary>
		const int ALT_B = 1;
		const int ALT_T = 2;
		const int ALT_M = 3;
		const int ARROW_BUTTON_UP = 4;
		const int ARROW_BUTTON_DN = 5;
		/// <summary>
		/// Static, so it is shared by every editor instance and holds the item count left by
		/// whichever instance changed its list last.
		/// </summary>
		static int currListCount;
		/// <summary>
		/// Add, Insert and Duplicate refuse to grow the list once the item count reaches this
		/// value.
		/// </summary>
		int maxSizeOfList = 999999;
		/// <summary>
		/// Read only by RefreshListBox; later edits change listBox1.Items, not this list.
		/// </summary>
		ArrayList listToEdit;
		/// <summary>
		/// Collects every item taken out by Remove or Remove All; Undo Remove takes the restored
		/// item back out.
		/// </summary>
		ArrayList listOfRemovedObjects;
		const int NO_SELECTION = -1;
		/// <summary>
		/// Together with undoIndex, this holds only the most recent single removal, so each Remove
		/// overwrites the previous undo.
		/// </summary>
		object undoObject;
		int undoIndex;
		/// <summary>
		/// Mirrors the list box selection as set by the selection-changed and Replace handlers;
		/// assigning it does not move the list box selection.
		/// </summary>
		int selectedIndex = NO_SELECTION;
		string replaceButtonText = "Replace Text";
		string defaultNewString = "New_item";  // only used if newObjectCallbackHandler is null
		/// <summary>
		/// Rebuilt from the current items each time UniqueNameId2Get runs.
		/// </summary>
		List<IIdentify> id2Objs;
		bool isId2List;
		bool isNameIntValuePairMode;
		bool isStringListMode;
		bool editButtonIsViewer;
		bool enableAllEditButtons = true;
		bool enableEdit = true;
		bool enableAdd = true;
		bool enableInsert = true;
		bool enableRemoveAll = true;
		bool enableReplace = true;
		bool enableRemove = true;
		bool enableUpDownMove = true;
		bool addIsMulti = false;
		bool enableDuplicate = false;
		
		//delegate to set up for replacing the New object method.
		//see New button's callback handler for an example
		private theNewObjectMultiCallbackHandler newObjectMultiCallbackHandler = null;
		private theNewObjectCallbackHandler newObjectCallbackHandler = null;
		// delegate to set up for the Duplicate object method.
		private theDuplicateObjectCallbackHandler duplicateObjectCallbackHandler = null;
		// delegate to set up for the Editing of an object method.
		private theEditObjectCallbackHandler editObjectCallbackHandler = null;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button btUndoRemove;
		private System.Windows.Forms.Button btRemove;
		private System.Windows.Forms.Button btInsert;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Button btEdit;
		private System.Windows.Forms.Button btMoveDown;
		private System.Windows.Forms.Button btMoveUp;
		private System.Windows.Forms.Label lbStatus;
		private System.Windows.Forms.Button btRemoveAll;
		private System.Windows.Forms.TextBox tbInputBox;
		private System.Windows.Forms.Button btReplace;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEditButtons;
		private System.Windows.Forms.Panel panelUPDownButts;
		private System.Windows.Forms.Button btDuplicate;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOutmost;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelReplaceTxt;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelListAndButtons;

        public static int CurrListCount
        {
            get { return currListCount; }
        }

		public int MaxSizeOfList
		{
			get {return maxSizeOfList;} 
			set {maxSizeOfList = value;}
		}
		
		public ArrayList ListOfRemovedObjects
		{
			get {return listOfRemovedObjects;} 
			set {listOfRemovedObjects = value;}
		}
		
		public int SelectedIndex
		{
			get {return selectedIndex;}
			set {selectedIndex = value;}
		}
		
		public String ReplaceButtonText
		{
			get {return replaceButtonText;} 
			set 
			{
				replaceButtonText = value;
				// Also writes the text straight onto the button, replacing its mnemonic text.
				btReplace.Text = replaceButtonText;
			}
		}

		public String DefaultNewString
		{
			get {return defaultNewString;} 
			set {defaultNewString = value;}
		}

		public Boolean IsId2List
		{
			get {return isId2List; } 
			set 
			{
				// When true, new and duplicated items get a unique Name and Id2 compared against
				// the current items, so every item must implement IIdentify.
				isId2List = value; 
				if (isId2List)
				{
					//instantiate list of inUse Ids.
					id2Objs = new List<IIdentify>();
				}
			}
		}

		public bool IsNameIntValuePairMode
		{
			get { return isNameIntValuePairMode; }
			set
			{
				//Set after arrayList is passed in.
				isNameIntValuePairMode = value;
				if (isNameIntValuePairMode)
				{
					// Setting true replaces any new or edit handlers assigned earlier; setting
					// false leaves the NameIntValuePair handlers in place.
					newObjectCallbackHandler = new theNewObjectCallbackHandler(this.NameIntValuePairGetNew);
					editObjectCallbackHandler = new theEditObjectCallbackHandler(this.NameIntValuePairEdit);
				}
			}
		}

		public bool IsStringListMode
		{
			get { return isStringListMode; }
			set
			{
				isStringListMode = value;
				// This changes the visibility of the edit and replace controls, so whichever of
				// this, EnableEdit or EnableReplace is set last decides what is shown.
				SetButtonsForStringArray();
			}
		}

		public Boolean EnableAllEditButtons
		{
			get {return enableAllEditButtons;} 
			set 
			{
				// EnableReplace is not part of this cascade. Setting true also turns on Duplicate,
				// which is otherwise hidden by default.
				enableAllEditButtons = value;
				EnableEdit = enableAllEditButtons;
				EnableAdd = enableAllEditButtons;
				EnableInsert = enableAllEditButtons;
				EnableRemove = enableAllEditButtons;
				EnableUpDownMove = enableAllEditButtons;
				EnableRemoveAll = enableAllEditButtons;
				EnableDuplicate = enableAllEditButtons;
			}
		}

		public Boolean EditButtonIsViewer
		{
			get { return editButtonIsViewer; }
			set
			{
				editButtonIsViewer = value;
				// Swaps the Edit button image and text at once, overwriting any EditButtonText set
				// before.
				UIEditButtonIcon();
			}
		}

		public string EditButtonText
		{
			get { return btEdit.Text; }
			set { btEdit.Text = value;}
		}

		public Boolean EnableEdit
		{
			get {return enableEdit;} 
			set 
			{
				enableEdit = value; 
				btEdit.Visible = enableEdit;
			}
		}
		
		public bool AddIsMulti
		{
			get { return addIsMulti; }
			set
			{
				addIsMulti = value;
			}
		}
		public Boolean EnableAdd
		{
			get {return enableAdd;} 
			set 
			{
				enableAdd = value; 
				btAdd.Visible = enableAdd;
			}
		}
		
		public Boolean EnableInsert
		{
			get {return enableInsert;} 
			set 
			{
				enableInsert = value;
				btInsert.Visible = enableInsert;
			}
		}
		
		public Boolean EnableRemoveAll
		{
			get {return enableRemoveAll;} 
			set 
			{
				enableRemoveAll = value;
				btRemoveAll.Visible = enableRemoveAll;
			}
		}

		public Boolean EnableDuplicate
		{
			get { return enableDuplicate; }
			set {
				enableDuplicate = value;
				btDuplicate.Visible = enableDuplicate;
			}
		}

		public Boolean EnableReplace
		{
			get {return enableReplace;} 
			set 
			{
				enableReplace = value;
				btReplace.Visible = enableReplace;
				tbInputBox.Visible = enableReplace;
			}
		}

		public Boolean EnableRemove
		{
			get { return enableRemove; } 
			set 
			{
				enableRemove = value; 
				// Also hides Undo Remove and Remove All, so EnableRemoveAll must be set after this
				// to show Remove All on its own.
				btRemove.Visible = enableRemove;
				btUndoRemove.Visible = enableRemove;
				btRemoveAll.Visible = enableRemove;
			}
		}

		public Boolean EnableUpDownMove
		{
			get { return enableUpDownMove; } 
			set 
			{
				// MoveItem checks this flag too, so the Alt key shortcuts are blocked as well as
				// the buttons.
				enableUpDownMove = value;
				btMoveUp.Visible = enableUpDownMove; 
				btMoveDown.Visible = enableUpDownMove; 
			}
		}
		
		public theNewObjectMultiCallbackHandler NewObjectMultiCallbackHandler
		{
			get {return newObjectMultiCallbackHandler;} 
			set {newObjectMultiCallbackHandler = value;}
		}

		public theNewObjectCallbackHandler NewObjectCallbackHandler
		{
			get {return newObjectCallbackHandler;} 
			set {newObjectCallbackHandler = value;}
		}

		public theDuplicateObjectCallbackHandler DuplicateObjectCallbackHandler
		{
			get { return duplicateObjectCallbackHandler; }
			set { duplicateObjectCallbackHandler = value; }
		}
		public theEditObjectCallbackHandler EditObjectCallbackHandler
		{
			get { return editObjectCallbackHandler; }
			set { editObjectCallbackHandler = value; }
		}

		/// <param name="listToEditIn"> is the source data
		/// The resulting arrayList may be accessed by the GetResultArrayList method
		/// </param>
		public ArrayListEditor(ArrayList listToEditIn)
		{
            // Must run first because SetArrayList fills listBox1 through RefreshListBox.
            InitializeComponent();

			SetArrayList( listToEditIn );
            Initialize();
		    listOfRemovedObjects = new ArrayList();
		}

		public ArrayListEditor(string[] listToEditIn)
		{
            InitializeComponent();
            
			// The string array is copied and converted to an ArrayList before it is shown.
			SetArrayList( listToEditIn );
            Initialize();
		}

        private void Initialize()
        {

            //Add outermost table layout manager
            this.panelWorkArea.Controls.Add(this.tableLayoutPanelOutmost);
            // The outer table is re-parented into the base dialog's work area and docked to fill
            // it.
            this.tableLayoutPanelOutmost.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOutmost.Dock = System.Windows.Forms.DockStyle.Fill;

            Description = "Select a list item to operate on.";
            Icon = Resources.NumberedListEdit;
            // Runs after SetArrayList, so it clears the "Empty list." or "#1 Selected." text that
            // the initial fill left in the status label.
            lbStatus.Text = "";
            EnableDuplicate = false;
            listOfRemovedObjects = new ArrayList();
            this.RePerformLayout();
        }

		private void RefreshListBox()
		{
			// Discards any edits in the list box and reloads it from listToEdit. Undo is disabled
			// because its stored index no longer matches the list.
			listBox1.Items.Clear();
			foreach (object anObject in listToEdit)
			{
				listBox1.Items.Add(anObject);
			}
			btUndoRemove.Enabled = false;
			if (listToEdit.Count == 0)
			{
				lbStatus.Text = "Empty list.";
			}
			else
			{
				// Selecting the first item raises SelectedIndexChanged, which fills the
				// replacement box from that item.
				listBox1.SelectedIndex = 0;
			}
            currListCount = listBox1.Items.Count;
		}

		private void btEdit_Click(object sender, System.EventArgs e)
		{
			//Edit the selected item
			int lbSelectedIdx = listBox1.SelectedIndex;
			// Without a selection nothing is edited and no handler is called.
			if (lbSelectedIdx != -1)
			{
				object originalObject = listBox1.Items[lbSelectedIdx];
				if (editObjectCallbackHandler != null)
				{
					// Make the call back
					listBox1.Items[lbSelectedIdx] = editObjectCallbackHandler(
						originalObject, tbInputBox.Text.Trim());
				}
				else
				{
					lbStatus.Text = "Cannot edit this item.";
				}
			}
			else
			{
				lbStatus.Text = "No item selected.";
			}
		}

		private void btAdd_Click(object sender, System.EventArgs e)
		{
			if (addIsMulti)
			{
				// In multi mode the limit is checked once before the handler is called and again
				// for each returned object, so extra objects are dropped. Example: with a limit of
				// 10, 9 items and 3 returned objects, only the first one is added.
				if (listBox1.Items.Count < maxSizeOfList)
				{
					ArrayList newArrItems = GetNewListItemMulti();
					foreach (object oneNewObj in newArrItems)
					{
						if (listBox1.Items.Count < maxSizeOfList)
						{
							listBox1.Items.Add(oneNewObj);
						}
					}
					// Selects the last item whether or not anything was added.
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					lbStatus.Text = "";
				}
				else
				{
					lbStatus.Text = "Maximum allowed items reached. No action taken.";
				}
				currListCount = listBox1.Items.Count;
				return;
			}
			//default behavior even when IdList mode
			if (listBox1.Items.Count < maxSizeOfList)
			{
				object newObj = GetNewListItem();
                listBox1.Items.Add(newObj);
				listBox1.SelectedIndex = listBox1.Items.Count - 1;
				lbStatus.Text = "";
			}
			else
			{
				lbStatus.Text = "Maximum allowed items reached. No action taken.";
			}
			currListCount = listBox1.Items.Count;
		}

		private void btInsert_Click(object sender, System.EventArgs e)
		{
			object newObj;
			// The new object is created before InsertListItem checks the size limit, so when the
			// list is full the handler still runs and its object is discarded.
			newObj = GetNewListItem();
			InsertListItem(newObj, true);
		}

		private void UniqueNameId2Get(object aObject)
		{
			IIdentify objToSetUniqueName = (IIdentify)aObject;
			// The list of existing items is rebuilt on each call; the new object is not yet in the
			// list box, so it is compared only against items already there.
			id2Objs = new List<IIdentify>();
			foreach (object obj in GetResultArrayList())
			{
				id2Objs.Add((IIdentify)obj);
			}
			// Any item that does not implement IIdentify makes the cast above throw before these
			// lines run.
			objToSetUniqueName.Name = Identify.NameGetUnique(objToSetUniqueName.Name, id2Objs);
			objToSetUniqueName.Id2 = Identify.Id2GetUnique(id2Objs);
		}

		private void InsertListItem( object aObject, bool selectInserted )
		{
			int lbSelectedIdx = listBox1.SelectedIndex;
			if (listBox1.Items.Count < maxSizeOfList)
			{
				if (lbSelectedIdx != -1)
				{
                    // Inserting at the selected index puts the new item above the selection.
                    // Example: A,B,C with B selected becomes A,X,B,C. The new item X is then
                    // selected when selectInserted is true, otherwise B, now at index 2.
                    listBox1.Items.Insert(lbSelectedIdx, aObject);
					if (selectInserted)
					{
						listBox1.SelectedIndex = lbSelectedIdx;
					}
					else
					{
						listBox1.SelectedIndex = lbSelectedIdx + 1;
					}   
				}
				else
				{
					// With no selection the item is appended and selected instead.
					listBox1.Items.Add(aObject);
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
				}
				lbStatus.Text = "";
			}
			else
			{
				lbStatus.Text = "Maximum allowed items reached. No action taken.";
			}
			currListCount = listBox1.Items.Count;
		}

		private void btRemove_Click(object sender, System.EventArgs e)
		{
			Remove_Click();
		}

		private void Remove_Click()
		{
			int lbSelectedIdx = listBox1.SelectedIndex;
			if (lbSelectedIdx != -1)
			{
				// The object and its position are saved before removal so Undo Remove can put it
				// back in the same place.
				undoObject = listBox1.Items[lbSelectedIdx];
				listOfRemovedObjects.Add(undoObject); 
				undoIndex = lbSelectedIdx;
				btUndoRemove.Enabled = true;
				listBox1.Items.RemoveAt(lbSelectedIdx);
				// The next item slides into the freed index and gets selected; removing the last
				// item selects the new last one.
				SelectClosestItem(lbSelectedIdx);
			}
			else
			{
				lbStatus.Text = "No item selected.";
			}
			currListCount = listBox1.Items.Count;
		}
		
		private void btUndoRemove_Click(object sender, System.EventArgs e)
		{
			//this currently only supports single item undo
			listBox1.Items.Insert(undoIndex,undoObject);
			btUndoRemove.Enabled = false;
			lbStatus.Text = "Item " + undoObject.ToString() + " restored.";
			// ArrayList.Remove takes out only the first entry that is equal to the restored
			// object.
			listOfRemovedObjects.Remove(undoObject);
			currListCount = listBox1.Items.Count;
		}
		
		private void btMoveUp_Click(object sender, System.EventArgs e)
		{
			MoveItem(ARROW_BUTTON_UP);
		}

		private void MoveItem(int keyPressed)
		{
			if (!enableUpDownMove)
			{
				lbStatus.Text = "Move is not enabled for this list.";
				return;
			}
			int lbSelectedIdx = listBox1.SelectedIndex;
			if (lbSelectedIdx >= 0)
			{
				// Moves are done by removing the item and then inserting it at newIdx, so newIdx
				// counts positions in the list after removal.
				int newIdx = lbSelectedIdx - 1;
				switch(keyPressed)
				{
	
					case ALT_B:
						//Bottom arrow
						newIdx = listBox1.Items.Count - 1;		
						break;
	
					case ALT_T:
						//Top arrow
						newIdx = 0;		
						break;
	
					case ALT_M:
						//Middle arrow
						newIdx = listBox1.Items.Count / 2; 
						break;
			
					case ARROW_BUTTON_UP:
						//UP arrow
						newIdx = lbSelectedIdx - 1;		
						// The comparison is exact, so Ctrl+Shift matches neither branch. From the
						// keyboard path Alt is always held as well, so these modifier jumps only
						// apply to button clicks.
						if(Control.ModifierKeys == Keys.Control)
						{
							newIdx = 0;		
						}
						if(Control.ModifierKeys == Keys.Shift)
						{
							newIdx = listBox1.Items.Count / 2; 
						}
						break;
	
					case ARROW_BUTTON_DN:
						//Down arrow
						newIdx = lbSelectedIdx + 1;		
						if(Control.ModifierKeys == Keys.Control)
						{
							newIdx = listBox1.Items.Count - 1;		
						}
						if(Control.ModifierKeys == Keys.Shift)
						{
							newIdx = listBox1.Items.Count / 2; 
						}
						break;
	
					default:
						break;
				}
				//return if no change needed
				if (newIdx < 0 | newIdx >= listBox1.Items.Count)
				{
					return;
				}
				object tempObj = listBox1.Items[lbSelectedIdx];
				listBox1.Items.RemoveAt(lbSelectedIdx);

				// For a jump to the bottom, newIdx is Count-1 of the full list, which equals the
				// count after removal, so Insert appends. Example: 4 items, index 1, Alt+B gives
				// 3, and the item becomes last.
				listBox1.Items.Insert(newIdx, tempObj);
				listBox1.SelectedIndex = newIdx;
				lbStatus.Text = (listBox1.SelectedIndex + 1).ToString() 
					+ ". selected";
			}
			else
			{
				lbStatus.Text = "No item selected.";
			}
		}

		private void SelectClosestItem(int currIdx)
		{
			int newIdx = currIdx;
			if (listBox1.Items.Count == 0)
			{
				// An empty list gives -1, which clears the selection.
				newIdx = -1;  //Nothing to select
			}
			else if (currIdx > (listBox1.Items.Count - 1))
			{
				newIdx = listBox1.Items.Count - 1;
			}

			// Remove_Click always passes a real index, so this branch runs on each call from it.
			if (currIdx != NO_SELECTION)
			{
				listBox1.SelectedIndex = newIdx;
			}

		}

		public ArrayList GetResultArrayList()
		{
			// Builds a new ArrayList of the current list box items in display order; it does not
			// check whether the dialog ended with OK.
			ArrayList resultArray = new ArrayList();
			foreach (object anObject in listBox1.Items )
			{
				resultArray.Add(anObject);
			}
			return resultArray;
		}
		
		public List<NameId2Pair> GetNameId2FromResultArrayList()
		{
			NameId2Pair nameIdPair;
			List<NameId2Pair> gResultList = new List<NameId2Pair>();
			foreach (object anObject in listBox1.Items )
			{
				// Items that do not implement IIdentify are skipped instead of failing.
				if (anObject is IIdentify)
				{
					 nameIdPair = new NameId2Pair((IIdentify)anObject);
					gResultList.Add(nameIdPair);
				}
			}
			return gResultList;
		}

		public void SetArrayList(ArrayList arrayList)
		{
			if (arrayList == null)
			{
				// A null list is treated as empty. The list is stored by reference and shown at
				// once, replacing the current list box contents.
				arrayList = new ArrayList();
			}
			listToEdit = arrayList;
			RefreshListBox();
		}

		public void SetArrayList(String[] stringArray)
		{
			if (stringArray == null)
			{
				//make sure you have a non-null object; otherwise, use SetArrayList(ArrayList).
				//This will result in an empty list.
				stringArray = new String[0];
			}
			// The converter gets a copy, not the caller's array.
			String[] tempArray = (String[])stringArray.Clone();
			listToEdit = SSUtils.GetArrayListFromStingArray(tempArray);
			RefreshListBox();
		}

		public String[] GetResultStringArray()
		{
			return SSUtils.GetStingArrayFromArrayList(GetResultArrayList());
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( listBox1.SelectedIndex != NO_SELECTION )
			{
				selectedIndex = listBox1.SelectedIndex;
				object currObj = listBox1.Items[selectedIndex];

				// The order of these checks decides which text is shown when an item implements
				// more than one of the types; items of other types leave the box text unchanged.
				if (currObj is ITextString)
				{
					ITextString itxt = (ITextString)currObj;
					tbInputBox.Text = itxt.Text;
				}
				else if (currObj is IIdentify)
				{
					IIdentify iid = (IIdentify) currObj;
					tbInputBox.Text = iid.Text;
				}
				else if (currObj is String)
				{
					tbInputBox.Text = (string)listBox1.Items[selectedIndex];
				}

				lbStatus.Text = "#" + (listBox1.SelectedIndex + 1).ToString() + " Selected.";
			}
			else
			{
				selectedIndex = NO_SELECTION;
				lbStatus.Text = "No item selected.";
			}
		}

		private void btMoveDown_Click(object sender, System.EventArgs e)
		{
			MoveItem(ARROW_BUTTON_DN);
		}

		public void SetButtonsForStringArray()
		{
			// String mode edits through the replacement box, so it shows Replace and hides Edit;
			// otherwise the reverse.
			if (isStringListMode)
			{
				tbInputBox.Visible = true;
				btReplace.Visible = true;
				btEdit.Visible = false;
			}
			else
			{
				tbInputBox.Visible = false;
				btReplace.Visible = false;
				btEdit.Visible = true;
			}

		}

		public object GetNewListItem()
		{
			object newObject;
			//Call handler method to get new, everything else is done here
			if (newObjectCallbackHandler != null)
			{
				//Make the call back
				newObject = newObjectCallbackHandler();
			}
			else
			{
				// The number is the count plus one. Example: with 3 items and the default string
				// this gives "New_item_4". After removals the same name can be produced again.
				newObject = defaultNewString + "_" + (listBox1.Items.Count + 1).ToString();
			}

			if(isId2List)
			{
				// A null from the handler skips the unique-name step and is returned unchanged.
				if (newObject != null)
				{
					//uniquify the name
					UniqueNameId2Get(newObject);
				}
			}

			return newObject;
		}
		public ArrayList GetNewListItemMulti()
		{
			object newObject;
			ArrayList newResultArray = new ArrayList();
			//Call handler method to get new, 
			if (newObjectMultiCallbackHandler != null)
			{
				//Make the call back
				newResultArray = newObjectMultiCallbackHandler();
			}
			else //default behavior
			{
				// The default adds one string, named the same way as in GetNewListItem.
				newObject = defaultNewString + "_" + (listBox1.Items.Count + 1).ToString();
				newResultArray.Add(newObject);
			}

			return newResultArray;
		}

		public object EditListItem(object objToEdit)
		{
			// The cast throws for any item that is not a string.
			string origStr = (string)objToEdit;

			TextBoxDialog editTB = new TextBoxDialog();
			editTB.Description = "Enter text. To Paste: Right mouse-click.";
			editTB.TextBoxText = origStr;
			if (DialogResult.OK == editTB.ShowDialog())
			{
				origStr = editTB.TextBoxText;
			}

			// Returns the edited text on OK and the original text on cancel.
			return origStr;
		}

		private void btRemoveAll_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.OK == MessageBox.Show("Warning! All items will be removed. Do you wish to continue?", "Remove All Items", 
				MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
			{
				// Every item is recorded as removed. Undo is disabled because its single slot
				// cannot restore the whole list.
				foreach (object anObject in listBox1.Items )
				{
					listOfRemovedObjects.Add(anObject); 
				}
				listBox1.Items.Clear();
				btUndoRemove.Enabled = false;
			}
			// The count is refreshed even when the user cancels.
			currListCount = listBox1.Items.Count;
		}
		
		private void btReplace_Click(object sender, System.EventArgs e)
		{
			//this is done differently from others. Two-way dialog.
			int lbSelectedIdx = listBox1.SelectedIndex;
			string status = "";
			if (lbSelectedIdx != -1)
			{
				selectedIndex = listBox1.SelectedIndex;
				object currentObj = listBox1.Items[selectedIndex];
				// This message is kept when the selected item is none of the handled types.
				status = "Unable to replace text string. Invalid type. ";
				if (currentObj is ITextString)
				{
					ITextString itxt = (ITextString)currentObj;
					itxt.Text = tbInputBox.Text.Trim();
					//this needs to happen to recheck name against nameSet
					listBox1.Items[selectedIndex] = listBox1.Items[selectedIndex];
					status = "Text string replaced.";
				}
				else if (currentObj is IIdentify)
				{
					IIdentify iid = (IIdentify) currentObj;
					iid.Text = tbInputBox.Text.Trim();
					//this needs to happen to recheck name against nameSet
					listBox1.Items[selectedIndex] = listBox1.Items[selectedIndex];
					status = "Text string replaced.";
				}
				else if (currentObj is String)
				{
					// Strings cannot be changed in place, so the slot gets the new trimmed string
					// instead.
					listBox1.Items[selectedIndex] = (object)tbInputBox.Text.Trim();
					status = "Text string replaced.";
				}
			}
			else
			{
				selectedIndex = NO_SELECTION;
				status = "No item selected.";
			}

			lbStatus.Text = status;
		}

		#region NamedInt methods
		//These methods are here so the list editor can be used to edit nameIntValuePair lists.
		//The programmer can pass in function pointers in place of these methods, but they will
		//have to be structured in a manner similar to this.
		public object NameIntValuePairGetNew()
		{
			//The only initialization of an NVPair needs to occur here.
			//Natural defaults have been added.
			NameIntValuePair nvPairList = new NameIntValuePair();
			// Each call returns a new pair with its default values as the new list item.
			return nvPairList;
		}
		
		public object NameIntValuePairEdit(object nameValueInt, String dummyText)
		{
			// The text argument is not used; changes come from the dialog.
			NameIntValuePair nvPairList = (NameIntValuePair) nameValueInt;
			NameIntValuePairDialog nipDialog = new NameIntValuePairDialog(nvPairList);
			nipDialog.Title = "Edit Name or Value";
			nipDialog.Description = "Enter changes, then press OK.";
			if (DialogResult.OK == nipDialog.ShowDialog())
			{
				nvPairList = nipDialog.ResultNVPair;
			}
			// On cancel the original pair is returned, so btEdit_Click writes the same object
			// back.
			return nvPairList;
		}
		#endregion

		private void ArrayListEditor_Activated(object sender, System.EventArgs e)
		{
			// Gives focus to the list box so its keyboard shortcuts work as soon as the dialog is
			// active.
			listBox1.Focus();
		}

		public void UIEditButtonIcon()
		{
			if (editButtonIsViewer)
			{
				this.btEdit.Image = (System.Drawing.Image)Resources.View;
				// The text is set here too, which overwrites EditButtonText and the "&Edit"
				// mnemonic from the designer.
				this.btEdit.Text = "View";
			}
			else
			{
				this.btEdit.Image = (System.Drawing.Image)Resources.InformationEdit1;
				this.btEdit.Text = "Edit";
			}

		}

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Ignore just key presses
			if (e.Alt == false && e.Shift == false && e.Control == false )
			{
				// Plain keys are left to the list box for its own navigation.
				return;
			}

			//Arrow and letter keys with alt key.
			if (e.Alt == true )
			{
				switch( e.KeyCode )
				{
					case Keys.Up:
						MoveItem(ARROW_BUTTON_UP);
						e.Handled = true;
						break;
					case Keys.Down:
						MoveItem(ARROW_BUTTON_DN);
						e.Handled = true;
						break;
					case Keys.T:
						MoveItem(ALT_T);
						e.Handled = true;
						break;
					case Keys.B:
						MoveItem(ALT_B);
						e.Handled = true;
						break;
					case Keys.M:
						MoveItem(ALT_M);
						e.Handled = true;
						break;
					case Keys.Delete:
						if (enableRemove)
						{
							// Alt+Delete is marked handled even when removal is disabled, so the
							// key does nothing else.
							Remove_Click();
						}
						e.Handled = true;
						break;
					default:
						break;
				}
				return;
			}
		}
		private void btDuplicate_Click(object sender, System.EventArgs e)
		{
			object itemToCopy = null;
			String status = "";
			//Duplicate the selected item
			int lbSelectedIdx = listBox1.SelectedIndex;
			if (lbSelectedIdx == -1)
			{
				status = "Nothing is selected.";
				lbStatus.Text = status;
				return;
			}
			itemToCopy = listBox1.Items[lbSelectedIdx];
			// A null result, either because no duplicate handler is set or because it returned
			// null, leaves the list unchanged and shows a message.
			object newObj = DuplicateListItem(itemToCopy);
			if (newObj != null)
			{
				if (isId2List)
				{
					//uniquify the name
					UniqueNameId2Get(newObj);
				}
				// Passing false puts the copy above the original and keeps the original selected.
				InsertListItem(newObj, false);
			}
			else
			{
				status = "Object could not be Duplicated.";
			}
			// Writes the status after InsertListItem, so its message is replaced by this one.
			lbStatus.Text = status;
		}

		private object DuplicateListItem(object aObject)
		{
			object newObj = null;
			// Returns null when either the item or the duplicate handler is null.
			if (aObject != null && duplicateObjectCallbackHandler != null)
			{
				//Make the call back
				newObj = duplicateObjectCallbackHandler(aObject);
			}
			return newObj;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout: the edit buttons sit one per row in a single column beside the list
		/// box, with the replacement box and status label below. The outer table is added to the
		/// form here and moved into the work area by Initialize.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanelEditButtons = new System.Windows.Forms.TableLayoutPanel();
			this.btDuplicate = new System.Windows.Forms.Button();
			this.btEdit = new System.Windows.Forms.Button();
			this.btAdd = new System.Windows.Forms.Button();
			this.btInsert = new System.Windows.Forms.Button();
			this.btRemoveAll = new System.Windows.Forms.Button();
			this.btRemove = new System.Windows.Forms.Button();
			this.btUndoRemove = new System.Windows.Forms.Button();
			this.panelUPDownButts = new System.Windows.Forms.Panel();
			this.btMoveUp = new System.Windows.Forms.Button();
			this.btMoveDown = new System.Windows.Forms.Button();
			this.btReplace = new System.Windows.Forms.Button();
			this.tbInputBox = new System.Windows.Forms.TextBox();
			this.lbStatus = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.tableLayoutPanelOutmost = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelListAndButtons = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelReplaceTxt = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelEditButtons.SuspendLayout();
			this.panelUPDownButts.SuspendLayout();
			this.tableLayoutPanelOutmost.SuspendLayout();
			this.tableLayoutPanelListAndButtons.SuspendLayout();
			this.tableLayoutPanelReplaceTxt.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelEditButtons
			// 
			this.tableLayoutPanelEditButtons.ColumnCount = 1;
			this.tableLayoutPanelEditButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelEditButtons.Controls.Add(this.btDuplicate, 0, 1);
			this.tableLayoutPanelEditButtons.Controls.Add(this.btEdit, 0, 0);
			this.tableLayoutPanelEditButtons.Controls.Add(this.btAdd, 0, 2);
			this.tableLayoutPanelEditButtons.Controls.Add(this.btInsert, 0, 3);
			this.tableLayoutPanelEditButtons.Controls.Add(this.btRemoveAll, 0, 6);
			this.tableLayoutPanelEditButtons.Controls.Add(this.btRemove, 0, 4);
			this.tableLayoutPanelEditButtons.Controls.Add(this.btUndoRemove, 0, 5);
			this.tableLayoutPanelEditButtons.Controls.Add(this.panelUPDownButts, 0, 7);
			this.tableLayoutPanelEditButtons.Location = new System.Drawing.Point(202, 3);
			this.tableLayoutPanelEditButtons.Name = "tableLayoutPanelEditButtons";
			this.tableLayoutPanelEditButtons.RowCount = 8;
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelEditButtons.Size = new System.Drawing.Size(87, 242);
			this.tableLayoutPanelEditButtons.TabIndex = 10;
			// 
			// btDuplicate
			// 
			this.btDuplicate.Image = (System.Drawing.Image)Resources.CopyHS;
			this.btDuplicate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btDuplicate.Location = new System.Drawing.Point(3, 33);
			this.btDuplicate.Name = "btDuplicate";
			this.btDuplicate.Size = new System.Drawing.Size(83, 24);
			this.btDuplicate.TabIndex = 23;
			this.btDuplicate.Text = "Duplicate";
			this.btDuplicate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btDuplicate.UseVisualStyleBackColor = true;
			this.btDuplicate.Click += new System.EventHandler(this.btDuplicate_Click);
			// 
			// btEdit
			// 
			this.btEdit.Image = (System.Drawing.Image)Resources.InformationEdit1;
			this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btEdit.Location = new System.Drawing.Point(3, 3);
			this.btEdit.Name = "btEdit";
			this.btEdit.Size = new System.Drawing.Size(83, 24);
			this.btEdit.TabIndex = 11;
			this.btEdit.Text = "&Edit";
			this.btEdit.UseVisualStyleBackColor = true;
			this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
			// 
			// btAdd
			// 
			this.btAdd.Image = (System.Drawing.Image)Resources.InformationNew;
			this.btAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btAdd.Location = new System.Drawing.Point(3, 63);
			this.btAdd.Name = "btAdd";
			this.btAdd.Size = new System.Drawing.Size(83, 24);
			this.btAdd.TabIndex = 12;
			this.btAdd.Text = "&Add";
			this.btAdd.UseVisualStyleBackColor = true;
			this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
			// 
			// btInsert
			// 
			this.btInsert.Location = new System.Drawing.Point(3, 93);
			this.btInsert.Name = "btInsert";
			this.btInsert.Size = new System.Drawing.Size(83, 24);
			this.btInsert.TabIndex = 13;
			this.btInsert.Text = "&Insert";
			this.btInsert.UseVisualStyleBackColor = true;
			this.btInsert.Click += new System.EventHandler(this.btInsert_Click);
			// 
			// btRemoveAll
			// 
			this.btRemoveAll.Image = (System.Drawing.Image)Resources.DeleteBlack16;
			this.btRemoveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btRemoveAll.Location = new System.Drawing.Point(3, 183);
			this.btRemoveAll.Name = "btRemoveAll";
			this.btRemoveAll.Size = new System.Drawing.Size(83, 24);
			this.btRemoveAll.TabIndex = 16;
			this.btRemoveAll.Text = "Remove All";
			this.btRemoveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btRemoveAll.UseVisualStyleBackColor = true;
			this.btRemoveAll.Click += new System.EventHandler(this.btRemoveAll_Click);
			// 
			// btRemove
			// 
			this.btRemove.Image = (System.Drawing.Image)Resources.DeleteRed;
			this.btRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btRemove.Location = new System.Drawing.Point(3, 123);
			this.btRemove.Name = "btRemove";
			this.btRemove.Size = new System.Drawing.Size(83, 24);
			this.btRemove.TabIndex = 14;
			this.btRemove.Text = "&Remove";
			this.btRemove.UseVisualStyleBackColor = true;
			this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
			// 
			// btUndoRemove
			// 
			this.btUndoRemove.Location = new System.Drawing.Point(3, 153);
			this.btUndoRemove.Name = "btUndoRemove";
			this.btUndoRemove.Size = new System.Drawing.Size(83, 24);
			this.btUndoRemove.TabIndex = 15;
			this.btUndoRemove.Text = "&Undo Remove";
			this.btUndoRemove.UseVisualStyleBackColor = true;
			this.btUndoRemove.Click += new System.EventHandler(this.btUndoRemove_Click);
			// 
			// panelUPDownButts
			// 
			this.panelUPDownButts.Controls.Add(this.btMoveUp);
			this.panelUPDownButts.Controls.Add(this.btMoveDown);
			this.panelUPDownButts.Location = new System.Drawing.Point(3, 213);
			this.panelUPDownButts.Name = "panelUPDownButts";
			this.panelUPDownButts.Size = new System.Drawing.Size(83, 25);
			this.panelUPDownButts.TabIndex = 17;
			// 
			// btMoveUp
			// 
			this.btMoveUp.AccessibleName = "Move Up Selected, Alt+Up";
			this.btMoveUp.Image = (System.Drawing.Image)Resources.GreenArrowUp;
			this.btMoveUp.Location = new System.Drawing.Point(0, 0);
			this.btMoveUp.Name = "btMoveUp";
			this.btMoveUp.Size = new System.Drawing.Size(38, 24);
			this.btMoveUp.TabIndex = 18;
			this.btMoveUp.UseVisualStyleBackColor = true;
			this.btMoveUp.Click += new System.EventHandler(this.btMoveUp_Click);
			// 
			// btMoveDown
			// 
			this.btMoveDown.AccessibleName = "Move Down  Selected, Alt+Down";
			this.btMoveDown.Image = (System.Drawing.Image)Resources.GreenArrowDown;
			this.btMoveDown.Location = new System.Drawing.Point(45, 0);
			this.btMoveDown.Name = "btMoveDown";
			this.btMoveDown.Size = new System.Drawing.Size(38, 24);
			this.btMoveDown.TabIndex = 19;
			this.btMoveDown.UseVisualStyleBackColor = true;
			this.btMoveDown.Click += new System.EventHandler(this.btMoveDown_Click);
			// 
			// btReplace
			// 
			this.btReplace.AccessibleDescription = "Replaces selected list item with Replacement Text";
			this.btReplace.AccessibleName = "Replace Text";
			this.btReplace.Location = new System.Drawing.Point(206, 3);
			this.btReplace.Name = "btReplace";
			this.btReplace.Size = new System.Drawing.Size(83, 24);
			this.btReplace.TabIndex = 22;
			this.btReplace.Text = "Replace &Text";
			this.btReplace.UseVisualStyleBackColor = true;
			this.btReplace.Click += new System.EventHandler(this.btReplace_Click);
			// 
			// tbInputBox
			// 
			this.tbInputBox.AccessibleName = "Replacement Text ";
			this.tbInputBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbInputBox.Location = new System.Drawing.Point(3, 6);
			this.tbInputBox.Name = "tbInputBox";
			this.tbInputBox.Size = new System.Drawing.Size(197, 21);
			this.tbInputBox.TabIndex = 20;
			// 
			// lbStatus
			// 
			this.lbStatus.AccessibleName = "Status message";
			this.lbStatus.AutoSize = true;
			this.lbStatus.Location = new System.Drawing.Point(3, 293);
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Size = new System.Drawing.Size(35, 13);
			this.lbStatus.TabIndex = 4;
			this.lbStatus.Text = "label1";
			// 
			// listBox1
			// 
			this.listBox1.AccessibleName = "Selection List";
			this.listBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
				| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(3, 3);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(193, 238);
			this.listBox1.TabIndex = 8;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			// 
			// tableLayoutPanelOutmost
			// 
			this.tableLayoutPanelOutmost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
				| System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanelOutmost.ColumnCount = 1;
			this.tableLayoutPanelOutmost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelOutmost.Controls.Add(this.tableLayoutPanelListAndButtons, 0, 0);
			this.tableLayoutPanelOutmost.Controls.Add(this.lbStatus, 0, 2);
			this.tableLayoutPanelOutmost.Controls.Add(this.tableLayoutPanelReplaceTxt, 0, 1);
			this.tableLayoutPanelOutmost.Location = new System.Drawing.Point(8, 30);
			this.tableLayoutPanelOutmost.Name = "tableLayoutPanelOutmost";
			this.tableLayoutPanelOutmost.RowCount = 3;
			this.tableLayoutPanelOutmost.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelOutmost.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelOutmost.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelOutmost.Size = new System.Drawing.Size(298, 319);
			this.tableLayoutPanelOutmost.TabIndex = 2;
			// 
			// tableLayoutPanelListAndButtons
			// 
			this.tableLayoutPanelListAndButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
				| System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanelListAndButtons.AutoSize = true;
			this.tableLayoutPanelListAndButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelListAndButtons.ColumnCount = 2;
			this.tableLayoutPanelListAndButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelListAndButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelListAndButtons.Controls.Add(this.tableLayoutPanelEditButtons, 1, 0);
			this.tableLayoutPanelListAndButtons.Controls.Add(this.listBox1, 0, 0);
			this.tableLayoutPanelListAndButtons.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelListAndButtons.Name = "tableLayoutPanelListAndButtons";
			this.tableLayoutPanelListAndButtons.RowCount = 1;
			this.tableLayoutPanelListAndButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelListAndButtons.Size = new System.Drawing.Size(292, 248);
			this.tableLayoutPanelListAndButtons.TabIndex = 3;
			// 
			// tableLayoutPanelReplaceTxt
			// 
			this.tableLayoutPanelReplaceTxt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanelReplaceTxt.ColumnCount = 2;
			this.tableLayoutPanelReplaceTxt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelReplaceTxt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelReplaceTxt.Controls.Add(this.tbInputBox, 0, 0);
			this.tableLayoutPanelReplaceTxt.Controls.Add(this.btReplace, 1, 0);
			this.tableLayoutPanelReplaceTxt.Location = new System.Drawing.Point(3, 257);
			this.tableLayoutPanelReplaceTxt.Name = "tableLayoutPanelReplaceTxt";
			this.tableLayoutPanelReplaceTxt.RowCount = 1;
			this.tableLayoutPanelReplaceTxt.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelReplaceTxt.Size = new System.Drawing.Size(292, 33);
			this.tableLayoutPanelReplaceTxt.TabIndex = 3;
			// 
			// ArrayListEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(312, 391);
			this.Controls.Add(this.tableLayoutPanelOutmost);
			this.DescriptionVisible = true;
			this.MinimumSize = new System.Drawing.Size(328, 426);
			this.Name = "ArrayListEditor";
			this.Text = "List Editor";
			this.Title = "List Editor";
			this.Activated += new System.EventHandler(this.ArrayListEditor_Activated);
			this.Controls.SetChildIndex(this.tableLayoutPanelOutmost, 0);
			this.tableLayoutPanelEditButtons.ResumeLayout(false);
			this.panelUPDownButts.ResumeLayout(false);
			this.tableLayoutPanelOutmost.ResumeLayout(false);
			this.tableLayoutPanelOutmost.PerformLayout();
			this.tableLayoutPanelListAndButtons.ResumeLayout(false);
			this.tableLayoutPanelReplaceTxt.ResumeLayout(false);
			this.tableLayoutPanelReplaceTxt.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
