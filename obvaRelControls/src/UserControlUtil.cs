/*
 * Finds and creates the user control that edits a given model object. The control type is looked
 * up in DeserializerMapper.UserControlTypeByModelType, first by the exact model type and then by
 * its direct base type. Failing that, the model's assembly is scanned for a type with a "Model"
 * property of either type. The control is built with its parameterless constructor, optionally
 * handed the context through its whole child tree, and then bound to the model.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class UserControlUtil
    {
		public static UserControlBase GetBoundUserControl(IValidatable obj, AbstractCtx ctx)
		{
			var userControlType = GetBoundUserControlType(obj);
			
			var c = (UserControlBase)Activator.CreateInstance(userControlType);
			// SetCtx runs before Bind, so every IHasCtx control in the tree already holds the
			// context when Bind runs.
			SetCtx(c, ctx);
			c.Bind(obj);
			return c;

		}

		public static void SetCtx(Control c, AbstractCtx ctx)
		{
			if (c is IHasCtx)
				(c as IHasCtx).AbstractCtx = ctx;

			foreach (Control child in c.Controls)
			{
				SetCtx(child, ctx);
			}
			return;
		}

		public static UserControlBase GetBoundUserControl(IValidatable obj)
		{
			var userControlType = GetBoundUserControlType(obj);
			var c = (UserControlBase)Activator.CreateInstance(userControlType);
			c.Bind(obj);
			return c;

		}

		public static Type GetBoundUserControlType(IValidatable obj)
		{
			var type = obj.GetType();
			return GetBoundUserControlType(type);
		}

		public static Type GetBoundUserControlType(Type type)
		{
			Type userType;
			// Only one base level is tried: for C deriving from B deriving from A, a mapping for A
			// is never found here.
			if (DeserializerMapper.UserControlTypeByModelType.TryGetValue(type, out userType)) return userType;
			else if (type.BaseType != typeof(object) && DeserializerMapper.UserControlTypeByModelType.TryGetValue(type.BaseType, out userType)) return userType;
			
			var types = type.Assembly.GetTypes();
			foreach (var t in types)
			{
				var m = t.GetProperty("Model");
				if (m != null && (m.PropertyType == type || m.PropertyType == type.BaseType)) return t;
			}
			throw new Exception("UserControl not found for " + type);
		}

		public static void ShowDialog(IValidatable model, String title, Action onOkClicked)
		{
			try
			{
				var dlg = FormDialog.GetDialog(model, title);
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// The callback runs only when the dialog closes with OK; any exception is
					// shown in a message box instead.
					if (onOkClicked != null) onOkClicked();
				}
			}
			catch (Exception x)
			{
				MessageBoxEx.Show(x, false);
			}
		}
	}
}
