/*
 * Holds one record made of eleven XML attributes (klic, n32, n55, poradi, aktual, nmin, synon,
 * trida, snomed, plati_od, plati_do) and moves it between XML, a validation context, a list of
 * change actions and a Node tree. Deserialize fills the record through the property setters, and
 * each setter raises PropertyChanged and notifies the tree listener when the value really changes.
 * Validate runs one check per attribute, in attribute order, between the context's before and
 * after hooks. GetActions compares two instances and emits one update per differing attribute, and
 * ProcessDocumentAction applies such an action back by attribute name. ToNode mirrors the values
 * into a Node tree and records each mapped object in a map so it is mapped only once.
 */
#pragma warning disable 1591

namespace Dasta4.Nclp
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Diagnostics;
	using System.Numerics;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;

	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;

	using ValidationContext = obvaRel.Xsd.ValidationContext;

	// klic: nclp-4.01.18.xsd:1007
	// n32: nclp-4.01.18.xsd:1008
	// n55: nclp-4.01.18.xsd:1009
	// poradi: nclp-4.01.18.xsd:1010
	// aktual: nclp-4.01.18.xsd:1011
	// nmin: nclp-4.01.18.xsd:1012
	// synon: nclp-4.01.18.xsd:1013
	// trida: nclp-4.01.18.xsd:1014
	// snomed: nclp-4.01.18.xsd:1015
	// plati_od: nclp-4.01.18.xsd:1016
	// plati_do: nclp-4.01.18.xsd:1017
	[FieldAttribute(NodeUri="ncmpagtkVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[DataContract(Name="ncmpagtkVetaType", Namespace="")]
	public class ncmpagtkVetaType : INativeSerializable, IValidatable, IVersioned<ncmpagtkVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{
		#region INotifyPropertyChanged

		/// <summary>
		/// Backing delegate for PropertyChanged. The add and remove accessors change it only
		/// through compare-exchange loops, so two threads subscribing at the same moment cannot
		/// overwrite each other's handler.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;

		///<summary>
		/// Triggered when any field or property in this class changes value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler original;
				PropertyChangedEventHandler current = _PropertyChanged;
				// Takes a snapshot, builds the combined delegate, then tries to publish it; if
				// another thread replaced the field in between, the swap fails and the loop
				// retries from the newer value.
				do
				{
					original = current;
					PropertyChangedEventHandler update =
						(PropertyChangedEventHandler)System.Delegate.Combine(
							original,
							(System.Delegate)value
						);
					// CompareExchange stores update only if the field still equals original, and
					// it returns the value it found there; a mismatch with original means the swap
					// did not happen.
					current = System.Threading.Interlocked.CompareExchange(
						ref _PropertyChanged,
						update,
						original
					);
				}
				while(current != original);
			}
			remove
			{
				PropertyChangedEventHandler original;
				PropertyChangedEventHandler current = _PropertyChanged;
				do
				{
					original = current;
					// Delegate.Remove drops the last occurrence of value from the invocation list;
					// if value was never subscribed it returns original unchanged, and the loop
					// ends after one pass.
					PropertyChangedEventHandler update =
						(PropertyChangedEventHandler)System.Delegate.Remove(
							original,
							(System.Delegate)value
						);
					current = System.Threading.Interlocked.CompareExchange(
						ref _PropertyChanged,
						update,
						original
					);
				}
				while(current != original);
			}
		}

		/// <summary>
		/// Raises the PropertyChanged event of this class and notifies
		/// the tree listener.
		/// </summary>
		protected void NotifyPropertyChanged(
			[CallerMemberName]
			String propertyName = ""
		)
		{
			// An exception thrown by a subscriber is caught and written to Trace, so the listener
			// call below still runs. Handlers later in the same invocation list are not reached
			// once one of them throws.
			try
			{
				if(_PropertyChanged != null)
				{
					_PropertyChanged(
						this,
						new PropertyChangedEventArgs(propertyName)
					);
				}
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// Runs outside the try, after the event, so the listener is told even when a handler
			// threw; an exception from the listener itself goes back to the setter's caller.
			this.NotifyListener(
				new PropertyChangedEventArgs(propertyName)
			);
		}
		#endregion

		#region Metadata
		/// <summary>
		/// Plain metadata slot, excluded from XML serialization and from the mapping; setting it
		/// raises no change notification.
		/// </summary>
		private BlockType _Block;

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				// Created lazily on first read, so the getter never returns null and callers can
				// use it without a null check.
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev
		{
			get
			{
				// Same lazy pattern, kept separately from AccessControl, so the two hold
				// independent objects.
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		#endregion // Metadata

		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		#region Constructors
		/// <summary>
		/// Runs InitDefaults; Deserialize uses this constructor before it reads any attribute.
		/// </summary>
		public ncmpagtkVetaType()
		{
			this.InitDefaults();
		}
	
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline with
		/// every attribute null.
		/// </summary>
		public ncmpagtkVetaType(bool initDefaults)
		{
			if(initDefaults)
				this.InitDefaults();
		}
		#endregion // Constructors

		#region InitDefaults
		/// <summary>
		/// Empty here and virtual; because constructors call it, an override runs before the body
		/// of a derived constructor.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		#endregion // InitDefaults

		#region Fields
		/// <summary>
		/// Protected backing fields; writing them directly bypasses the change check and
		/// notification in the property setters.
		/// </summary>
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		/// <summary>
		/// Null means the aktual attribute is absent; Validate checks the range only when a value
		/// is present.
		/// </summary>
		protected BigInteger? _aktual;
		protected string _nmin;
		protected string _synon;
		protected string _trida;
		protected string _snomed;
		/// <summary>
		/// Null means the attribute is absent; ToNode and ToString skip null dates.
		/// </summary>
		protected Date? _plati_od;
		protected Date? _plati_do;
		#endregion // Fields
		#region Serialize
		/// <summary>
		/// Writes only attributes, not the element itself, so the caller must already have opened
		/// an element; SerializeAsElement does that. Numeric and date values are turned into text
		/// with XmlConvertAtomic before being written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.aktual), "aktual", "");
			XmlUtil.WriteAttribute(xw, this.nmin, "nmin", "");
			XmlUtil.WriteAttribute(xw, this.synon, "synon", "");
			XmlUtil.WriteAttribute(xw, this.trida, "trida", "");
			XmlUtil.WriteAttribute(xw, this.snomed, "snomed", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		#endregion // Serialize
		#region SerializeAsElement
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// The element takes the type's own name with an empty namespace, and its attributes
			// are written between the start and end tags.
			xw.WriteStartElement("ncmpagtkVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion // SerializeAsElement
		#region Deserialize
		public static ncmpagtkVetaType Deserialize(
			XmlReaderEx xr
		)
		{
			// Each attribute found below goes through its property setter, so a listener attached
			// by the constructor or defaults sees a change notification for each value read.
			var o = new ncmpagtkVetaType();
			// An absent attribute leaves its property null. Each read runs inside xr.Try together
			// with a schema file and line reference, which ties any parse error to the schema
			// declaration of that attribute.
			if(xr.MoveToAttribute("klic", ""))
				xr.Try(
					()=>{o.klic = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1007
				);
			if(xr.MoveToAttribute("n32", ""))
				xr.Try(
					()=>{o.n32 = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1008
				);
			if(xr.MoveToAttribute("n55", ""))
				xr.Try(
					()=>{o.n55 = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1009
				);
			if(xr.MoveToAttribute("poradi", ""))
				xr.Try(
					()=>{o.poradi = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1010
				);
			// aktual is parsed into a BigInteger, and the two dates go through Date.Parse; the
			// other attributes are kept as raw strings.
			if(xr.MoveToAttribute("aktual", ""))
				xr.Try(
					()=>{o.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString());},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1011
				);
			if(xr.MoveToAttribute("nmin", ""))
				xr.Try(
					()=>{o.nmin = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1012
				);
			if(xr.MoveToAttribute("synon", ""))
				xr.Try(
					()=>{o.synon = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1013
				);
			if(xr.MoveToAttribute("trida", ""))
				xr.Try(
					()=>{o.trida = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1014
				);
			if(xr.MoveToAttribute("snomed", ""))
				xr.Try(
					()=>{o.snomed = xr.ReadContentAsString();},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1015
				);
			if(xr.MoveToAttribute("plati_od", ""))
				xr.Try(
					()=>{o.plati_od = Date.Parse(xr.ReadContentAsString());},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1016
				);
			if(xr.MoveToAttribute("plati_do", ""))
				xr.Try(
					()=>{o.plati_do = Date.Parse(xr.ReadContentAsString());},
					@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
					1017
				);
			// After the attribute reads the reader sits on an attribute node; IsEmptyElement and
			// Depth below must be read from the element node.
			xr.MoveToElement(); //Moves the reader back to the element node.
			if(!xr.IsEmptyElement)
			{
				// Child content is skipped, not parsed. The element's depth is remembered; if the
				// first read does not land on the end tag, reading goes on until the depth comes
				// back to it. Example: for <e><x/></e> with e at depth 1, the first read reaches
				// <x/> at depth 2, and the loop stops on </e> at depth 1.
				int one = xr.Depth;
				// ObjectParsingStart is called on both paths, for empty and non-empty elements
				// alike, before the closing read below.
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					while(
						xr.Read()
						&& xr.Depth != one
					)
					{}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, so the caller's reader sits on the next
			// node after this record; ObjectParsingEnd is then called.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		#endregion // Deserialize

		#region CanDeserialize
		public static bool CanDeserialize(
			XmlReaderEx xr,
			string localName,
			string ns
		)
		{
            // True only when the reader sits on an element whose local name and namespace both
            // match; the reader is not moved.
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == XmlNodeType.Element
            ;
		}
		#endregion // CanDeserialize

		#region Validate
		public virtual void Validate(
			ValidationContext ctx,
			string path = null,
			bool anonymous = true,
			bool calledFromDerived = false,
			int? index = 0
		)
		{
			// calledFromDerived skips both context hooks, so a derived type's Validate can wrap
			// this one without the hooks firing twice.
			if(!calledFromDerived)
			ctx.OnBeforeValidate(
				this,
				path,
				anonymous
			);
			// Every check runs even after a violation; none of them stops the others, so
			// violations come out in attribute order.
			ValidateKlic(ctx,path);
			ValidateN32(ctx,path);
			ValidateN55(ctx,path);
			ValidatePoradi(ctx,path);
			ValidateAktual(ctx,path);
			ValidateNmin(ctx,path);
			ValidateSynon(ctx,path);
			ValidateTrida(ctx,path);
			ValidateSnomed(ctx,path);
			ValidatePlati_od(ctx,path);
			ValidatePlati_do(ctx,path);
			if(!calledFromDerived)
			ctx.Validate(
				this,
				path,
				anonymous
			);
		}
		#endregion // Validate

		#region Validate
		/// <summary>
		/// klic is the only attribute that is required here. A null klic adds a Required violation.
		/// Otherwise its length must be 1 to 8: an empty string gives MinLength, not Required, and
		/// a 9-character value gives MaxLength.
		/// </summary>
		public void ValidateKlic(
			ValidationContext ctx,
			string path = null
		)
		{
			if(klic != null)
			{
				if(klic.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@klic]"
							, "MinLength", "1", klic.Length, klic
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1007
						}
					);
				if(klic.Length > 8)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@klic]"
							, "MaxLength", "8", klic.Length, klic
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1007
						}
					);
			}
			else
				ctx.AddViolation(
					new SchemaViolation(
						path + "[@klic]"
						, "Required"
					)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
						XsdLineNr = 1007
					}
				);
		}
		#endregion // ValidateKlic

		#region Validate
		public void ValidateN32(
			ValidationContext ctx,
			string path = null
		)
		{
			// Optional: a null n32 adds nothing, while a present value must be 1 to 32 characters
			// long.
			if(n32 != null)
			{
				if(n32.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@n32]"
							, "MinLength", "1", n32.Length, n32
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1008
						}
					);
				if(n32.Length > 32)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@n32]"
							, "MaxLength", "32", n32.Length, n32
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1008
						}
					);
			}
		}
		#endregion // ValidateN32

		#region Validate
		public void ValidateN55(
			ValidationContext ctx,
			string path = null
		)
		{
			// Optional; a present value must be 1 to 55 characters long.
			if(n55 != null)
			{
				if(n55.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@n55]"
							, "MinLength", "1", n55.Length, n55
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1009
						}
					);
				if(n55.Length > 55)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@n55]"
							, "MaxLength", "55", n55.Length, n55
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1009
						}
					);
			}
		}
		#endregion // ValidateN55

		#region Validate
		public void ValidatePoradi(
			ValidationContext ctx,
			string path = null
		)
		{
			// poradi is kept as text, so the bound of 6 counts characters, not a numeric value.
			if(poradi != null)
			{
				if(poradi.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@poradi]"
							, "MinLength", "1", poradi.Length, poradi
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1010
						}
					);
				if(poradi.Length > 6)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@poradi]"
							, "MaxLength", "6", poradi.Length, poradi
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1010
						}
					);
			}
		}
		#endregion // ValidatePoradi

		#region Validate
		public void ValidateAktual(
			ValidationContext ctx,
			string path = null
		)
		{
			// Inclusive range 1 to 2 on the integer value. For example, 0 gives MinInclusive and 3
			// gives MaxInclusive, while null is not checked at all.
			if(aktual.HasValue)
			{
				if(aktual < 1)
					ctx.AddViolation(
						new SchemaViolation(
							path + "[@aktual]"
							, "MinInclusive" , "1", aktual, aktual
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1011
						}
					);
				if(aktual > 2)
					ctx.AddViolation(
						new SchemaViolation(
							path + "[@aktual]"
							, "MaxInclusive" , "2", aktual, aktual
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1011
						}
					);
			}
		}
		#endregion // ValidateAktual

		#region Validate
		public void ValidateNmin(
			ValidationContext ctx,
			string path = null
		)
		{
			// Optional; a present value must be 1 to 55 characters long.
			if(nmin != null)
			{
				if(nmin.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@nmin]"
							, "MinLength", "1", nmin.Length, nmin
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1012
						}
					);
				if(nmin.Length > 55)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@nmin]"
							, "MaxLength", "55", nmin.Length, nmin
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1012
						}
					);
			}
		}
		#endregion // ValidateNmin

		#region Validate
		public void ValidateSynon(
			ValidationContext ctx,
			string path = null
		)
		{
			// Optional; a present value must be 1 to 55 characters long.
			if(synon != null)
			{
				if(synon.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@synon]"
							, "MinLength", "1", synon.Length, synon
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1013
						}
					);
				if(synon.Length > 55)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@synon]"
							, "MaxLength", "55", synon.Length, synon
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1013
						}
					);
			}
		}
		#endregion // ValidateSynon

		#region Validate
		public void ValidateTrida(
			ValidationContext ctx,
			string path = null
		)
		{
			// Optional; a present value must be 1 to 8 characters long, the same bounds as klic.
			if(trida != null)
			{
				if(trida.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@trida]"
							, "MinLength", "1", trida.Length, trida
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1014
						}
					);
				if(trida.Length > 8)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@trida]"
							, "MaxLength", "8", trida.Length, trida
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1014
						}
					);
			}
		}
		#endregion // ValidateTrida

		#region Validate
		public void ValidateSnomed(
			ValidationContext ctx,
			string path = null
		)
		{
			// Optional; a present value must be 1 to 55 characters long.
			if(snomed != null)
			{
				if(snomed.Length < 1)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@snomed]"
							, "MinLength", "1", snomed.Length, snomed
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1015
						}
					);
				if(snomed.Length > 55)
					ctx.AddViolation(
						new SchemaViolation(
							(path) + "[@snomed]"
							, "MaxLength", "55", snomed.Length, snomed
						)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",
							XsdLineNr = 1015
						}
					);
			}
		}
		#endregion // ValidateSnomed

		#region Validate
		public void ValidatePlati_od(
			ValidationContext ctx,
			string path = null
		)
		{
			if(plati_od.HasValue)
			{
			}
		}
		#endregion // ValidatePlati_od

		#region Validate
		public void ValidatePlati_do(
			ValidationContext ctx,
			string path = null
		)
		{
			if(plati_do.HasValue)
			{
			}
		}
		#endregion // ValidatePlati_do

		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path becomes "", which matches no case, so the action is ignored, just as an
			// unknown path is. Values are assigned through the setters, so notifications fire.
			// aktual takes the integer value and the dates take the date value; every other
			// attribute takes the string value.
			switch(action.Path ?? "") {
				case ("klic"): {
					this.klic = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("n32"): {
					this.n32 = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("n55"): {
					this.n55 = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("poradi"): {
					this.poradi = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("aktual"): {
					this.aktual = (
						action.Value._choice_0
						.IntegerValue
					);
				break; }
				case ("nmin"): {
					this.nmin = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("synon"): {
					this.synon = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("trida"): {
					this.trida = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("snomed"): {
					this.snomed = (
						action.Value._choice_0
						.StringValue
					);
				break; }
				case ("plati_od"): {
					this.plati_od = (
						action.Value._choice_0
						.DateValue
					);
				break; }
				case ("plati_do"): {
					this.plati_do = (
						action.Value._choice_0
						.DateValue
					);
				break; }
			}
		}

		public List<DocumentAction>
		GetActions(
			ActionsContext ctx
			, object newVersion
		)
		{
			// The cast throws InvalidCastException for any other type; null passes the cast and
			// reaches the create branch below.
			return GetActions(ctx, (ncmpagtkVetaType)newVersion);
		}

		/// <summary>
		/// Creates a list of actions that represent differences between 
		/// this version and the new version that is passed in parameter.
		///</summary>
		public List<DocumentAction>
		GetActions(
			ActionsContext ctx
			, ncmpagtkVetaType newVersion
		)
		{
			var res = new List<DocumentAction>();
			ncmpagtkVetaType oldVersion = this;
			// A null newVersion means this object is new. A create action is added, then a blank
			// instance is compared with this one, so each non-null attribute becomes an update
			// from null. Example: with only klic "A" set, the result is the create action plus one
			// update of klic from null to "A".
			if(
				newVersion == null
			)
			{
				var nullOldVersion = new ncmpagtkVetaType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(
					nullOldVersion.GetActions(ctx, newVersion)
				);
				return res;
			}
			// String != compares contents, and null differs from any string, so a change from null
			// to "" still counts as an update.
			if(oldVersion.klic != newVersion.klic)
				res.AddUpdate("klic", oldVersion.klic, newVersion.klic);
			if(oldVersion.n32 != newVersion.n32)
				res.AddUpdate("n32", oldVersion.n32, newVersion.n32);
			if(oldVersion.n55 != newVersion.n55)
				res.AddUpdate("n55", oldVersion.n55, newVersion.n55);
			if(oldVersion.poradi != newVersion.poradi)
				res.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
			// The nullable comparison is lifted: two nulls are equal, and null against a value
			// counts as a change.
			if(oldVersion.aktual != newVersion.aktual)
				res.AddUpdate("aktual", oldVersion.aktual, newVersion.aktual);
			if(oldVersion.nmin != newVersion.nmin)
				res.AddUpdate("nmin", oldVersion.nmin, newVersion.nmin);
			if(oldVersion.synon != newVersion.synon)
				res.AddUpdate("synon", oldVersion.synon, newVersion.synon);
			if(oldVersion.trida != newVersion.trida)
				res.AddUpdate("trida", oldVersion.trida, newVersion.trida);
			if(oldVersion.snomed != newVersion.snomed)
				res.AddUpdate("snomed", oldVersion.snomed, newVersion.snomed);
			if(oldVersion.plati_od != newVersion.plati_od)
				res.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
			if(oldVersion.plati_do != newVersion.plati_do)
				res.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
			return res;
		}
		#region klic
		/// <summary>
		/// minLength: 1
		/// maxLength: 8
		/// </summary>
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "klic")]
		[DataMember(Name = "klic")]
		[FieldAttribute(
			Label = "klic",
			Optional = false,
			Required = true,
			MinLength = 1, // chars
			MaxLength = 8, // chars
			NodeUri = "ncmpagtkVetaType:klic",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string klic
		{
			get
			{
				return _klic;
			}
	
			set
			{
				// An equal value is a no-op with no notification, so assigning the same value
				// again fires no event.
				if(value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		#endregion // klic

		#region n32
		/// <summary>
		/// minLength: 1
		/// maxLength: 32
		/// </summary>
		[MaxLength(32)]
		[XmlAttribute(AttributeName = "n32")]
		[DataMember(Name = "n32")]
		[FieldAttribute(
			Label = "n32",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 32, // chars
			NodeUri = "ncmpagtkVetaType:n32",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string n32
		{
			get
			{
				return _n32;
			}
	
			set
			{
				if(value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		#endregion // n32

		#region n55
		/// <summary>
		/// minLength: 1
		/// maxLength: 55
		/// </summary>
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "n55")]
		[DataMember(Name = "n55")]
		[FieldAttribute(
			Label = "n55",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 55, // chars
			NodeUri = "ncmpagtkVetaType:n55",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string n55
		{
			get
			{
				return _n55;
			}
	
			set
			{
				if(value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		#endregion // n55

		#region poradi
		/// <summary>
		/// minLength: 1
		/// maxLength: 6
		/// </summary>
		[MaxLength(6)]
		[XmlAttribute(AttributeName = "poradi")]
		[DataMember(Name = "poradi")]
		[FieldAttribute(
			Label = "poradi",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 6, // chars
			NodeUri = "ncmpagtkVetaType:poradi",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string poradi
		{
			get
			{
				return _poradi;
			}
	
			set
			{
				if(value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		#endregion // poradi

		#region aktual
		/// <summary>
		/// minInclusive: 1
		/// maxInclusive: 2
		/// </summary>
		[DataMember(Name = "aktual")]
		[FieldAttribute(
			Label = "aktual",
			Optional = true,
			MinInclusive = 1, // inclusive
			MaxInclusive = 2, // inclusive
			NodeUri = "ncmpagtkVetaType:aktual",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public BigInteger? aktual
		{
			get
			{
				return _aktual;
			}
	
			set
			{
				// Lifted nullable comparison: null to null raises nothing, and null to 1 raises a
				// notification.
				if(value != _aktual)
				{
					_aktual = value;
					NotifyPropertyChanged("aktual");
				}
			}
		}
		#endregion // aktual

		#region nmin
		/// <summary>
		/// minLength: 1
		/// maxLength: 55
		/// </summary>
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "nmin")]
		[DataMember(Name = "nmin")]
		[FieldAttribute(
			Label = "nmin",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 55, // chars
			NodeUri = "ncmpagtkVetaType:nmin",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string nmin
		{
			get
			{
				return _nmin;
			}
	
			set
			{
				if(value != _nmin)
				{
					_nmin = value;
					NotifyPropertyChanged("nmin");
				}
			}
		}
		#endregion // nmin

		#region synon
		/// <summary>
		/// minLength: 1
		/// maxLength: 55
		/// </summary>
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "synon")]
		[DataMember(Name = "synon")]
		[FieldAttribute(
			Label = "synon",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 55, // chars
			NodeUri = "ncmpagtkVetaType:synon",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string synon
		{
			get
			{
				return _synon;
			}
	
			set
			{
				if(value != _synon)
				{
					_synon = value;
					NotifyPropertyChanged("synon");
				}
			}
		}
		#endregion // synon

		#region trida
		/// <summary>
		/// minLength: 1
		/// maxLength: 8
		/// </summary>
		[MaxLength(8)]
		[XmlAttribute(AttributeName = "trida")]
		[DataMember(Name = "trida")]
		[FieldAttribute(
			Label = "trida",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 8, // chars
			NodeUri = "ncmpagtkVetaType:trida",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string trida
		{
			get
			{
				return _trida;
			}
	
			set
			{
				if(value != _trida)
				{
					_trida = value;
					NotifyPropertyChanged("trida");
				}
			}
		}
		#endregion // trida

		#region snomed
		/// <summary>
		/// minLength: 1
		/// maxLength: 55
		/// </summary>
		[MaxLength(55)]
		[XmlAttribute(AttributeName = "snomed")]
		[DataMember(Name = "snomed")]
		[FieldAttribute(
			Label = "snomed",
			Optional = true,
			MinLength = 1, // chars
			MaxLength = 55, // chars
			NodeUri = "ncmpagtkVetaType:snomed",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public string snomed
		{
			get
			{
				return _snomed;
			}
	
			set
			{
				if(value != _snomed)
				{
					_snomed = value;
					NotifyPropertyChanged("snomed");
				}
			}
		}
		#endregion // snomed

		#region plati_od
		/// <summary>
		/// Unlike the string attributes, the dates and aktual carry no XmlAttribute mapping here;
		/// Serialize and Deserialize convert them by hand.
		/// </summary>
		[DataMember(Name = "plati_od")]
		[FieldAttribute(
			Label = "plati_od",
			Optional = true,
			NodeUri = "ncmpagtkVetaType:plati_od",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public Date? plati_od
		{
			get
			{
				return _plati_od;
			}
	
			set
			{
				// Equality here depends on the == operator of Date on the nullable values.
				if(value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		#endregion // plati_od

		#region plati_do
		[DataMember(Name = "plati_do")]
		[FieldAttribute(
			Label = "plati_do",
			Optional = true,
			NodeUri = "ncmpagtkVetaType:plati_do",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd"
		)]
		public Date? plati_do
		{
			get
			{
				return _plati_do;
			}
	
			set
			{
				if(value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}
		#endregion // plati_do

		/// <summary>
		/// Parent reference. Its setter raises no notification, and Serialize, Validate, GetActions
		/// and ToNode all ignore it.
		/// </summary>
		private object _Parent;

		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMember(Name = "__Parent")]
		[FieldAttribute(
			Optional = false,
			Required = true,
			NodeUri = "ncmpagtkVetaType:__Parent"
		)]
        [XmlElement(ElementName="__Parent")]
		public object __Parent
		{
			get
			{
				return _Parent;
			}
	
			set
			{
				_Parent = value;
			}
		}

		#region ToString
		public override string ToString()
		{
			// Null strings become "", and concatenating a null aktual or date with "" also gives
			// "", so absent values are filtered out below.
			string[] stringables = {
				klic ?? "",
				n32 ?? "",
				n55 ?? "",
				poradi ?? "",
				""+aktual,
				nmin ?? "",
				synon ?? "",
				trida ?? "",
				snomed ?? "",
				""+plati_od,
				""+plati_do
			};
			// Keeps the non-empty values in attribute order and passes them to Join with ", ".
			// Example: with klic "K1" and aktual 2 set, the result is "K1, 2".
			return stringables
				.Where(o => o != "")
				.Join(", ")
				;
		}
		#endregion // ToString

		#region ToNode

		public virtual Node ToNode(
			Node _n = null
			, INodeMap ctx = null
		)
		{
			// Without a map, a fresh MappingContextBase is used, so objects are deduplicated only
			// within this one call.
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node { Name = "ncmpagtkVetaType" };

			Node _cn;
			// If already mapped, use mapped nodes in further
			// processing of children.
			if(ctx.TryGetNode(this, out _cn))
			{
				_n.AddChildrenFromTypeNode(_cn);
				return _n;
			}
			else
				ctx.AddNode(this, _n);
			{ // klic
				// klic is always added, even when null, with Value "" and MinOccurs 1; every other
				// attribute is added only when non-null, with MinOccurs 0.
				var cn =
				new Node {
					Name = "klic",
					Label = "klic",
					Value = klic ?? "",
					ValueObj = klic,
					MinOccurs = 1,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // klic
			if(n32 != null)
			{ // n32
				var cn =
				new Node {
					Name = "n32",
					Label = "n32",
					Value = n32 ?? "",
					ValueObj = n32,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // n32
			if(n55 != null)
			{ // n55
				var cn =
				new Node {
					Name = "n55",
					Label = "n55",
					Value = n55 ?? "",
					ValueObj = n55,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // n55
			if(poradi != null)
			{ // poradi
				var cn =
				new Node {
					Name = "poradi",
					Label = "poradi",
					Value = poradi ?? "",
					ValueObj = poradi,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // poradi
			if(aktual != null)
			{ // aktual
				// Value holds the text form for display, while ValueObj keeps the typed
				// BigInteger.
				var cn =
				new Node {
					Name = "aktual",
					Label = "aktual",
					Value = ""+aktual,
					ValueObj = aktual,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // aktual
			if(nmin != null)
			{ // nmin
				var cn =
				new Node {
					Name = "nmin",
					Label = "nmin",
					Value = nmin ?? "",
					ValueObj = nmin,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // nmin
			if(synon != null)
			{ // synon
				var cn =
				new Node {
					Name = "synon",
					Label = "synon",
					Value = synon ?? "",
					ValueObj = synon,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // synon
			if(trida != null)
			{ // trida
				var cn =
				new Node {
					Name = "trida",
					Label = "trida",
					Value = trida ?? "",
					ValueObj = trida,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // trida
			if(snomed != null)
			{ // snomed
				var cn =
				new Node {
					Name = "snomed",
					Label = "snomed",
					Value = snomed ?? "",
					ValueObj = snomed,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // snomed
			if(plati_od != null)
			{ // plati_od
				var cn =
				new Node {
					Name = "plati_od",
					Label = "plati_od",
					Value = ""+plati_od,
					ValueObj = plati_od,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // plati_od
			if(plati_do != null)
			{ // plati_do
				var cn =
				new Node {
					Name = "plati_do",
					Label = "plati_do",
					Value = ""+plati_do,
					ValueObj = plati_do,
					MinOccurs = 0,
					MaxOccurs = 1
				};
				_n.Add(cn);
			} // plati_do
			// The parent node's ValueObj points back to this record, so the tree can be traced
			// back to its source object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion // Node
	}
}
