namespace Dasta4
{
    //  File XSD: ..\xsd\ds-4.08.01.xsd
    #region COMPLEX TYPE: _epackType (ID: _epackType, XML element: _epack) --- Keywords: root 
    [System.Runtime.Serialization.DataContract(Name="_epackType", Namespace="")]
    [obvaRel.Util.Field(NodeUri="_epackType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _epackType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_epackType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        #region Události

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception x)
            {
                System.Diagnostics.Trace.WriteLine(x);
            }

            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion Události

        #region Fields

        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        #region Fields - Elements

        protected System.ComponentModel.BindingList<epackVetaType> _VETA;

        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

        #endregion Fields - Elements

        #region Fields - Attributes

        protected string _ver_nclp;

        protected string _ver_ds;

        protected string _uzivatel;

        protected string _cis_klic;

        protected string _e_vsid;

        protected string _e_vsname;

        protected string _e_vsverid;

        #endregion Fields - Attributes

        #endregion Fields

        #region Constructors / Destructors

        public _epackType()
        {
            VETA = new System.ComponentModel.BindingList<epackVetaType>();
            InitDefaults();
        }

        public _epackType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        #endregion Constructors / Destructors

        #region Methods

        #region Methods - SET defaults

        public virtual void InitDefaults()
        {
        }

        #endregion Methods - SET defaults

        #region Methods - Unmarshall

        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");

            if (VETA != null)
            {
                foreach (obvaRel.Util.INativeSerializable e in VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, e, "VETA", "");
                }
            }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_epackType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion Methods - Unmarshall

        #region Methods - Marshall

        public static _epackType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            _epackType p = new _epackType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => p.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => p.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => p.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => p.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => p.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => p.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => p.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => p.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => p.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {


                int __parentDepth = xr.Depth;
                xr.ObjectParsingStart(p);
                xr.Read();

                System.ComponentModel.BindingList<epackVetaType> __e_list = new System.ComponentModel.BindingList<epackVetaType>();
                while (epackVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    __e_list.Add(epackVetaType.Deserialize(xr));
                }
                p.VETA = __e_list;

                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath   = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 121});
                    while (xr.Read() && (xr.Depth != __parentDepth)) ;
                }
            }
            else xr.ObjectParsingStart(p);
            xr.Read();
            xr.ObjectParsingEnd(p);

            return p;
        }

        public static _epackType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _epackType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception x)
                {
                    xr.AddException(x);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static _epackType Deserialize(string s)
        {
            return Deserialize(
                new System.IO.MemoryStream(
                    System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _epackType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return _epackType.Deserialize(fs);
        }

        public async static System.Threading.Tasks.Task<_epackType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return _epackType.Deserialize(ms);
            }
        }

        #endregion Methods - Marshall
        #region Methods - Pomocné pro serializaci

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return
                (xr.NamespaceURI == ns) &&
                (xr.LocalName == localName) &&
                (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        #endregion Methods - Pomocné pro serializaci

        #region Methods - Validate

        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("epack");
                path = (path == null ? "" : (path + "/")) + "epack" + (index == null ? "" : ("[" + (index + 1) + "]"));
            }

            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count > 0)
            {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable e in VETA)
                {
                    e.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (dat_gen == null)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                    path + "[@dat_gen]", "Required", null, null, null)
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869
                });
        }

        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (cas_gen == null)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                    path + "[@cas_gen]", "Required", null, null, null)
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870
                });
        }

        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871
                    });
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871
                    });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                    path + "[@ver_nclp]", "Required", null, null, null)
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871
                });
        }

        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872
                    });
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872
                    });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                    path + "[@ver_ds]", "Required", null, null, null)
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872
                });
        }

        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873
                    });
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873
                    });
            }
        }

        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874
                    });
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874
                    });
            }
        }

        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (e_vsid != null)
            {
                if (e_vsid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875
                    });
                if (e_vsid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875
                    });
            }
        }

        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (e_vsname != null)
            {
                if (e_vsname.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876
                    });
                if (e_vsname.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876
                    });
            }
        }

        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (e_vsverid != null)
            {
                if (e_vsverid.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877
                    });
                if (e_vsverid.Length > 80)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(
                        path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877
                    });
            }
        }

        public static void ValidateKeys()
        {
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType klicCheck = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType();
            foreach (epackVetaType v in DataProvider.CiselnikDs.EPACK.VETA)
            {
                klicCheck.obal_klic = v.klic;
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                klicCheck.ValidateObal_klic(ctx, null);
                if (System.Linq.Enumerable.Any<obvaRel.Xsd.Violation>(ctx.Violations))
                    System.Diagnostics.Trace.WriteLine(
                        "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_klic: "
                        + obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select<obvaRel.Xsd.Violation, string>(ctx.Violations, o => o.MappedStandaloneMessage), ", ")
                        + " (EPACK.klic: " + v.klic + ")");
            }

            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType textCheck = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType();
            foreach (epackVetaType v in DataProvider.CiselnikDs.EPACK.VETA)
            {
                textCheck.obal_text = v.nazev;
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                textCheck.ValidateObal_text(ctx, null);
                if (System.Linq.Enumerable.Any<obvaRel.Xsd.Violation>(ctx.Violations))
                    System.Diagnostics.Trace.WriteLine(
                        "urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:_lez_obal_lekuType:obal_text: "
                        + obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select<obvaRel.Xsd.Violation, string>(ctx.Violations, o => o.MappedStandaloneMessage), ", ")
                        + " (EPACK.nazev: " + v.nazev + ")");
            }
        }

        #endregion Methods - Validate

        #region Methods - IProcessActions

        #region Block

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        #endregion Block

        #region AccessControl

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                if (_AccessControl == null)
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();

                return _AccessControl;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                if (_AccessControlPrev == null)
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();

                return _AccessControlPrev;
            }
        }

        #endregion AccessControl

        #region ProcessDocumentAction

        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";

            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    obvaRel.Util.LinqUtil.AddRange<epackVetaType>(VETA, obvaRel.Xsd.UtilIVersioned.GetValues<epackVetaType>(action));
                }
                else if (action.ActionKind == "update")
                {
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<epackVetaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<epackVetaType, string>(VETA, action.Key, x => x.klic + " " + x.nazev));
                }
                else if (action.ActionKind == "delete")
                {
                    epackVetaType old = obvaRel.Util.LinqUtil.GetValue<epackVetaType, string>(VETA, action.Key, x => x.klic + " " + x.nazev);
                    VETA.Remove(old);
                }
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            else if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                    this.cis_klic = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                    this.ver_nclp = action.Value._choice_0.StringValue;
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                    this.ver_ds = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
                this.uzivatel = action.Value._choice_0.StringValue;
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                    this.e_vsid = action.Value._choice_0.StringValue;
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                    this.e_vsname = action.Value._choice_0.StringValue;
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                    this.e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        #endregion ProcessDocumentAction

        #region GetActions

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (_epackType)newVersion);
        }

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _epackType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _epackType oldVersion = this;

            if (newVersion == null)
            {
                oldVersion = new _epackType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<epackVetaType, string>(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic + " " + x.nazev);
            if (oldVersion.dat_gen == null && newVersion.dat_gen != null || oldVersion.dat_gen != null && newVersion.dat_gen == null || oldVersion.dat_gen != newVersion.dat_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen == null && newVersion.cas_gen != null || oldVersion.cas_gen != null && newVersion.cas_gen == null || oldVersion.cas_gen != newVersion.cas_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }

        #endregion GetActions

        #endregion Methods - IProcessActions

        #region Methods - ToString / ToNode

        public override string ToString()
        {
            string[] parts = new string[]
            {
                VETA == null ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select<epackVetaType, string>(VETA, o => string.Concat(o)), ", "),
                string.Concat(dat_gen),
                string.Concat(cas_gen),
                ver_nclp ?? "",
                ver_ds ?? "",
                uzivatel ?? "",
                cis_klic ?? "",
                e_vsid ?? "",
                e_vsname ?? "",
                e_vsverid ?? ""
            };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where<string>(parts, o => o != ""), ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_epackType" };

            obvaRel.Xsd.Node existing;
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }

            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = string.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = string.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });

            if (VETA != null)
            {
                int i = 0;
                foreach (obvaRel.Xsd.ITree child in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(VETA))
                {
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node { Name = "VETA", Label = "VETA", ValueObj = child, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }

            _n.ValueObj = this;
            return _n;
        }

        #endregion Methods - ToString / ToNode

        #endregion Methods

        #region Public attributes

        #region Public attributes - elements

        #region VETA
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        [System.Runtime.Serialization.DataMember(Name = "VETA")]
        [obvaRel.Util.Field(Label = "VETA", Optional = true, NodeUri = "_epackType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.ComponentModel.BindingList<epackVetaType> VETA
        {
            get
            {
                return this._VETA;
            }

            set
            {
                if (value != this._VETA)
                {
                    this._VETA = value;

                    if (value != null)
                    {
                        foreach (epackVetaType item in value)
                        {
                            item.__Parent = this;
                        }
                        this.VETA.ListChanged += (sender, e) =>
                        {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        #endregion VETA

        #region dat_gen
        [obvaRel.Util.Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_epackType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "dat_gen")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen
        {
            get
            {
                return this._dat_gen;
            }

            set
            {
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        #endregion dat_gen

        #region cas_gen
        [obvaRel.Util.Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_epackType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "cas_gen")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen
        {
            get
            {
                return this._cas_gen;
            }

            set
            {
                if (value != this._cas_gen)
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        #endregion cas_gen


        #endregion Public attributes - elements

        #region Public attributes - attributes

        #region ver_nclp
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_epackType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [System.Runtime.Serialization.DataMember(Name = "ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }

            set
            {
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        #endregion ver_nclp

        #region ver_ds
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_epackType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [System.Runtime.Serialization.DataMember(Name = "ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }

            set
            {
                if (value != this._ver_ds)
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        #endregion ver_ds

        #region uzivatel
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_epackType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [System.Runtime.Serialization.DataMember(Name = "uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }

            set
            {
                if (value != this._uzivatel)
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        #endregion uzivatel

        #region cis_klic
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_epackType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [System.Runtime.Serialization.DataMember(Name = "cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }

            set
            {
                if (value != this._cis_klic)
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        #endregion cis_klic

        #region e_vsid
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_epackType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        [System.Runtime.Serialization.DataMember(Name = "e_vsid")]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }

            set
            {
                if (value != this._e_vsid)
                {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        #endregion e_vsid

        #region e_vsname
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_epackType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        [System.Runtime.Serialization.DataMember(Name = "e_vsname")]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }

            set
            {
                if (value != this._e_vsname)
                {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        #endregion e_vsname

        #region e_vsverid
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_epackType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        [System.Runtime.Serialization.DataMember(Name = "e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }

            set
            {
                if (value != this._e_vsverid)
                {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        #endregion e_vsverid

        #endregion Public attributes - attributes

        #region Public attributes - Other (runtime)

        #region __Parent

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_epackType:__Parent")]
        public object __Parent { get; set; }

        #endregion __Parent
        #endregion Public attributes - Other (runtime)
        #endregion Public attributes

        #region ICloneable metody

        public _epackType CopyTo(_epackType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            if (VETA != null && System.Linq.Enumerable.Any(VETA))
                dest.VETA = obvaRel.Util.LinqUtil.ToBindingList<epackVetaType>(System.Linq.Enumerable.Select(this.VETA, o => o.CopyTo(ctx.GetInstance<epackVetaType>(o), ctx)));
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            return CopyTo(new _epackType(), new MappingContext());
        }

        public _epackType CopyToAtomic(_epackType dest)
        {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }

        #endregion ICloneable metody
    }
    #endregion COMPLEX TYPE: _epackType (ID: _epackType, XML element: _epack) --- Keywords: root
}
// <autogenerated />
