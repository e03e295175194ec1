/*
 * Adds a signing ribbon to Word and forwards each button press to an external signer program
 * started as a separate process. When startup completes, the module looks up the program's
 * location in the registry and turns all five buttons on or off depending on whether it is found.
 * The sign and timestamp handlers save the active document and pass its path to OfficeSigner. The
 * PDF handler first exports a PDF copy and passes that path instead. OfficeSigner reads the same
 * registry value again on every launch, and every failure is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AddinExpress.MSO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Office_SignerWordAdd_In
{
  [ProgId("Office_SignerWordAdd_In.AddinModule")]
  [Guid("9EB59F97-396C-4791-A2DA-9895FC00D162")]
  public partial class AddinModule : ADXAddinModule
  {
    /// <summary>
    /// Visual styles are switched on before the designer code runs, so that InfoForm and the
    /// message boxes draw with the current Windows theme.
    /// </summary>
    public AddinModule()
    {
      System.Windows.Forms.Application.EnableVisualStyles();
      // required auto-generated call
      InitializeComponent();
    }

    /// <summary>
    /// Creates the container only if it is still null, so callers always get a non-null container.
    /// </summary>
    public override System.ComponentModel.IContainer GetContainer()
    {
      if (components == null)
        components = new System.ComponentModel.Container();
      return components;
    }

    #region Add-in Express automatic code

    // Required by Add-in Express - do not modify
    // the methods within this region

    [ComRegisterFunction()]
    public static void AddinRegister(System.Type t)
    {
      ADXAddinModule.ADXRegister(t);
    }

    [ComUnregisterFunction()]
    public static void AddinUnregister(System.Type t)
    {
      ADXAddinModule.ADXUnregister(t);
    }

    public override void UninstallControls()
    {
      base.UninstallControls();
    }

    /// <summary>
    /// The `as` cast yields null when the base instance is not an AddinModule.
    /// </summary>
    public static new AddinModule CurrentInstance
    {
      get
      {
        return ADXAddinModule.CurrentInstance as AddinModule;
      }
    }

    /// <summary>
    /// The `as` cast yields null if the host is not Word; the handlers use this property without a
    /// check, so any failure lands in their catch blocks.
    /// </summary>
    public Microsoft.Office.Interop.Word._Application WordApp
    {
      get
      {
        return base.HostApplication as Microsoft.Office.Interop.Word._Application;
      }
    }

    #endregion

    /// <summary>
    /// Saving first means the signer reads the document's current contents from disk. Sign only
    /// launches the process and returns without waiting for it.
    /// </summary>
    private void adxRibbonButton_SignDoc_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      try
      {
        WordApp.ActiveDocument.Save();
        OfficeSigner.Sign(WordApp.ActiveDocument.FullName);
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Exception: " + ex.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      };
    }

    private void adxRibbonButton_Setup_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      try
      {
        OfficeSigner.Config();
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Exception: " + ex.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      };
    }

    /// <summary>
    /// When the key is missing, OpenSubKey returns null and GetValue throws. The catch then repeats
    /// the else branch, so a missing key and a missing value end the same way.
    /// </summary>
    private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
    {
      try
      {
        if ((string)Registry.LocalMachine.OpenSubKey("SOFTWARE\\Zalritec\\Officesigner").GetValue("Folder") != null)
          enableButtons(true);
        else
        {
          System.Windows.Forms.MessageBox.Show("Office-Signer ist nicht installiert. Add-In wird deaktiviert.", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
          enableButtons(false);
        }
      }
      catch (Exception) {
        System.Windows.Forms.MessageBox.Show("Office-Signer ist nicht installiert. Add-In wird deaktiviert.", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        enableButtons(false);
      };
    }

    /// <summary>
    /// Info and Setup are included, so when the signer is absent no button on the ribbon works.
    /// </summary>
    void enableButtons(Boolean enabled)
    {
      adxRibbonButton_SignDoc.Enabled = enabled;
      adxRibbonButton_PDFSign.Enabled = enabled;
      adxRibbonButton_Timestamp.Enabled = enabled;
      adxRibbonButton_Setup.Enabled = enabled;
      adxRibbonButton_info.Enabled = enabled;
    }

    /// <summary>
    /// The using block disposes the form once the modal dialog closes.
    /// </summary>
    private void adxRibbonButton_info_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      using (Office_SignerWordAdd_In.Extras.InfoForm info = new Office_SignerWordAdd_In.Extras.InfoForm())
        info.ShowDialog();
    }

    private void adxRibbonButton_PDFSign_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      try
      {
        WordApp.ActiveDocument.Save();
        string fullfilename = WordApp.ActiveDocument.FullName;
        // Swaps the extension for .pdf, e.g. "C:\Docs\Report.docx" becomes "C:\Docs\Report.pdf". A
        // name without a dot gives -1, so Remove throws and the outer catch shows the exception.
        int lastPoint = fullfilename.LastIndexOf(".");
        // Remove the extension from the filename
        fullfilename = fullfilename.Remove(lastPoint);
        // Create a .pdf with the same filename
        fullfilename += ".pdf";
        // The PDF is written beside the document under the path built above. The third argument
        // (OpenAfterExport) is false, so Word does not open the PDF.
        WordApp.ActiveDocument.ExportAsFixedFormat(fullfilename, 
          Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false, 
          Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,
          Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument, 
          1,
          1, 
          Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent,
          true, 
          true, 
          Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
          true, 
          true, 
          true,
          System.Reflection.Missing.Value);
        // A failure to launch the signer is reported here, a save or export failure by the outer
        // catch.
        try
        {
          OfficeSigner.Sign(fullfilename);
        }
        catch (Exception ex)
        {
          System.Windows.Forms.MessageBox.Show("Exception: " + ex.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        };
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Exception: " + ex.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      };
    }

    private void adxRibbonButton_Timestamp_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      try
      {
        WordApp.ActiveDocument.Save();
        OfficeSigner.SignTimestamp(WordApp.ActiveDocument.FullName);
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Exception: " + ex.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      };
    }
  }

  /// <summary>
  /// Turns each action into a command line for the external program and starts it.
  /// </summary>
  public static class OfficeSigner
  {
    /// <summary>
    /// The registry value "Folder" is used directly as the executable path. A missing key throws
    /// here, and the callers' catch blocks report it. Disposing the Process only releases its
    /// handle; the started program keeps running.
    /// </summary>
    private static void Start(string parameter)
    {
      string path;
      using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Zalritec\\Officesigner"))
        path = (string)key.GetValue("Folder");
      using (Process process = new Process())
      {
        process.StartInfo.FileName = path;
        process.StartInfo.Arguments = parameter;
        process.Start();
      }
    }

    public static void Config()
    {
      Start("/mode=config");
    }

    public static void Sign(string docname)
    {
      // For example, "C:\Docs\Report.docx" gives `/mode=sign /file="C:\Docs\Report.docx"`. The
      // quotes keep a path that contains spaces together as one argument.
      Start("/mode=sign /file=\"" + docname + "\"");
    }

    public static void SignTimestamp(string docname)
    {
      // Same format as Sign, but with `/mode=timestamp`.
      Start("/mode=timestamp /file=\"" + docname + "\"");
    }
  }

}
