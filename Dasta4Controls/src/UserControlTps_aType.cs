/*
 * Binds a tps_aType model to a control that has no child inputs. BindExact records the model, runs
 * VerticalFlowLayout on the control and calls OnBound. Validatable returns that model as the
 * object to validate.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4
{
    public class UserControlTps_aType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;

        private tps_aType m_model;
        public tps_aType Model { get { return m_model; } set { m_model = value; } }
        public override IValidatable Validatable { get { return this.Model; } }
        private ValidationProfile m_profile;
        public override ValidationProfile Profile { get { return m_profile; } set { m_profile = value; } }

        public UserControlTps_aType()
        {
            this.InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((tps_aType)model);
        }

        public void BindExact(tps_aType model)
        {

            // Binding the same instance again does nothing and does not call OnBound.
            if (Model == model) return;

            this.Model = model;

            model.PropertyChanged += (o, e) =>
            {
            };
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // UserControlTps_aType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(100, 21);
            this.Name = "userControlTps_aType";
            this.Text = "userControlTps_aType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            // Only components is listed here, so the result holds nothing when it is null.
            return LinqUtil.Join(new[] { "" + this.components }.Where(o => o != ""), ", ");
        }

    }
}
