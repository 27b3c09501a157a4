/*
 * Represents a keyboard shortcut as a WinForms Keys value plus a separate KeyModifier flag set.
 * The Ctrl, Shift and Alt properties each read or toggle one flag without touching the others.
 * ToString and KeysEquivalentGet merge the flags with the key into display text or into a single
 * Keys value. The static helpers format a Keys value as text, build arrays of digit keys, and find
 * a shortcut in a list by comparing its ToString text, so lookups depend on the fixed modifier
 * order that ToString writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Sollemex.UtilsBase;

namespace Sollemex.Utils
{
    [Serializable]
    public class ShortcutKey
    {
        //See also: CommandKey for more related fields.
        //Keys class: a key combination can be a single key, or it can be a key combined with one or more modifiers.
        //Note: See: [IsCtrlSet]; [IsShiftSet]; [IsAltSet].
        private Keys key;
        /// <summary>
        /// Kept apart from key; only ToString and KeysEquivalentGet combine the two.
        /// </summary>
        private KeyModifier modifiers;

        #region Public Fields (1)

        public Keys Key
        {
            get { return key; }
            set { key = value; }
        }
        //KeyModifier
        public KeyModifier Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        #region  Get,Set (5)
        public bool IsCtrlSet
        {
            get 
            {
                bool retVal = false;
                // The mask tests the Ctrl bit alone, so this is true whether or not Shift or Alt
                // are also set.
                if ((modifiers & KeyModifier.Ctrl) == KeyModifier.Ctrl) { retVal = true; }
                else { retVal = false; }
                return retVal;
            }
            // Setting true ORs in the Ctrl bit and setting false clears just that bit, so the
            // other modifiers keep their state.
            set { if (value == true) { modifiers |= KeyModifier.Ctrl; } else { modifiers &= ~KeyModifier.Ctrl; } }
        } // public bool IsCtrlSet      

        public bool IsShiftSet
        {
            get
            {
                bool retVal = false;
                if ((modifiers & KeyModifier.Shift) == KeyModifier.Shift) { retVal = true; }
                else { retVal = false; }
                return retVal;
            }
            set { if (value == true) { modifiers |= KeyModifier.Shift; } else { modifiers &= ~KeyModifier.Shift; } }
        } // public bool IsShiftSet    

        public bool IsAltSet
        {
            get
            {
                bool retVal = false;
                if ((modifiers & KeyModifier.Alt) == KeyModifier.Alt) { retVal = true; }
                else { retVal = false; }
                return retVal;
            }
            set { if (value == true) { modifiers |= KeyModifier.Alt; } else { modifiers &= ~KeyModifier.Alt; } }
        } // public bool IsAltSet        
        #endregion  Get,Set        

        public bool IsModifiersClear
        {
            get
            {
                bool retVal = false;
                // True only when modifiers equals KeyModifier.None exactly; any one set flag makes
                // it false.
                if (modifiers == KeyModifier.None) { retVal = true; }
                else { retVal = false; }
                return retVal;
            }
        } // public bool IsModifiersClear

        #endregion Public Fields (1)

        #region Constructors (1)

        public ShortcutKey()
        {
        }
        #endregion Constructors (1)

        #region Public Methods (1)

        public override string ToString()
        {
            string retVal = "";
            // Prefixes are always written in the order Ctrl, Alt, Shift. For example, Ctrl and
            // Shift with key A give "Control+Shift+A". ShortcutKeyFindIndex matches against this
            // exact text.
            if (IsCtrlSet) { retVal += (Keys.Control).ToString() + "+"; }
            if (IsAltSet) { retVal += (Keys.Alt).ToString() + "+"; }
            if (IsShiftSet) { retVal += (Keys.Shift).ToString() + "+"; }
            retVal += key.ToString();
            return retVal;
        }

        public object Clone()
        {
            // CommandKey.Clone calls this, so a cloned command key gets its own ShortcutKey
            // instance instead of sharing one.
            return this.MemberwiseClone();
        }
        #endregion Public Methods (1)

        #region STATIC METHODS
        public static string ShortcutKeyTextGet(Keys aKey)
        {
            // A combined Keys value prints its flags as a comma list, e.g. "A, Shift, Control".
            // The next steps reverse the words to "Control Shift, A,", drop the commas, and join
            // with '+' to give "Control+Shift+A".
            string retVal = aKey.ToString();
            string[] sTemp = retVal.ToString().Split(' ');
            sTemp = sTemp.Reverse().ToArray();
            retVal = String.Join(" ", sTemp);
            retVal = retVal.Replace(",", "");
            retVal = retVal.Replace(" ", "+");
            return retVal;
        } // public static string ShortcutKeyTextGet(Keys aKey)

        public Keys KeysEquivalentGet()
        {
            // Starts from the stored key and ORs in the Keys flag for each set modifier. For
            // example, F5 with Ctrl set gives Keys.F5 | Keys.Control.
            Keys retVal = this.Key;
            if (IsCtrlSet) { retVal = retVal | Keys.Control; }
            if (IsShiftSet) { retVal = retVal | Keys.Shift; }
            if (IsAltSet) { retVal = retVal | Keys.Alt; }
            return retVal;
        } // KeysEquivalentGet()

        #region For Shortcuts Test (6)
        /// <summary>
        /// Set all modifiers to true or false.
        /// </summary>
        /// <param name="setFlagsTo"></param>
        public void ModifiersSetAll(bool setFlagsTo)
        {
            // True replaces any earlier flags with exactly Ctrl, Shift and Alt; false clears them
            // all.
            if (setFlagsTo == true) { modifiers = (KeyModifier.Ctrl | KeyModifier.Shift | KeyModifier.Alt); }
            else { modifiers = KeyModifier.None; }
        } // ModifiersSetAll()

        public static Array KeysNumbersOnlyGet(bool includeKeyNone)
        {
            Array retVal;
            // D0 to D9 fill indexes 0 to 9. Keys.None is added at index 10 only when requested, so
            // the array length is 10 or 11.
            int numEntries = 10;
            if (includeKeyNone) { numEntries = 11; }
            retVal = new Keys[numEntries];
            retVal.SetValue(Keys.D0, 0);
            retVal.SetValue(Keys.D1, 1);
            retVal.SetValue(Keys.D2, 2);
            retVal.SetValue(Keys.D3, 3);
            retVal.SetValue(Keys.D4, 4);
            retVal.SetValue(Keys.D5, 5);
            retVal.SetValue(Keys.D6, 6);
            retVal.SetValue(Keys.D7, 7);
            retVal.SetValue(Keys.D8, 8);
            retVal.SetValue(Keys.D9, 9);
            if (includeKeyNone) { retVal.SetValue(Keys.None, 10); }
            return retVal;
        } // public static Array KeysNumbersOnlyGet()

        public static int ShortcutKeyFindIndex(string sKeyString, List<ShortcutKey> sKeysList)
        {
            int retVal = -1;
            int len = sKeysList.Count;
            for (int i = 0; i < len; i++)
            {
                // This is a case-sensitive match on the full ToString text, so the input must use
                // the "Control+Alt+Shift+Key" order. It returns the first matching index, or -1
                // when nothing matches or the list is empty.
                if (sKeyString == (sKeysList[i].ToString())) { retVal = i;  break; }
            }
            return retVal;
        } // public static int ShortcutKeyFindIndex(string sKeyString, List<ShortcutKey> sKeysList)


        #endregion For Shortcuts Test (6)
        #endregion STATIC METHODS
    } // public class ShortcutKey



} // namespace Sollemex.Utils
