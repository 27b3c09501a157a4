using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Diagnostics;
using Sollemex.UtilsBase;
using Sollemex.Utils;

namespace Sollemex.UILib
  {
  /// <summary>
  /// This displays the basic program data information.
  /// </summary>
  public partial class About :OKCancelDialog
    {
    /// <summary>
    /// Default Constructor
    /// </summary>
    public About ()
      {
      StringBuilder sb = new StringBuilder () ;
      // Must run before any control below is touched, since it creates every control field this
      // constructor uses.
      InitializeComponent () ;

      // Overrides the IsReadOnly = false that InitializeComponent has just applied.
      richTextBoxExtendedCtlPgmData.IsReadOnly = true ;

      // Caches the inner RichTextBox so the Activated handler can focus it later.
      rtBoxExtPgmData = richTextBoxExtendedCtlPgmData.RichTextBoxCtl ;

      // The table is reparented from the form into the inherited work panel and docked to fill it,
      // replacing the designer's Top docking.
      panelWorkArea.Controls.Add ( tableLayoutPanelCtlSurface ) ;
      tableLayoutPanelCtlSurface.Location = new Point ( 0 , 0 ) ;
      tableLayoutPanelCtlSurface.Dock = DockStyle.Fill ;

      // No Add button - default to ok
      SetButtonVisibility ( 2 , false ) ;

      // just to get the area to show
      Description = "" ;

      Text = "About " + SSUtils.AppProductName ;
      lbProdName.Text = SSUtils.AppProductName ;

      SKU sku = SSUtils.ApplicationSKU ;

      sb.AppendLine ( "Product: " + SSUtils.AppProductName );
      sb.AppendLine ( "Edition: " + sku.EditionName ) ;

      // Set up version now
      string [] ver = Application.ProductVersion.Split ( '.' ) ;

      // version
      sb.AppendLine ( "V.r: " + SSUtils.appProductVerRel + " Version " + ver [ 0 ] + " release " + ver [ 1 ] ) ;

      sb.AppendLine ( "SKU: " + SSUtils.ApplicationSKU.ToString () ) ;
      sb.AppendLine ( "Program Id: " + SSUtils.di ) ;

      sb.AppendLine ( "OS Version: " + Environment.OSVersion.ToString () ) ;
      // ServicePack is empty on systems without one, so the SP line is added only when it has
      // text.
      string sp = Environment.OSVersion.ServicePack ;
      if ( !String.IsNullOrEmpty ( sp ) )
        sb.AppendLine ( "SP: " + sp ) ;

      // This reports the bitness of the process, not of the OS, so a 32-bit process on a 64-bit
      // system shows 32.
      int bits = Environment.Is64BitProcess ? 64 : 32 ;
      // Captured once so the date and the time printed below come from the same instant.
      DateTime dt = DateTime.Now ;

      sb.AppendLine ( "Execution Mode: " + bits.ToString () + " bit mode." ) ;
      sb.AppendLine ( "Time Stamp: " + dt.ToShortDateString () + "  " + dt.ToShortTimeString () ) ;
      sb.AppendLine () ;

      sb.AppendLine ( "Manufacturer: " + Application.CompanyName ) ;
      sb.AppendLine ( SSUtils.COPYR) ;
      sb.AppendLine ( "All rights reserved.") ;
      sb.AppendLine ( "http://www.vendorsite.example" ) ;

      richTextBoxExtendedCtlPgmData.TextSet ( sb.ToString () ) ;

      linkLabelWebHome.Text = Application.CompanyName + " Website" ;

      // When no bitmap comes back, the picture box is left without an image.
      Bitmap logo = UIUtils.OpenBitMap ( SSUtils.appLogoFileName ) ;
      if ( logo != null )
        pictureBox1.Image = logo ;
      }

    /// <summary>
    /// The event to goto the web site
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void linkLabelWebHome_LinkClicked ( object sender , LinkLabelLinkClickedEventArgs e )
      {
      Process.Start ( "http://www.vendorsite.example" ) ;
      }

    private void linkLabelLicense_LinkClicked ( object sender , LinkLabelLinkClickedEventArgs e )
      {
      // A relative file name, resolved against the process working directory and opened by the
      // shell with its associated program.
      Process.Start ( "EULA.txt" ) ;
      }

    private void About_Activated ( object sender , EventArgs e )
      {
      // Runs on every activation, not just the first, so focus returns to the data text whenever
      // the dialog is brought back.
      rtBoxExtPgmData.Focus () ;
      }

    private void btCopy_Click ( object sender , EventArgs e )
      {
      // Everything is selected first because Copy only takes the current selection, and the
      // selection stays in place afterwards.
      richTextBoxExtendedCtlPgmData.RichTextBoxCtl.SelectAll () ;
      richTextBoxExtendedCtlPgmData.RichTextBoxCtl.Copy () ;
      StatusMessageSet ( "Program Config Data copied to clipboard." , Severity.Warning ) ;
      }
    }
  }
