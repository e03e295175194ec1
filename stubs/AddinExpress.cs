// Stand-in for Add-in Express (AddinExpress.MSO): only the members the add-in uses. The module and its
// ribbon controls are components; the Word stand-in (Program.cs) connects the module and clicks the
// buttons, as Word and Add-in Express do.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
  public delegate void ADXEvents_EventHandler(object sender, EventArgs e);
  public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

  public enum ADXRibbons { msrWordDocument }
  public enum ADXRibbonXControlSize { Regular, Large }
  public enum ADXOfficeHostApp { ohaWord }

  public interface IRibbonControl
  {
    string Id { get; }
  }

  public class ADXAddinModule : Component
  {
    // Where Word looks for its add-ins, in the current user's registry.
    public const string WordAddinsKey = "Software\\Microsoft\\Office\\Word\\Addins\\";

    public ADXAddinModule()
    {
      CurrentInstance = this;
    }

    public static ADXAddinModule CurrentInstance { get; private set; }
    public object HostApplication { get; private set; }
    public string AddinName { get; set; }
    public ADXOfficeHostApp SupportedApps { get; set; }
    public event ADXEvents_EventHandler AddinStartupComplete;

    public virtual IContainer GetContainer()
    {
      return null;
    }

    public virtual void UninstallControls()
    {
    }

    // Registers the add-in for Word (the only host stood in for): LoadBehavior 3 loads it at startup.
    public static void ADXRegister(Type t)
    {
      using (RegistryKey key = Registry.CurrentUser.CreateSubKey(WordAddinsKey + Marshal.GenerateProgIdForType(t)))
      {
        key.SetValue("LoadBehavior", 3);
        key.SetValue("Assembly", t.Assembly.Location);
      }
    }

    public static void ADXUnregister(Type t)
    {
      Registry.CurrentUser.DeleteSubKeyTree(WordAddinsKey + Marshal.GenerateProgIdForType(t), false);
    }

    // What Word calls when it loads the add-in, and when it has started.
    public void OnConnection(object application)
    {
      HostApplication = application;
    }

    public void OnStartupComplete()
    {
      if (AddinStartupComplete != null)
        AddinStartupComplete(this, EventArgs.Empty);
    }
  }

  public class ADXRibbonControl : Component, IRibbonControl
  {
    public ADXRibbonControl(IContainer container)
    {
      Controls = new List<ADXRibbonControl>();
      container.Add(this);
    }

    public string Id { get; set; }
    public string Caption { get; set; }
    public ADXRibbons Ribbons { get; set; }
    public Color ImageTransparentColor { get; set; }
    public List<ADXRibbonControl> Controls { get; private set; }
  }

  public class ADXRibbonTab : ADXRibbonControl
  {
    public ADXRibbonTab(IContainer container) : base(container) { }
  }

  public class ADXRibbonGroup : ADXRibbonControl
  {
    public ADXRibbonGroup(IContainer container) : base(container) { }
  }

  public class ADXRibbonButtonGroup : ADXRibbonControl
  {
    public ADXRibbonButtonGroup(IContainer container) : base(container) { }
  }

  public class ADXRibbonSeparator : ADXRibbonControl
  {
    public ADXRibbonSeparator(IContainer container) : base(container) { }
  }

  public class ADXRibbonButton : ADXRibbonControl
  {
    public ADXRibbonButton(IContainer container) : base(container)
    {
      Enabled = true;
    }

    public bool Enabled { get; set; }
    public int Image { get; set; }
    public ImageList ImageList { get; set; }
    public string ScreenTip { get; set; }
    public string SuperTip { get; set; }
    public ADXRibbonXControlSize Size { get; set; }
    public event ADXRibbonOnAction_EventHandler OnClick;

    // A click from the ribbon: a disabled button does nothing.
    public void Click()
    {
      if (Enabled && OnClick != null)
        OnClick(this, this, false);
    }
  }
}
