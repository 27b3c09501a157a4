/*
 * Prints plain text line by line to a printer and wraps the standard font, printer,
 * page-orientation and print-preview dialogs. The font, landscape flag, printer settings and
 * preview window size live in static fields, so every instance and every static helper shares
 * them, and the pickers write the user's choices back there for later print runs. PrintString
 * writes its text to a temporary file and hands it to PrintFromFile, which opens a reader, builds
 * a fresh PrintDocument and prints synchronously. The PrintPage handler pulls lines from that same
 * reader one page at a time until it runs dry. Errors from printing or from the dialogs are shown
 * in a message box rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using System.IO;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
  /// <summary>
  /// For printing to print preview and printer
  /// PrintString() prints a string in the selected printer
  /// PrintPreview( ) prints preview to the dialog passed as param
  /// SetPrintPreferences( ) show the print dialog box in printers collection
  /// </summary>
  public class PrintControls : System.ComponentModel.Component
  {
    /// <summary>
    /// Shared preview window size. PrintPreview opens the window at this size and stores the size
    /// the user leaves it at.
    /// </summary>
    private static Size previewDialogSize = new Size(300, 300);
    /// <summary>
    /// Font used by the page handler. PrintFromFile overwrites it on each run and resets it to
    /// Arial 10 when no font is passed.
    /// </summary>
    private static Font printFont = new Font("Arial", 10);
    /// <summary>
    /// Printer choice saved by SetPrintPreferences; it stays null until the user confirms that
    /// dialog.
    /// </summary>
    private static PrinterSettings userPrinterSettings = null;
    /// <summary>
    /// Orientation applied to the page settings of each document PrintFromFile creates.
    /// </summary>
    private static bool landscape = false;

    #region Public_Properties
    public static Size PreviewDialogSize
    {
      get
      {
        return previewDialogSize;
      }
      set
      {
        previewDialogSize = value;
      }
    }

    public static Font PrintFont
    {
      get
      {
        return printFont;
      }
      set
      {
        printFont = value;
      }
    }

    public static System.Drawing.Printing.PrinterSettings UserPrinterSettings
    {
      get
      {
        return userPrinterSettings;
      }
      set
      {
        userPrinterSettings = value;
      }
    }

    public static bool Landscape
    {
      get
      {
        return PrintControls.landscape;
      }
      set
      {
        PrintControls.landscape = value;
      }
    }
    #endregion

    public PrintControls()
    {
      // This call is required by the Windows.Forms Component Designer.
      InitializeComponent();
    }

    public PrintControls(System.ComponentModel.IContainer container)
    {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      ///
      container.Add(this);
      InitializeComponent();
    }

    /// <summary>
    /// Prints a string to the print preview dialog object.
    /// </summary>
    public void PrintString(string printString, Font thePrintFont)
    {
      // The text goes through a temporary file so it can be read back line by line. PrintFromFile
      // catches its own exceptions, so the delete still runs after a failed print.
      string tempFile = Path.GetTempFileName();
      SSUtils.WriteStringToFile(tempFile, printString);
      PrintFromFile(tempFile, thePrintFont);
      File.Delete(tempFile);
    }

    public static void PrintFontPicker()
    {
      // The dialog opens on the shared font, and only OK replaces it.
      FontDialog fDialog = new FontDialog();
      fDialog.Font = PrintFont;
      if (fDialog.ShowDialog() == DialogResult.OK)
      {
        PrintFont = fDialog.Font;
      }
    }

    /// <summary>
    /// Prints a string to the print preview dialog object with a default font.
    /// </summary>
    public void PrintString(string printString)
    {
      // A null font makes PrintFromFile fall back to Arial 10.
      PrintString(printString, null);
    }

    public void PrintFromFile(string filename, Font thePrintFont)
    {
      try
      {
        // The reader is kept in a field because the PrintPage handler reads from it across pages.
        // It is closed in the finally block once Print returns.
        streamToPrint = new StreamReader(filename);
        try
        {
          // Each run gets a new document that carries the saved printer choice, the current
          // Landscape value and its own PrintPage handler.
          printDocument1 = new PrintDocument();
          if (userPrinterSettings != null)
            printDocument1.PrinterSettings = userPrinterSettings;
          printDocument1.DefaultPageSettings.Landscape = Landscape;
          if (thePrintFont == null)
          {
            printFont = new Font("Arial", 10);
          }
          else
          {
            printFont = thePrintFont;
          }
          printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
          // Print raises PrintPage once per page and returns when the handler reports that no
          // pages remain.
          printDocument1.Print();
        }
        finally
        {
          streamToPrint.Close();
        }
      }
      catch (Exception ex)
      {
        // Any failure while opening the file, setting up the document or printing ends in a
        // message box, so callers never receive an exception.
        MessageBox.Show(ex.Message, "Print Exception");
      }
    }

    //print out specified text when it is called-document printing callback
    private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
    {
      float linesPerPage = 0;
      float yPos = 0;
      int currLine = 0;
      float leftMargin = ev.MarginBounds.Left;
      float topMargin = ev.MarginBounds.Top;
      string aLine = null;
      linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

      // Stops when the page is full or the reader returns null. Lines already read stay consumed,
      // so the next page starts where this one ended.
      while (currLine < linesPerPage && ((aLine = streamToPrint.ReadLine()) != null))
      {
        yPos = topMargin + (currLine * printFont.GetHeight(ev.Graphics));
        ev.Graphics.DrawString(aLine, printFont, System.Drawing.Brushes.Black, leftMargin, yPos, new StringFormat());
        currLine++;
      }
      // If the loop ended because the page filled, aLine still holds the last printed line and
      // another page is requested; null means the file is exhausted.
      if (aLine != null)
      {
        ev.HasMorePages = true;
      }
      else
      {
        ev.HasMorePages = false;
      }
    }

    //preview specified text in print dialog
    public static void PrintPreview(PrintDocumentForText doc)
    {
      try
      {
        // Opens at the shared size and saves the size the user leaves it at, so the next preview
        // reopens the same way.
        PrintPreviewDialog printPreview = new PrintPreviewDialog();
        printPreview.Document = doc;
        printPreview.Width = PreviewDialogSize.Width;
        printPreview.Height = PreviewDialogSize.Height;
        printPreview.ShowDialog();
        PreviewDialogSize = new Size(printPreview.Width, printPreview.Height);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Error occurred on settings preferences.");
      }
    }

    //show print dialog to allow user to set print preferences
    public static void SetPrintPreferences()
    {
      try
      {
        PrintDocument theDoc = new PrintDocument();
        PrintDialog printDlg = new PrintDialog();
        printDlg.Document = theDoc;
        // Only OK keeps the chosen printer settings in the shared field.
        if (printDlg.ShowDialog() == DialogResult.OK)
        {
          userPrinterSettings = printDlg.PrinterSettings;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Error occurred on settings preferences.");
      }
    }

    public static void SetPrintOrientation()
    {
      // List position 0 means portrait and 1 means landscape. The dialog opens on the current
      // setting, and the setting changes only on OK.
      string[] orientationStrings = { "Portrait", "Landscape" };
      ComboBoxDialog comboBoxDialog = new ComboBoxDialog();
      comboBoxDialog.Title = "Select Print Page Orientation";
      comboBoxDialog.Description = "Pick the Orientation then click OK.";
      comboBoxDialog.AddRange(orientationStrings);
      int initSel = 0;
      if (Landscape)
      {
        initSel = 1;
      }
      comboBoxDialog.SelectedIndex = initSel;
      if (comboBoxDialog.ShowDialog() == DialogResult.OK)
      {
        bool selectedOrientation = false;
        if (comboBoxDialog.SelectedIndex == 1)  //Landscape
        {
          selectedOrientation = true;
        }
        Landscape = selectedOrientation;
      }
    }

    #region Windows_Form_Generated_Code

        /// <summary>
        /// Reader shared between PrintFromFile and the page handler for the length of one print
        /// run.
        /// </summary>
        private StreamReader streamToPrint;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Drawing.Printing.PrintDocument printDocument1;
    private System.Windows.Forms.PrintDialog printDialog1;
    private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintControls));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
    }

        #endregion
  }
}
