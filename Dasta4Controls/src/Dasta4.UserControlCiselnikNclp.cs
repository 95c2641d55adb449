/*
 * Opens a modal dialog for a nested part of the bound model when one of its link labels is
 * clicked. Each handler follows the same steps: it returns when the chosen model property is null,
 * builds the editor control made for that property's type, hands it this control's Profile and
 * Ctx, binds it to the property value, wraps it in a FormDialog titled with the property name and
 * shows it modally.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Schema;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4.Nclp;
using Dasta4;

namespace Dasta4
{
	public partial class UserControlCiselnikNclp : UserControlBaseWithCtx<Ctx> {

		private void linkLabelEx_NCMPATML_Click(object o, EventArgs e) { 
			// A null part has nothing to show, so the click does nothing instead of opening an
			// empty dialog.
			if (Model._NCMPATML == null) return;
			// Copying Profile and Ctx makes the nested editor work with the same settings and
			// context as this control.
			UserControl_ncmpatmlType u = new UserControl_ncmpatmlType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model._NCMPATML);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "_NCMPATML";
			// ShowDialog blocks this handler until the user closes the dialog, and its result is
			// not used.
			dlg.ShowDialog();
		}
		private void linkLabelEx_NCMPOBJK_Click(object o, EventArgs e) { 
			if (Model._NCMPOBJK == null) return;
			UserControl_ncmpobjkType u = new UserControl_ncmpobjkType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model._NCMPOBJK);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "_NCMPOBJK";
			dlg.ShowDialog();
		}
		private void linkLabelEx_NCMPSPM_Click(object o, EventArgs e) { 
			if (Model._NCMPSPM == null) return;
			UserControl_ncmpspmType u = new UserControl_ncmpspmType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model._NCMPSPM);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "_NCMPSPM";
			dlg.ShowDialog();
		}
		private void linkLabelEx_NCMPSTM_Click(object o, EventArgs e) { 
			if (Model._NCMPSTM == null) return;
			UserControl_ncmpstmType u = new UserControl_ncmpstmType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model._NCMPSTM);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "_NCMPSTM";
			dlg.ShowDialog();
		}
		private void linkLabelEx_NCMPSYST_Click(object o, EventArgs e) { 
			if (Model._NCMPSYST == null) return;
			UserControl_ncmpsystType u = new UserControl_ncmpsystType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model._NCMPSYST);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "_NCMPSYST";
			dlg.ShowDialog();
		}
		private void linkLabelEx_NCMPZZM_Click(object o, EventArgs e) { 
			if (Model._NCMPZZM == null) return;
			UserControl_ncmpzzmType u = new UserControl_ncmpzzmType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model._NCMPZZM);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "_NCMPZZM";
			dlg.ShowDialog();
		}
		private void linkLabelEx__NCLPVER_Click(object o, EventArgs e) { 
			// Same pattern as the handlers above, for the property whose name begins with two
			// underscores; the dialog title keeps both.
			if (Model.__NCLPVER == null) return;
			UserControl__nclpverType u = new UserControl__nclpverType {Profile = this.Profile, Ctx=Ctx};
			u.BindExact(Model.__NCLPVER);
			FormDialog dlg = new FormDialog(u);
			dlg.Text = "__NCLPVER";
			dlg.ShowDialog();
		}
		private static void ModelPropertyChanged(object o, PropertyChangedEventArgs e) { 
		
		}
		
	}
	
}
