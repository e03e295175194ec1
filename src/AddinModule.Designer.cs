using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace Office_SignerWordAdd_In
{
  partial class AddinModule
  {
   
    /// <summary>
    /// Required by the Visual Studio Forms Designer
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// For internal use. Don't call it from your code.
    /// </summary>
    /// <param name="disposing">For internal use. </param>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Add-in Express component registration

    private AddinExpress.MSO.ADXRibbonTab adxRibbonTab_OS;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup_OS;
    private AddinExpress.MSO.ADXRibbonButtonGroup adxRibbonButtonGroup_OS;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton_SignDoc;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton_PDFSign;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton_Timestamp;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton_Setup;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton_info;
    private System.Windows.Forms.ImageList imageList_OSAddIn;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator1;

    /// <summary>
    /// Required method for Add-in Express - do not modify
    /// the contents of this method with the code editor
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
      this.adxRibbonTab_OS = new AddinExpress.MSO.ADXRibbonTab(this.components);
      this.adxRibbonGroup_OS = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonGroup_OS = new AddinExpress.MSO.ADXRibbonButtonGroup(this.components);
      this.adxRibbonButton_SignDoc = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.imageList_OSAddIn = new System.Windows.Forms.ImageList(this.components);
      this.adxRibbonButton_PDFSign = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton_Timestamp = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator1 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButton_Setup = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton_info = new AddinExpress.MSO.ADXRibbonButton(this.components);
      // 
      // adxRibbonTab_OS
      // 
      this.adxRibbonTab_OS.Caption = "OfficeSigner";
      this.adxRibbonTab_OS.Controls.Add(this.adxRibbonGroup_OS);
      this.adxRibbonTab_OS.Id = "adxRibbonTab_a11e720525a14b5cb7c40dd33906feea";
      this.adxRibbonTab_OS.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonGroup_OS
      // 
      this.adxRibbonGroup_OS.Caption = "OfficeSigner";
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonButtonGroup_OS);
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonButton_SignDoc);
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonButton_PDFSign);
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonButton_Timestamp);
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonSeparator1);
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonButton_Setup);
      this.adxRibbonGroup_OS.Controls.Add(this.adxRibbonButton_info);
      this.adxRibbonGroup_OS.Id = "adxRibbonGroup_af43f91d33834abe83cc2758055fd5b3";
      this.adxRibbonGroup_OS.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroup_OS.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonButtonGroup_OS
      // 
      this.adxRibbonButtonGroup_OS.Id = "adxRibbonButtonGroup_ccc66a8676584156ae737d9cd92ed4b9";
      this.adxRibbonButtonGroup_OS.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonButton_SignDoc
      // 
      this.adxRibbonButton_SignDoc.Caption = "Dokument signieren";
      this.adxRibbonButton_SignDoc.Id = "adxRibbonButton_df0459d6cd834bb49987c2b36fc179f4";
      this.adxRibbonButton_SignDoc.Image = 0;
      this.adxRibbonButton_SignDoc.ImageList = this.imageList_OSAddIn;
      this.adxRibbonButton_SignDoc.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton_SignDoc.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton_SignDoc.ScreenTip = "Dokument signieren";
      this.adxRibbonButton_SignDoc.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton_SignDoc.SuperTip = resources.GetString("adxRibbonButton_SignDoc.SuperTip");
      this.adxRibbonButton_SignDoc.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_SignDoc_OnClick);
      // 
      // imageList_OSAddIn
      // 
      this.imageList_OSAddIn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_OSAddIn.ImageStream")));
      this.imageList_OSAddIn.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_OSAddIn.Images.SetKeyName(0, "icon32x3_word.png");
      this.imageList_OSAddIn.Images.SetKeyName(1, "icon32x32_info.png");
      this.imageList_OSAddIn.Images.SetKeyName(2, "icon32x32_pdf.png");
      this.imageList_OSAddIn.Images.SetKeyName(3, "icon32x32_pencil.png");
      this.imageList_OSAddIn.Images.SetKeyName(4, "icon32x32_timestamp.png");
      this.imageList_OSAddIn.Images.SetKeyName(5, "icon32x32_setup.ico");
      // 
      // adxRibbonButton_PDFSign
      // 
      this.adxRibbonButton_PDFSign.Caption = "PDF signieren";
      this.adxRibbonButton_PDFSign.Id = "adxRibbonButton_ae4230a3e85d47b2bafecbea8ce104ba";
      this.adxRibbonButton_PDFSign.Image = 2;
      this.adxRibbonButton_PDFSign.ImageList = this.imageList_OSAddIn;
      this.adxRibbonButton_PDFSign.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton_PDFSign.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton_PDFSign.ScreenTip = "PDF signieren";
      this.adxRibbonButton_PDFSign.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton_PDFSign.SuperTip = resources.GetString("adxRibbonButton_PDFSign.SuperTip");
      this.adxRibbonButton_PDFSign.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_PDFSign_OnClick);
      // 
      // adxRibbonButton_Timestamp
      // 
      this.adxRibbonButton_Timestamp.Caption = "Zeitstempel";
      this.adxRibbonButton_Timestamp.Id = "adxRibbonButton_00849aa4e3d7437b9055215d431fde77";
      this.adxRibbonButton_Timestamp.Image = 4;
      this.adxRibbonButton_Timestamp.ImageList = this.imageList_OSAddIn;
      this.adxRibbonButton_Timestamp.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton_Timestamp.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton_Timestamp.ScreenTip = "Zeitstempel";
      this.adxRibbonButton_Timestamp.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton_Timestamp.SuperTip = "Ihr Dokument wird gespeichert und ein Zeitstempel für die Datei wird erzeugt. (Sie" +
    " müssen dafür ein gültiges Konto im Office-Signer konfiguriert haben)";
      this.adxRibbonButton_Timestamp.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_Timestamp_OnClick);
      // 
      // adxRibbonSeparator1
      // 
      this.adxRibbonSeparator1.Id = "adxRibbonSeparator_6b2258a975d74ab3bac9c18341f23b5d";
      this.adxRibbonSeparator1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonButton_Setup
      // 
      this.adxRibbonButton_Setup.Caption = "Einstellungen";
      this.adxRibbonButton_Setup.Id = "adxRibbonButton_bd1770419c8a4454832b205d39d3fb66";
      this.adxRibbonButton_Setup.Image = 5;
      this.adxRibbonButton_Setup.ImageList = this.imageList_OSAddIn;
      this.adxRibbonButton_Setup.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton_Setup.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton_Setup.ScreenTip = "Einstellungen";
      this.adxRibbonButton_Setup.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton_Setup.SuperTip = "Das Konfigurationsfenster des Office-Signers wird geöffnet";
      this.adxRibbonButton_Setup.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_Setup_OnClick);
      // 
      // adxRibbonButton_info
      // 
      this.adxRibbonButton_info.Caption = "Info";
      this.adxRibbonButton_info.Id = "adxRibbonButton_cc0a1158f2924088bfb2616079bbd305";
      this.adxRibbonButton_info.Image = 1;
      this.adxRibbonButton_info.ImageList = this.imageList_OSAddIn;
      this.adxRibbonButton_info.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton_info.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton_info.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton_info.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_info_OnClick);
      // 
      // AddinModule
      // 
      this.AddinName = "Office_SignerWordAdd_In";
      this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;
      this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);

    }

    #endregion
  }
}
