/*
 * Holds one required string value, `atribut`, and moves it between XML, validation, versioned
 * change actions and a display tree. `Deserialize` reads it from an XML attribute and `Serialize`
 * writes it back. `ValidateAtribut` checks it against a pattern of one to eight letters from the
 * set P, V, H, U, D, O and A. `GetActions` and `ProcessDocumentAction` turn value differences into
 * update actions and apply them. Changing the value through the property setter raises change
 * notifications for both `atribut` and the lookup row resolved from it, `atribut_RefResolver`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Dasta4
{
	/// <summary>
	/// volba škály – atributy
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="AtributWrapper", Namespace="")]
	[obvaRel.Util.FieldAttribute(NodeUri="AtributWrapper")]
	public class AtributWrapper
		: obvaRel.Util.INativeSerializable
		, obvaRel.Xsd.IValidatable
		, obvaRel.Xsd.IVersioned<AtributWrapper>
		, obvaRel.Xsd.IVersioned
		, obvaRel.Xsd.IProcessActions
		, obvaRel.Xsd.ITree
		, System.ComponentModel.INotifyPropertyChanged
	{
#region public class AtributWrapper
#region public class AtributWrapper
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;		
		/// <summary>
		/// Exceptions thrown by subscribers are written to the trace and swallowed, so one failing
		/// handler cannot stop the listener notification that follows.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This runs even when a handler threw, because the try block covers only the event
			// invocation.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		public AtributWrapper()
		{
			InitDefaults() ;
		}
		/// <summary>
		/// Passing false skips InitDefaults; `GetActions` uses this to build a blank baseline
		/// instance.
		/// </summary>
		public AtributWrapper(bool initDefaults)
		{
			if(initDefaults) InitDefaults() ;
		}
		public virtual void InitDefaults()
		{
		}
		/// <summary>
		/// Writes only the attribute, so the caller must already have an element open;
		/// `SerializeAsElement` supplies that element for standalone use.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.atribut, "atribut", "");
		}
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("AtributWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element start; attribute and content problems are recorded on
		/// the reader through AddException rather than thrown, and parsing continues.
		/// </summary>
		public static AtributWrapper Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				System.Collections.Generic.HashSet<string> accepted = new System.Collections.Generic.HashSet<string>()
				{
					":atribut"
				};
				do
				{
					// Keys are built as namespace plus ":" plus local name, so the unqualified
					// attribute becomes ":atribut"; namespace declarations and xsi attributes are
					// always accepted.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
						&& !accepted.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr));
				}
				while(xr.MoveToNextAttribute());
			}
			AtributWrapper o = new AtributWrapper();
			if(xr.MoveToAttribute("atribut", ""))
				xr.Try(() => o.atribut = xr.ReadContentAsString());
			xr.MoveToElement();
			// The element allows no content, so any child node is reported once and the reader
			// skips forward until it returns to the element's own depth, which is its end tag.
			if(!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr));
					while(xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// The calls run in this order: before-hook, field checks, then context validation;
		/// `calledFromDerived` suppresses both bracketing calls so a subclass can issue them once
		/// itself.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateAtribut(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateAtribut(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if(this.atribut != null)
			{
				// For example, "PVA" passes, while "", "pva" and a nine-letter "PPPPPPPPP" each
				// fail; a null value is reported as Required instead of Pattern.
				if(!System.Text.RegularExpressions.Regex.IsMatch(atribut ?? "", @"^([PVHUDOA]{1,8})$", System.Text.RegularExpressions.RegexOptions.Singleline))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@atribut]", "Pattern", "@\"^([PVHUDOA]{1,8})$\"", this.atribut, this.atribut));
			}
			else
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@atribut]", "Required", null, null, null));
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get;
			set;
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				// Created lazily on first read, so this getter never returns null.
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path becomes empty; only a path exactly equal to "atribut" is handled, and
			// every other path is ignored.
			string path = action.Path ?? "";
			if(path.Length == 7 && path[0] == 'a' && path[1] == 't' && path[2] == 'r' && path[3] == 'i' && path[4] == 'b' && path[5] == 'u' && path[6] == 't')
			{
				this.atribut = action.Value._choice_0.StringValue;
			}
		}
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (AtributWrapper)newVersion);
		}
		/// <summary>
		/// A null `newVersion` means this object is new: a create action is added, then a blank
		/// instance is diffed against this one, so an `atribut` of "PV" also yields an update from
		/// null to "PV".
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, AtributWrapper newVersion)
		{
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			AtributWrapper oldVersion = this;
			if(newVersion == null)
			{
				oldVersion = new AtributWrapper(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// String inequality compares content, so an update is emitted only when the text
			// differs, including null versus non-null.
			if(oldVersion.atribut != newVersion.atribut)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "atribut", oldVersion.atribut, newVersion.atribut);
			return actions;
		}
#endregion
		/// <summary>
		/// volba škály – atributy
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok">atribut - pokyny</a>
		/// </summary>
		[obvaRel.Util.FieldAttribute(Label="volba škály – atributy", Pattern=@"^([PVHUDOA]{1,8})$", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok"">atribut - pokyny</a>", Required=true, Optional=false, NodeUri="AtributWrapper:atribut")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="atribut")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="atribut")]
		
		public string atribut
		{
			get
			{
				return this._atribut;
			}
			set
			{
				// Notifies only on a real change; `atribut_RefResolver` is derived from this
				// value, so its notification must fire too.
				if(value != this._atribut)
				{
					this._atribut = value;
					NotifyPropertyChanged("atribut");
					NotifyPropertyChanged("atribut_RefResolver");
				}
			}
		}
		protected global::System.String _atribut;
		[System.Runtime.Serialization.DataMemberAttribute(Name="atribut_ValueSet")]
		[System.Xml.Serialization.XmlIgnore()]
		[obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="AtributWrapper:atribut_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlElement(ElementName="atribut_ValueSet")]
		public System.ComponentModel.BindingList<global::Dasta4.lvvisaVetaType> atribut_ValueSet
		{
			get
			{
				// Returns a list shared through `DataProvider` rather than one owned by this
				// instance.
				return DataProvider.CiselnikDs.LVVISA.VETA;
			}
		}
		[obvaRel.Util.FieldAttribute(Optional=true, NodeUri="AtributWrapper:atribut_RefResolver")]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.XmlElement(ElementName="atribut_RefResolver")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="atribut_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public global::Dasta4.lvvisaVetaType atribut_RefResolver
		{
			get
			{
				// Looks up a row in the shared list using `atribut` as the key and each row's
				// trimmed `klic` as the compared value; a null `atribut` short-circuits to null.
				if(this.atribut == null)
					return null;
				else
					return obvaRel.Util.LinqUtil.GetValue<global::Dasta4.lvvisaVetaType, string>(DataProvider.CiselnikDs.LVVISA.VETA, atribut, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}
#endregion
#region public class AtributWrapper
		/// <summary>
		/// Back-reference to the containing object; it is excluded from XML serialization.
		/// </summary>
		private object _Parent;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[System.Xml.Serialization.XmlIgnore()]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="AtributWrapper:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		public object __Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				this._Parent = value;
			}
		}
#endregion
#region public class AtributWrapper
		public override string ToString()
		{
			// A null value contributes "", which the filter then drops, so an unset object prints
			// as an empty string.
			var fields = new List<string>()
			{
				this.atribut ?? ""				
			};
			return obvaRel.Util.LinqUtil.Join(fields.Where(o => o != ""), ", ");
		}
#endregion
#region public class AtributWrapper
		/// <summary>
		/// `ctx` records objects already mapped; repeated references reuse the first node's
		/// children instead of rebuilding them.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "AtributWrapper" };
			obvaRel.Xsd.Node primaryNode;
			if(ctx.TryGetNode(this, out primaryNode))
			{
				_n.AddChildrenFromTypeNode(primaryNode);
				return _n;
			}
			// Registering before adding children means any re-entry for this same object takes the
			// early-return path above.
			ctx.AddNode(this, _n);
			_n.Add(new obvaRel.Xsd.Node() { Name = "atribut", Label = "volba škály – atributy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok\">atribut - pokyny</a>", Value = (atribut ?? ""), ValueObj = atribut, MinOccurs = 1, MaxOccurs = 1 });
			// The resolved lookup row is added as a child only when the lookup finds one.
			if(atribut_RefResolver != null)
				_n.Add(((obvaRel.Xsd.ITree)atribut_RefResolver).ToNode(new obvaRel.Xsd.Node() { Name = "atribut_RefResolver", Label = "atribut_RefResolver", ValueObj = this.atribut_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// Links the node back to this instance so tree consumers can reach the source object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
