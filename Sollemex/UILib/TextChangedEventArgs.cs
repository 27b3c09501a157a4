using System;

namespace Sollemex.UILib {

    //Define a class to hold custom event info
    public class TextChangedEventArgs : EventArgs {
        #region "Constructors"
        //A constructor to set the property.
        public TextChangedEventArgs(string textValue) {
            stringValue = textValue;
        }
        #endregion

        #region "Properties"
        //A property to hold the value to pass.
        public string StringValue {
            get {
                return stringValue;
            }
            set {
                stringValue = value;
            }
        }
        private string stringValue = "";
        #endregion
    }

}
