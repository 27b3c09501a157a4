using System.Windows.Controls;
using Sollemex.UtilsBase;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;


namespace Sollemex.BrameNo
{
    public class WPFUtils
    {
        #region Ctor ...

        public WPFUtils()
        {
        }

        #endregion
    }
}
