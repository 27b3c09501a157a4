/*
 * A user control whose XAML declares a single Grid named GridRoot; InitializeComponent creates it,
 * so the Grid exists once the constructor returns.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Sollemex.Utils;
using Sollemex.UILib;
using Sollemex.VideoMill.SerialLib;

namespace Sollemex.BrameNo
{
    /// <summary>
    /// GridControl.xaml code-behind. The Grid hosts the Marquee2 scene; all
    /// Marquee2 WPF build/render code lives in Marquee2WPF.
    /// </summary>
    public partial class GridControl : UserControl
    {
        public GridControl()
        {
            InitializeComponent();
        }
    }//end class GridControl
}//end namespace
