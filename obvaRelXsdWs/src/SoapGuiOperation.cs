/*
 * Extends a SOAP operation with user controls for its input and output, which derived classes must
 * override because both base versions throw.
 */
using System;
using System.Windows.Forms;

namespace obvaRel.Xsd
{
	public class SoapGuiOperation : SoapOperation
	{
		public virtual UserControl GetBoundUserControlInput() { throw new NotImplementedException("Must be overidden."); }

		public virtual UserControl GetBoundUserControlOutput() { throw new NotImplementedException("Must be overidden."); }

	}
}
