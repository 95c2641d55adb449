/*
 * Provides text boxes that hold a typed value next to their text, for numbers of many types, Guids
 * and plain objects. The BigInteger and NullableUInt16 boxes derive from TextBox and filter in
 * OnTextChanged: they strip unwanted characters, show an error box when something was stripped,
 * write the filtered text back and parse it into the backing field. The ValidatingTextBox
 * subclasses override OnTextValidating instead. There they receive the proposed text in
 * TextValidatingEventArgs, set Cancel when it does not parse and, where the class has a field,
 * store the parsed number. NullableInt32TextBox is the one ValidatingTextBox subclass that filters
 * in OnTextChanged. Each Value setter writes both the field and Text.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace obvaRel.Controls
{
	public class BigIntegerTextBox : TextBox
	{
		System.Numerics.BigInteger _Value;
		public System.Numerics.BigInteger Value
		{
			get
			{
				return _Value;
			}
			set
			{
				// Text is assigned first, which runs OnTextChanged and parses that text into
				// _Value; the assignment after it then leaves _Value equal to the given value.
				Text = value.ToString();
				_Value = value;
			}
		}
		protected override void OnTextChanged(EventArgs e)
		{
			try
			{
				// \D+ drops every non-digit, a minus sign included, so "12a3" becomes "123"; when
				// anything was dropped, an error box quotes the text as it was typed.
				string t = Regex.Replace(this.Text, @"\D+", "");
				if (t!=this.Text) MessageBoxEx.ShowError("Zadejte prosím číslo. Hodnota "+this.Text+" není číslo.", "Chyba");
				// The field, not Value: its setter would rewrite the text without leading zeros, and
				// setting it back below would start this handler again without end.
				_Value = System.Numerics.BigInteger.Parse(t);
				// Assigning a changed text raises TextChanged again, and the nested run finds
				// nothing left to strip. An empty t, e.g. after every digit is deleted, makes
				// Parse throw, so this line is skipped and _Value keeps its last number.
				this.Text = t;


			}
			catch (Exception x)
			{
				Trace.WriteLine(x.ToString());
			}
			// Runs after a caught failure as well, so TextChanged subscribers hear about every
			// change.
			base.OnTextChanged(e);
		}
	}
	public class NullableBigIntegerTextBox : TextBox
	{
		System.Numerics.BigInteger? _Value;
		public System.Numerics.BigInteger? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				// A null value gives an empty text, which OnTextChanged turns back into a null
				// _Value.
				Text = value.ToString();
				_Value = value;
			}
		}
		protected override void OnTextChanged(EventArgs e)
		{
			try
			{
				string t = Regex.Replace(this.Text, @"\D+", "");
				if (t != this.Text) MessageBoxEx.ShowError("Zadejte prosím číslo. Hodnota " + this.Text + " není číslo.", "Chyba");
				System.Numerics.BigInteger value;
				// The field, not Value, as in BigIntegerTextBox: "012" keeps its text.
				if (System.Numerics.BigInteger.TryParse(t, out value))
				{
					_Value = value;
				}
				else
				{
					_Value = null;
					// "" rather than null: Mono raises TextChanged for a null Text even on an empty box,
					// which would run this handler again without end.
					t = "";
				}
				this.Text = t;
			}
			catch (Exception x)
			{
				Trace.WriteLine(x.ToString());
			}
			base.OnTextChanged(e);
		}
	}



	/// <summary>
	/// Carries the proposed text to OnTextValidating; the handlers set Cancel, inherited from
	/// CancelEventArgs, when that text does not parse.
	/// </summary>
	public class TextValidatingEventArgs : System.ComponentModel.CancelEventArgs
	{
		public TextValidatingEventArgs(string newText)
		{
			this.NewText = newText;
		}
		string newText;
		public string NewText
		{
			get { return newText; }
			set { newText = value; }
		}
	}

	public class NullableGuidTextBox : ValidatingTextBox
	{
		Guid? _Value;
		public Guid? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value.ToString();
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			try
			{
				// Goes through the Value setter, so Text is also reassigned from Guid.ToString();
				// braces typed around the digits, for example, are replaced by the plain
				// hyphenated form.
				Value = new Guid(e.NewText);
				e.Cancel = false;
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
	public class GuidTextBox : ValidatingTextBox
	{
		Guid _Value;
		public Guid Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value.ToString();
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			try
			{
				// Any text the Guid constructor rejects, including an empty one, sets Cancel and
				// leaves Value as it was.
				Value = new Guid(e.NewText);
				e.Cancel = false;
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}


	public class ObjectTextBox : ValidatingTextBox
	{
		object _Value;
		/// <summary>
		/// Stores the object without touching Text, unlike the Value setter.
		/// </summary>
		public void Bind(object o) { _Value = o; }
		public object Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				// value + "" turns null into an empty text instead of throwing.
				Text = value + "";
			}
		}

		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			// Cancel is set for every proposed text, and typing never changes _Value here; only
			// Bind and the Value setter do.
			e.Cancel = true;
		}
	}
	public class AnyAttributeTextBox : ValidatingTextBox
	{
		obvaRel.Xsd.AtomicTypes.AnyAttribute _Value;
		public void Bind(obvaRel.Xsd.AtomicTypes.AnyAttribute o) { _Value = o; }
		public obvaRel.Xsd.AtomicTypes.AnyAttribute Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}

		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			// As in ObjectTextBox, every proposed text gets Cancel set.
			e.Cancel = true;
		}
	}

	public class ByteTextBox : ValidatingTextBox
	{
		public Byte _Value;
		public Byte Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		/// <summary>
		/// A rejected text, e.g. "300", leaves _Value as it was.
		/// </summary>
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			Byte value;
			e.Cancel = !Byte.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}
	public class SByteTextBox : ValidatingTextBox
	{
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			SByte value;
			// Only checks that the text fits SByte, -128 to 127; the parsed number is not kept,
			// because this class has no value field.
			e.Cancel = !SByte.TryParse(e.NewText, out value);
		}
	}

	public class UInt16TextBox : ValidatingTextBox
	{
		public UInt16 _Value;
		public UInt16 Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}

		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			UInt16 value;
			e.Cancel = !UInt16.TryParse(e.NewText, out value);
			// "65536" fails TryParse, so _Value keeps its previous number.
			if (!e.Cancel) _Value = value;
		}
	}
	public class UInt32TextBox : ValidatingTextBox
	{
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			UInt32 value;
			// Range check only, 0 to 4294967295; nothing is stored.
			e.Cancel = !UInt32.TryParse(e.NewText, out value);
		}
	}
	public class UInt64TextBox : ValidatingTextBox
	{
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			UInt64 value;
			// Range check only; nothing is stored.
			e.Cancel = !UInt64.TryParse(e.NewText, out value);
		}
	}

	public class Int16TextBox : ValidatingTextBox
	{
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			Int16 value;
			// Range check only, -32768 to 32767; nothing is stored.
			e.Cancel = !Int16.TryParse(e.NewText, out value);
		}
	}
	public class Int32TextBox : ValidatingTextBox
	{
		public Int32 _Value;
		public Int32 Value
		{
			get
			{
				return _Value;
			}
			set
			{
				// Text is written only when the number changes. After an empty text has set _Value
				// to 0, setting Value to 0 leaves the box empty.
				if (_Value != value)
				{
					_Value = value;
					Text = value + "";
				}
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			// An empty box and a lone "-" both count as 0 and pass, so the user can clear the box
			// or start typing "-5".
			if (String.IsNullOrEmpty(e.NewText) || e.NewText == "-")
			{
				_Value = 0;
				e.Cancel = false;
			}
			else
			{
				Int32 value;
				e.Cancel = !Int32.TryParse(e.NewText, out value);
				if (!e.Cancel) _Value = value;

			}
		}
	}
	/// <summary>
	/// Empty text gives null. Digits beyond the UInt16 range, e.g. 70000, fail TryParse and give null.
	/// </summary>
	public class NullableUInt16TextBox : TextBox
	{
		UInt16? _Value;
		public UInt16? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value+"";
			}
		}
		protected override void OnTextChanged(EventArgs e)
		{
			string t = Regex.Replace(this.Text, @"\D", "");
			if (t != this.Text) MessageBoxEx.ShowError("Zadejte prosím číslo. Hodnota "+this.Text+" není číslo.", "Chyba");
			// Assigning the stripped text raises TextChanged again, so a nested run sets _Value
			// and calls base.OnTextChanged, and then this run does the same once more.
			if (t != this.Text) this.Text = t;
			if (String.IsNullOrEmpty(this.Text)) _Value = null;
			else
			{
				UInt16 value;
				_Value = UInt16.TryParse(this.Text, out value) ? value : (UInt16?)null;
			}
			base.OnTextChanged(e);
		}	
	}

	public class NullableInt32TextBox : ValidatingTextBox
	{
		Int32? _Value;
		public Int32? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextChanged(EventArgs e)
		{
			// A lone minus sign counts as 0 and returns before the filtering and before
			// base.OnTextChanged.
			if (this.Text == "-")
			{
				_Value = 0;					
				return;
			}
			// Keeps digits and minus signs in any position, so "1-2" passes the filter but fails
			// Int32.TryParse and gives null, as does a number beyond the Int32 range.
			string t = Regex.Replace(this.Text, @"[^\-0-9]", "");
			if (t != this.Text) MessageBoxEx.ShowError("Zadejte prosím číslo. Hodnota " + this.Text + " není číslo.", "Chyba");
			if (t != this.Text) this.Text = t;			
			if (String.IsNullOrEmpty(this.Text)) _Value = null;
			else
			{
				Int32 value;
				_Value = Int32.TryParse(this.Text, out value) ? value : (Int32?)null;
			}
			base.OnTextChanged(e);			
			
		}
	}

	public class NullableInt64TextBox : ValidatingTextBox
	{
		Int64? _Value;
		public Int64? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{

			Int64 value;
			// An empty text fails TryParse and is cancelled, so null reaches _Value only through
			// the Value setter.
			e.Cancel = !Int64.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}

	public class Int64TextBox : ValidatingTextBox
	{
		Int64 _Value;
		public Int64 Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			Int64 value;
			e.Cancel = !Int64.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;

		}
	}

	public class DecimalTextBox : ValidatingTextBox
	{
		decimal _Value;
		public decimal Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			// This parses with the current culture, so whether "1,5" or "1.5" is accepted depends
			// on the user's settings. A rejected text leaves _Value as it was.
			decimal value;
			e.Cancel = !decimal.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}
	public class NullableDecimalTextBox : ValidatingTextBox
	{
		decimal? _Value;
		public decimal? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			decimal value;
			// Uses the same culture-dependent parse as DecimalTextBox; empty text is rejected here
			// too, so null comes only from the Value setter.
			e.Cancel = !decimal.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}

	public class DoubleTextBox : ValidatingTextBox
	{
		double _Value;
		public double Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			double value;
			// With its default styles, double.TryParse also accepts an exponent, so "1e3" gives
			// 1000, which the decimal boxes reject.
			e.Cancel = !double.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}
	public class NullableDoubleTextBox : ValidatingTextBox
	{
		double? _Value;
		public double? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			double value;
			e.Cancel = !double.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}

	public class SingleTextBox : ValidatingTextBox
	{
		float _Value;
		public float Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			float value;
			e.Cancel = !float.TryParse(e.NewText, out value);
			if (!e.Cancel) _Value = value;
		}
	}
	public class NullableSingleTextBox : ValidatingTextBox
	{
		float? _Value;
		public float? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				Text = value + "";
			}
		}
		protected override void OnTextValidating(object sender, TextValidatingEventArgs e)
		{
			float value;
			e.Cancel = !float.TryParse(e.NewText, out value);
			// Empty text is cancelled, so null comes only from the Value setter.
			if (!e.Cancel) _Value = value;
		}
	}
}
