// Stand-in for Microsoft Word, the host that loads the add-in. "Word.exe /register <dll>" and
// "/unregister <dll>" do regasm's part; "Word.exe <document> [caption ...]" opens a text document,
// loads the add-ins registered for Word, prints their ribbon and clicks the named buttons in order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;

namespace WordStandIn
{
  public class Document : _Document
  {
    readonly string content;

    public Document(string path)
    {
      FullName = Path.GetFullPath(path);
      content = File.ReadAllText(FullName);
    }

    public string FullName { get; private set; }

    public void Save()
    {
      File.WriteAllText(FullName, content);
    }

    // Writes a one-page PDF that holds the document's text, one line of text a line.
    public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
      WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
      bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
      bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr)
    {
      StringBuilder text = new StringBuilder("BT /F1 12 Tf 14 TL 72 784 Td");
      foreach (string line in content.Replace("\r", "").Split('\n'))
        text.Append(" (" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '");
      text.Append(" ET");
      string[] objects = {
        "<< /Type /Catalog /Pages 2 0 R >>",
        "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
        "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
        "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream" };
      StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
      StringBuilder xref = new StringBuilder("xref\n0 6\n0000000000 65535 f \n");
      for (int i = 0; i < objects.Length; i++)
      {
        xref.AppendFormat("{0:D10} 00000 n \n", pdf.Length);
        pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
      }
      pdf.AppendFormat("{0}trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", xref, pdf.Length);
      File.WriteAllText(OutputFileName, pdf.ToString(), Encoding.GetEncoding("iso-8859-1"));
    }
  }

  public class Application : _Application
  {
    public _Document ActiveDocument { get; set; }
  }

  public static class Program
  {
    // Calls the assembly's [ComRegisterFunction] or [ComUnregisterFunction] methods, as regasm does.
    public static void Register(string dll, bool register)
    {
      Type attribute = register ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute);
      foreach (Type t in Assembly.LoadFrom(dll).GetExportedTypes())
        foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
          if (m.IsDefined(attribute, false))
            m.Invoke(null, new object[] { t });
    }

    // Loads each add-in registered for Word with LoadBehavior 3, connects it and prints its ribbon.
    public static List<ADXAddinModule> Start(Application app)
    {
      List<ADXAddinModule> addins = new List<ADXAddinModule>();
      using (RegistryKey keys = Registry.CurrentUser.CreateSubKey(ADXAddinModule.WordAddinsKey))
        foreach (string progId in keys.GetSubKeyNames())
          using (RegistryKey key = keys.OpenSubKey(progId))
          {
            if (!3.Equals(key.GetValue("LoadBehavior")))
              continue;
            Type type = Assembly.LoadFrom((string)key.GetValue("Assembly")).GetExportedTypes()
              .First(t => string.Equals(Marshal.GenerateProgIdForType(t), progId, StringComparison.OrdinalIgnoreCase));
            ADXAddinModule addin = (ADXAddinModule)Activator.CreateInstance(type);
            addin.OnConnection(app);
            addins.Add(addin);
          }
      foreach (ADXAddinModule addin in addins)
      {
        addin.OnStartupComplete();
        foreach (ADXRibbonTab tab in addin.GetContainer().Components.OfType<ADXRibbonTab>())
        {
          Console.WriteLine("Registerkarte " + tab.Caption);
          foreach (ADXRibbonControl group in tab.Controls)
          {
            Console.WriteLine("  Gruppe " + group.Caption);
            foreach (ADXRibbonButton button in group.Controls.OfType<ADXRibbonButton>())
              Console.WriteLine("    {0} [{1}] {2}", button.Caption, button.Enabled ? "aktiv" : "deaktiviert", button.SuperTip);
          }
        }
      }
      return addins;
    }

    public static IEnumerable<ADXRibbonButton> Buttons(ADXAddinModule addin)
    {
      return addin.GetContainer().Components.OfType<ADXRibbonButton>();
    }

    public static void Click(List<ADXAddinModule> addins, string caption)
    {
      foreach (ADXAddinModule addin in addins)
        foreach (ADXRibbonButton button in Buttons(addin).Where(b => b.Caption == caption))
        {
          Console.WriteLine(button.Enabled ? "Klick auf " + caption : caption + " ist deaktiviert und wird nicht geklickt");
          button.Click();
        }
    }

    [STAThread]
    static int Main(string[] args)
    {
      if (args.Length == 2 && (args[0] == "/register" || args[0] == "/unregister"))
        Register(args[1], args[0] == "/register");
      else if (args.Length > 0)
      {
        List<ADXAddinModule> addins = Start(new Application { ActiveDocument = new Document(args[0]) });
        foreach (string caption in args.Skip(1))
          Click(addins, caption);
      }
      else
      {
        Console.WriteLine("Word.exe /register|/unregister <Add-In.dll> | Word.exe <Dokument> [Schaltfläche ...]");
        return 1;
      }
      return 0;
    }
  }
}
