using System.Linq;

namespace Dasta4
{
  public partial class UserControlEmptyType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // UserControlEmptyType
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(100, 21);
      this.Name = "userControlEmptyType";
      this.Text = "userControlEmptyType";
      this.ResumeLayout(false);
    }

    #endregion

    public override string ToString()
    {
      var parts = new[]
      {
        components == null ? "" : components.ToString(),
      }.Where(o => o != "");
      return obvaRel.Util.LinqUtil.Join(parts, ", ");
    }
  }
}
