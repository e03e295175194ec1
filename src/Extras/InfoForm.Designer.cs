namespace Office_SignerWordAdd_In.Extras
{
  partial class InfoForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
      this.label_Name = new System.Windows.Forms.Label();
      this.button_OK = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox_Logo
      // 
      this.pictureBox_Logo.Image = global::Office_SignerWordAdd_In.Properties.Resources.fp_mc_logo_229pxonwhite;
      this.pictureBox_Logo.Location = new System.Drawing.Point(12, 12);
      this.pictureBox_Logo.Name = "pictureBox_Logo";
      this.pictureBox_Logo.Size = new System.Drawing.Size(229, 60);
      this.pictureBox_Logo.TabStop = false;
      // 
      // label_Name
      // 
      this.label_Name.Location = new System.Drawing.Point(12, 84);
      this.label_Name.Name = "label_Name";
      this.label_Name.Size = new System.Drawing.Size(229, 36);
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point(166, 126);
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size(75, 23);
      this.button_OK.Text = "OK";
      // 
      // InfoForm
      // 
      this.AcceptButton = this.button_OK;
      this.ClientSize = new System.Drawing.Size(253, 161);
      this.Controls.Add(this.pictureBox_Logo);
      this.Controls.Add(this.label_Name);
      this.Controls.Add(this.button_OK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "InfoForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Info";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.PictureBox pictureBox_Logo;
    private System.Windows.Forms.Label label_Name;
    private System.Windows.Forms.Button button_OK;
  }
}
