using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;
using Office_SignerWordAdd_In.Extras;
using WordStandIn;
using Xunit;

namespace Office_SignerWordAdd_In.Tests
{
  // Each test registers the add-in and starts it in the Word stand-in, as a user does.
  public class AddinTests : IDisposable
  {
    const string SignerKey = "SOFTWARE\\Zalritec\\Officesigner";
    static readonly string Signer = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/signer"));
    static readonly string Dll = typeof(AddinModule).Assembly.Location;
    readonly string folder = Path.Combine(Path.GetTempPath(), "Office Signer " + Guid.NewGuid());
    readonly string document;

    static AddinTests()
    {
      // The signer's registry value goes into a machine registry of the tests' own.
      Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "office-signer-tests-registry"));
    }

    public AddinTests()
    {
      Directory.CreateDirectory(folder);
      document = Path.Combine(folder, "Brief.txt");
      File.WriteAllText(document, "Hallo Welt");
      Program.Register(Dll, true);
    }

    public void Dispose()
    {
      Program.Register(Dll, false);
      Registry.LocalMachine.DeleteSubKeyTree(SignerKey, false);
      Directory.Delete(folder, true);
    }

    static void SetSigner(string path)
    {
      using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SignerKey))
        if (path != null)
          key.SetValue("Folder", path);
    }

    List<ADXAddinModule> Start()
    {
      return Program.Start(new WordStandIn.Application { ActiveDocument = new Document(document) });
    }

    // Runs the action, closes the first window that it opens and returns that window. whileOpen
    // sees the window before it closes.
    static Form CloseDialog(Action action, Action<Form> whileOpen = null)
    {
      Form dialog = null;
      using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
      {
        timer.Tick += (s, e) =>
        {
          dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault();
          if (dialog != null)
          {
            timer.Stop();
            if (whileOpen != null)
              whileOpen(dialog);
            dialog.Close();
          }
        };
        timer.Start();
        action();
      }
      Assert.NotNull(dialog);
      return dialog;
    }

    static string MessageText(Form box)
    {
      return box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
    }

    static string WaitFor(string path)
    {
      for (int i = 0; i < 100 && !(File.Exists(path) && new FileInfo(path).Length > 0); i++)
        Thread.Sleep(100);
      return File.ReadAllText(path);
    }

    static string Sha256(string path)
    {
      using (SHA256 sha = SHA256.Create())
        return BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(path))).Replace("-", "").ToLowerInvariant();
    }

    [Fact]
    public void RegisteredAddinIsLoadedAndUnregisteredIsNot()
    {
      SetSigner(Signer);
      Assert.IsType<AddinModule>(Start().Single());
      Program.Register(Dll, false);
      Assert.Empty(Start());
    }

    [Fact]
    public void StartupWithSignerEnablesAllButtons()
    {
      SetSigner(Signer);
      ADXRibbonButton[] buttons = Program.Buttons(Start().Single()).ToArray();
      Assert.Equal(5, buttons.Length);
      Assert.All(buttons, b => Assert.True(b.Enabled));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void StartupWithoutSignerDisablesAllButtonsWithMessage(bool keyWithoutValue)
    {
      if (keyWithoutValue)
        SetSigner(null);
      List<ADXAddinModule> addins = null;
      Assert.Equal("Fehler: Office-Signer ist nicht installiert. Add-In wird deaktiviert.", MessageText(CloseDialog(() => addins = Start())));
      Assert.All(Program.Buttons(addins.Single()), b => Assert.False(b.Enabled));
    }

    [Fact]
    public void SignDocumentSignsTheSavedFile()
    {
      SetSigner(Signer);
      Program.Click(Start(), "Dokument signieren");
      Assert.Equal(Sha256(document), WaitFor(document + ".sig").Trim());
    }

    [Fact]
    public void SignPdfExportsAndSignsThePdf()
    {
      SetSigner(Signer);
      Program.Click(Start(), "PDF signieren");
      string pdf = Path.Combine(folder, "Brief.pdf");
      Assert.Equal(Sha256(pdf), WaitFor(pdf + ".sig").Trim());
      Assert.StartsWith("%PDF", File.ReadAllText(pdf));
    }

    [Fact]
    public void TimestampStampsTheSavedFile()
    {
      SetSigner(Signer);
      Program.Click(Start(), "Zeitstempel");
      Assert.EndsWith("\n" + Sha256(document) + "\n", WaitFor(document + ".tsr"));
    }

    [Fact]
    public void SettingsStartsTheSignerInConfigMode()
    {
      SetSigner(Signer);
      long logged = File.Exists(Signer + ".log") ? new FileInfo(Signer + ".log").Length : 0;
      Program.Click(Start(), "Einstellungen");
      string log = "";
      for (int i = 0; i < 100 && !log.Contains("\"/mode=config\""); i++, Thread.Sleep(100))
        log = File.Exists(Signer + ".log") ? File.ReadAllText(Signer + ".log").Substring((int)logged) : "";
      Assert.Contains("\"/mode=config\"", log);
    }

    [Theory]
    [InlineData("Einstellungen")]
    [InlineData("PDF signieren")]
    public void SignerThatCannotStartShowsException(string caption)
    {
      SetSigner(Path.Combine(folder, "fehlt"));
      List<ADXAddinModule> addins = Start();
      Assert.StartsWith("Fehler: Exception: ", MessageText(CloseDialog(() => Program.Click(addins, caption))));
    }

    [Fact]
    public void InfoShowsTheDialogWithLogo()
    {
      SetSigner(Signer);
      List<ADXAddinModule> addins = Start();
      InfoForm info = Assert.IsType<InfoForm>(CloseDialog(() => Program.Click(addins, "Info"), open =>
      {
        Assert.Equal(229, open.Controls.OfType<PictureBox>().Single().Image.Width);
        Assert.Contains("Office_SignerWordAdd_In", open.Controls.OfType<Label>().Single().Text);
      }));
      Assert.Equal("Info", info.Text);
    }
  }
}
