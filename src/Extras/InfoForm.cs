using System.Reflection;
using System.Windows.Forms;

namespace Office_SignerWordAdd_In.Extras
{
  public partial class InfoForm : Form
  {
    public InfoForm()
    {
      InitializeComponent();
      AssemblyName assembly = typeof(InfoForm).Assembly.GetName();
      label_Name.Text = assembly.Name + "\nVersion " + assembly.Version;
    }
  }
}
