/*
 * Holds one XML record with a required dath_od child element, an optional dath_do child element
 * and an optional ind_hsp_zm attribute limited to "A" or "N". Deserialize reads the attribute and
 * then the children in a fixed order. It records unexpected content on the reader instead of
 * throwing, and the stream-based overloads raise all collected errors at the end. Validate builds
 * an indexed path and checks each member. The CopyTo overloads map into the hspType of the other
 * namespace or into another _hspType, while ToNode builds a display tree; all of them use a
 * context to avoid revisiting instances.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Threading.Tasks;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4.http___tempuri_org_ds032002
{
   [Field(NodeUri = "http://tempuri.org/ds032002:_hspType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
   public class _hspType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
   {
      /// <summary>
      /// Backing delegate for PropertyChanged; the custom add/remove accessors route through it so
      /// NotifyPropertyChanged can invoke it directly.
      /// </summary>
      private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
      {
         add { PropertyChangedEvent += value; }
         remove { if (PropertyChangedEvent != null) PropertyChangedEvent -= value; }
      }
      /// <summary>
      /// Setters call this with no argument, so CallerMemberName supplies the property name. A
      /// handler exception is logged to Trace so the setter still completes, and the same event
      /// args then go to NotifyListener whether or not any handler exists.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
      {
         try
         {
            if (PropertyChangedEvent != null)
               PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
         catch (Exception e)
         {
            System.Diagnostics.Trace.WriteLine(e.ToString());
         }
         // This call sits outside the try, so an exception from NotifyListener propagates to the
         // setter.
         this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
   #region definitions

      /// <summary>
      /// Creates an empty dath_od, so a new instance already passes the Required check in
      /// ValidateDath_od.
      /// </summary>
      public _hspType()
      {
         InitDefaults();
      }

      /// <summary>
      /// Passing false leaves every member null; Deserialize relies on this so that a missing
      /// dath_od stays null.
      /// </summary>
      public _hspType(bool initDefaults)
      {
         if (initDefaults) InitDefaults();
      }

      public virtual void InitDefaults()
      {
         dath_od = new dath_od();
      }

   #region Serialization

      /// <summary>
      /// Writes the attribute before the child elements because XmlWriter accepts attributes only
      /// while the start tag is open; the dath_od-then-dath_do order matches what Deserialize
      /// expects.
      /// </summary>
      public virtual void Serialize(XmlWriter xw)
      {
         xw.WriteAttribute(ind_hsp_zm, "ind_hsp_zm", "");
         xw.WriteSerializableElement(dath_od, "dath_od", @"http://tempuri.org/ds032002");
         xw.WriteSerializableElement(dath_do, "dath_do", @"http://tempuri.org/ds032002");
      }

      /// <summary>
      /// Serialize writes only content into an already open element; this overload opens and closes
      /// a _hspType element around it.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw)
      {
         xw.WriteStartElement("_hspType", @"http://tempuri.org/ds032002");
         Serialize(xw);
         xw.WriteEndElement();
      }
      /// <summary>
      /// Expects the reader on this element. Any attribute outside the xmlns and XMLSchema-instance
      /// namespaces that is not the unprefixed ind_hsp_zm is recorded as an
      /// UnexpectedAttributeException. Keys are namespace + ":" + local name, so ind_hsp_zm with an
      /// empty namespace becomes ":ind_hsp_zm".
      /// </summary>
      public static _hspType Deserialize(XmlReaderEx xr)
      {
         if (xr.MoveToFirstAttribute())
         {
            var handled = new HashSet<string>() { ":ind_hsp_zm" };
            do
            {
               if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !handled.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                  xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3469 });
            } while (xr.MoveToNextAttribute());
         }
         // Defaults are skipped, so a record without dath_od keeps it null after parsing and
         // validation reports the Required violation.
         var o = new _hspType(false);
         // Wrapping the read in xr.Try records a failure on the reader instead of aborting the
         // parse.
         if (xr.MoveToAttribute("ind_hsp_zm", "")) xr.Try(() => o.ind_hsp_zm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3475);
         // Returns from the attribute to the element node so that IsEmptyElement and Read act on
         // the element.
         xr.MoveToElement();
         if (!xr.IsEmptyElement)
         {
            // The element's depth lets the skip loop below stop at its end tag.
            int d0 = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // Children are matched strictly in sequence. If dath_do comes before dath_od, dath_od
            // is not matched, dath_do is read, and the following dath_od is then reported as
            // unexpected.
            if (Dasta4.http___tempuri_org_ds032002.dath_od.CanDeserialize(xr, "dath_od", @"http://tempuri.org/ds032002"))
               o.dath_od = Dasta4.http___tempuri_org_ds032002.dath_od.Deserialize(xr);
            if (Dasta4.http___tempuri_org_ds032002.dath_do.CanDeserialize(xr, "dath_do", @"http://tempuri.org/ds032002"))
               o.dath_do = Dasta4.http___tempuri_org_ds032002.dath_do.Deserialize(xr);
            // Anything left before the end tag is reported once and then skipped until the depth
            // returns to d0.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
               xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3469 });
               while (xr.Read() && xr.Depth != d0) ;
            }
         }
         else xr.ObjectParsingStart(o);
         // Both branches leave the reader on this element's end tag or its empty element, so this
         // Read moves past it for the caller.
         xr.Read();
         xr.ObjectParsingEnd(o);
         return o;
      }

      /// <summary>
      /// Parses a whole document and adds NotFullyParsedException if content remains after the
      /// root. Thrown exceptions are collected too, and ThrowExceptionsIfAny raises everything
      /// gathered, including what the reader-level Deserialize only recorded.
      /// </summary>
      public static _hspType Deserialize(System.IO.Stream sr, string path = null)
      {
         using (var xr = XmlReaderEx.Create(sr, null, path))
         {
            _hspType o = null;
            try
            {
               o = Deserialize(xr);
               if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception e)
            {
               xr.AddException(e);
            }
            xr.ThrowExceptionsIfAny();
            return o;
         }
      }

      /// <summary>
      /// The string is encoded as UTF-8 bytes before parsing.
      /// </summary>
      public static _hspType Deserialize(string s) => Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));

      public static _hspType DeserializeFromFile(string path)
      {
         using (var s = File.OpenRead(path))
            return Deserialize(s);
      }

      /// <summary>
      /// Reads the file into memory asynchronously, then parses synchronously; without resetting
      /// Position to 0 the reader would start at the end of the stream.
      /// </summary>
      public static async Task<_hspType> DeserializeFromFileAsync(string path)
      {
         using (var s0 = new MemoryStream())
         {
            using (var s1 = File.OpenRead(path))
               await s1.CopyToAsync(s0);
            s0.Position = 0;
            return Deserialize(s0);
         }
      }

      /// <summary>
      /// True only for a start element with the given local name and namespace; the same check
      /// selects dath_od and dath_do above.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType== XmlNodeType.Element;
   #endregion //Serialization

   #region validation

      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
         if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         if (anonymous)
         {
            index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}hsp");
            path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}hsp" + (index != null ? "[" + (index + 1) + "]" : "");
         }
         ValidateDath_od(ctx, path);
         ValidateDath_do(ctx, path);
         ValidateInd_hsp_zm(ctx, path);
         if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }

      /// <summary>
      /// A null dath_od adds a Required violation in place of validating the child.
      /// </summary>
      public void ValidateDath_od(ValidationContext ctx, string path = null)
      {
         if (dath_od != null)
            dath_od.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dath_od", false, false, 0);
         else ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{http://tempuri.org/ds032002}dath_od" + "", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 543});
      }
      /// <summary>
      /// dath_do is optional, so a null value is skipped.
      /// </summary>
      public void ValidateDath_do(ValidationContext ctx, string path = null)
      {
         if (dath_do != null)
            dath_do.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dath_do", false, false, 0);
      }
      public void ValidateInd_hsp_zm(ValidationContext ctx, string path = null)
      {
         if (ind_hsp_zm != null)
         {
            string[] __constraint = new [] { "A", "N" };
            if (!__constraint.Contains(this.ind_hsp_zm ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@ind_hsp_zm]", "Enumeration", "new []{\"A\", \"N\"}", this.ind_hsp_zm, this.ind_hsp_zm){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3475});
         }
      }
   #endregion //validation

      [Field(Label = "dath_od", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_hspType:dath_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
      public dath_od dath_od
      {
         get { return _dath_od; }
         // Assigning the same reference does nothing; a new non-null child gets this instance as
         // __Parent before the notification is raised.
         set { if (value != _dath_od) { _dath_od = value; if (value != null) value.__Parent=this; NotifyPropertyChanged(); } }
      }
      protected dath_od _dath_od;

      [Field(Label = "dath_do", Optional = true, NodeUri = "http://tempuri.org/ds032002:_hspType:dath_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
      public dath_do dath_do
      {
         get { return _dath_do; }
         set { if (value != _dath_do) { _dath_do = value; if (value != null) value.__Parent=this; NotifyPropertyChanged(); } }
      }
      protected dath_do _dath_do;

      [Field(Label = "ind_hsp_zm", Enumeration = new [] { "A", "N" }, Optional = true, NodeUri = "http://tempuri.org/ds032002:_hspType:ind_hsp_zm", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
      public string ind_hsp_zm
      {
         get { return _ind_hsp_zm; }
         // String != compares values, so assigning an equal string raises no notification.
         set { if (value != _ind_hsp_zm) { _ind_hsp_zm = value; NotifyPropertyChanged(); } }
      }
      protected string _ind_hsp_zm;

      /// <summary>
      /// Excluded from XML serialization and data mapping; the child setters fill it in.
      /// </summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_hspType:__Parent")]
      public object __Parent {get;set;}
      /// <summary>
      /// Casts each non-null child to _dath_odType or _dath_doType and copies it into a fresh
      /// dath_xxType. A null child leaves dest's member untouched. Any exception goes to ctx, and
      /// the partly filled dest is still returned.
      /// </summary>
      public urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType dest, MappingContext ctx)
      {
         try
         {
            if (dath_od != null)
            {
               dest.dath_od = ((_dath_odType)dath_od).CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
            }
            if (dath_do != null)
            {
               dest.dath_do = ((_dath_doType)dath_do).CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType(), ctx);
            }
            dest.ind_hsp_zm = ind_hsp_zm;

         }
         catch (Exception e) {
            ctx.AddException(e);
         }
         return dest;
      }

      /// <summary>
      /// DestInstances acts as a visited set, so a dest that was already added returns at once,
      /// stopping repeated or cyclic copies. Children are copied through ctx.GetInstance, and dest
      /// members are nulled where the source is null.
      /// </summary>
      public  _hspType CopyTo(_hspType dest, MappingContext ctx)
      {
         if (!ctx.DestInstances.Add(dest)) return dest;

         CopyToAtomic(dest);

         if (dath_od != null)
            dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_od>(dath_od), ctx);
         else dest.dath_od = null;

         if (dath_do != null)
            dest.dath_do = dath_do.CopyTo(ctx.GetInstance<dath_do>(dath_do), ctx);
         else dest.dath_do = null;

         ctx.AfterCopy(this, dest);
         return dest;
      }

      /// <summary>
      /// If ctx already has a node for this instance, that node's children are added to _n, so a
      /// shared instance is expanded once. Otherwise _n is registered before recursing, so a cycle
      /// back to this instance hits that lookup.
      /// </summary>
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
      {
         if (ctx == null) ctx = new MappingContextBase();
         if (_n == null) _n = new Node() { Name = "_hspType" };
         if (ctx.TryGetNode(this, out var n2))
         {
            _n.AddChildrenFromTypeNode(n2);
            return _n;
         }
         ctx.AddNode(this, _n);
         if (ind_hsp_zm != null) _n.Add(new Node() { Name = "ind_hsp_zm", Label = "ind_hsp_zm", Value = ind_hsp_zm  ?? "", ValueObj = ind_hsp_zm, MinOccurs = 0, MaxOccurs = 1 });
         if (dath_od != null) _n.Add(((ITree)dath_od).ToNode(new Node() { Name = "dath_od", Label = "dath_od", ValueObj = dath_od, MinOccurs = 1, MaxOccurs = 1 }, ctx));
         if (dath_do != null) _n.Add(((ITree)dath_do).ToNode(new Node() { Name = "dath_do", Label = "dath_do", ValueObj = dath_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
         _n.ValueObj = this;
         return _n;
      }

      /// <summary>
      /// Copies only the attribute; CopyTo handles the children.
      /// </summary>
      public _hspType CopyToAtomic(_hspType dest)
      {
         dest.ind_hsp_zm = ind_hsp_zm;
         return dest;
      }

      /// <summary>
      /// Null members become "" and are dropped; for example, a null dath_do and ind_hsp_zm "A"
      /// give the dath_od text followed by ", A".
      /// </summary>
      public override string ToString()
      {
         return new[]
         {
            this.dath_od + "",
            this.dath_do + "",
            this.ind_hsp_zm ?? "",
         }.Where(o => o != "").Join(", ");
      }

      /// <summary>
      /// The new instance's constructor creates a dath_od, which CopyTo then replaces or nulls to
      /// match the source.
      /// </summary>
      public object Clone() => CopyTo(new _hspType(), new MappingContext());
   #endregion //definitions
   }
}
