/*
 * Defines the schema-bound expression node for a small calculator. Each ExpType holds a single
 * choice object whose Add, Mul or Number branch carries the value. The file handles XML
 * round-tripping through XmlReaderEx and XmlUtil, schema validation through ValidationContext, and
 * numeric evaluation. GetGrammar builds a recursive parser grammar whose evaluation handlers fill
 * in that choice object. Deserialize, Validate and Eval all read the choice branches in the same
 * Add, Mul, Number order.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using AST;
using Node = AST.Node;

namespace Calculator.http___test_org
{
    [FieldAttribute(NodeUri = "http://test.org:ExpType", XsdFile = "C:\\git\\ezprava\\AST\\xsd\\calc.xsd")]
    public class ExpType : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the choice. The constructor fills it, so it is non-null unless a
        /// caller assigns null.
        /// </summary>
        private __choiceType_0 ___choice_0;

        [FieldAttribute(Label = "_choice_0", Required = true, Optional = false, NodeUri = "http://test.org:ExpType:_choice_0")]
        public __choiceType_0 _choice_0
        {
            get { return ___choice_0; }
            set
            {
                // Compares references, so assigning the instance already held raises no
                // PropertyChanged event.
                if (!ReferenceEquals(value, ___choice_0))
                {
                    ___choice_0 = value;
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }

        /// <summary>
        /// Deep-copies the choice into a fresh __choiceType_0 and returns dest for chaining. If
        /// this object's choice is null, dest keeps the choice its own constructor created.
        /// </summary>
        public ExpType CopyTo(ExpType dest)
        {
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(new __choiceType_0());
            return dest;
        }

        public override string ToString()
        {
            // string.Concat turns a null choice, or a choice whose ToString returns null, into "".
            // The filter then drops it, so an empty expression prints as "".
            string[] parts = new string[] { string.Concat(_choice_0) };
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        public ExpType()
        {
            _choice_0 = new __choiceType_0();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the choice's content through the opaque writer; no wrapping element for
        /// ExpType itself is written here.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Expects the reader on the ExpType element. On success it leaves the reader on the node
        /// after that element's end tag, or after the element itself if it is empty.
        /// </summary>
        public static ExpType Deserialize(XmlReaderEx xr)
        {
            // Only the first attribute is examined. It may be a namespace declaration or a
            // schema-instance attribute; any other first attribute throws.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    throw new UnexpectedAttributeException(xr);
            }
            ExpType result = new ExpType();
            // Returns from the attribute axis to the element so that IsEmptyElement and Read act
            // on the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                xr.Read();
                // Parsing-start notification is raised in both branches, so ObjectParsingEnd below
                // always has a matching start.
                xr.ObjectParsingStart(result);
                // A missing or unrecognised child leaves the choice the constructor made. The
                // check that follows then throws unless the reader has already reached the end
                // tag.
                if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://test.org")) result._choice_0 = __choiceType_0.Deserialize(xr);
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            }
            else xr.ObjectParsingStart(result);
            xr.ObjectParsingEnd(result);
            // Consumes the end tag, or the empty element, so the caller's reader is positioned
            // past this object.
            xr.Read();
            return result;
        }

        public static ExpType Deserialize(Stream sr)
        {
            // Whitespace and comments are skipped, which lets the child checks see elements
            // directly. DTDs are ignored and no external resolver is used.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore
            };
            using (XmlReaderEx reader = XmlReaderEx.Create(sr, settings, null))
            {
                // Moves to the root element, past any XML declaration.
                reader.MoveToContent();
                ExpType result = null;
                try
                {
                    result = Deserialize(reader);
                }
                catch (Exception e)
                {
                    // Any failure during parsing is rethrown through ParsingException.ReThrow
                    // together with the reader.
                    throw ParsingException.ReThrow(e, reader);
                }
                // Content left after the root element is treated as an error rather than silently
                // ignored.
                if (!reader.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", reader);
                return result;
            }
        }

        public static ExpType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before being parsed as a stream.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ExpType DeserializeFromFile(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Reads the whole file into memory asynchronously, then rewinds and parses synchronously.
        /// Parsing itself does not await.
        /// </summary>
        public static async Task<ExpType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0L;
                    return Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matching is exact and case-sensitive on namespace and local name, and only element
            // nodes qualify.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://test.org}Exp";
            Validate_choice_0(ctx, path);
            // With calledFromDerived false, the before-hook and the final ctx.Validate bracket the
            // child validation. A derived caller passing true suppresses both.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
            {
                // Index 0 makes the choice append "[1]" to the element names it reports.
                _choice_0.Validate(ctx, path, true, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://test.org}_choice_0", "Required", null, null, null));
        }

        public double Eval()
        {
            // Branches are checked in priority order Add, Mul, Number, and the first one set
            // determines the value. A choice with none of them set throws.
            if (_choice_0.Add != null) return _choice_0.Add.Eval();
            else if (_choice_0.Mul != null) return _choice_0.Mul.Eval();
            else if (_choice_0.Number.HasValue) return _choice_0.Number.Value;
            else throw new Exception("Empty expression");
        }

        /// <summary>
        /// Builds a recursive grammar. The Or node exp is created first, with its alternatives
        /// attached at the end, so that the lhs, rhs and inner quantifiers can refer back to exp.
        /// </summary>
        public static Node GetGrammar()
        {
            Or exp = new Or
            {
                Name = "exp",
                EvalHandler = n =>
                {
                    ExpType result = new ExpType();
                    // The Or node's single matched alternative is evaluated with the new choice as
                    // context. Its handler then sets Add, Mul or Number on that choice.
                    n.Nodes.Single().Eval(result._choice_0);
                    return result;
                },
                Cost = 1d
            };
            // Matches either digits with a dot or comma followed by at least one digit, or a run
            // of digits. The matched text is then converted with double.Parse.
            Literal doubleLiteral = new Literal("(\\d*[\\.,]\\d+)|\\d+", null)
            {
                Name = "@double",
                EvalHandler = n => double.Parse(n.Value)
            };

            Quantifier number = new Quantifier(new Node[] { doubleLiteral })
            {
                Name = "number",
                EvalHandlerWithCtx = (n, ctx) => ctx.Number = n.Single().Eval(),
                Cost = 16d,
                Min = 1,
                Max = 1
            };
            Quantifier mulRhs = new Quantifier(new Node[] { exp })
            {
                Name = "rhs",
                EvalHandlerWithCtx = (n, ctx) => ctx.Rhs = n.Single().Eval(),
                Cost = 15d,
                Min = 1,
                Max = 1
            };
            Quantifier mulLhs = new Quantifier(new Node[] { exp })
            {
                Name = "lhs",
                EvalHandlerWithCtx = (n, ctx) => ctx.Lhs = n.Single().Eval(),
                Cost = 13d,
                Min = 1,
                Max = 1
            };
            // A product is an exp, a literal "*" and another exp. Its lhs and rhs quantifiers
            // write into the MulType passed as context by EvalChildrenWithCtx.
            And mulAnd = new And(new Node[] { mulLhs, new Literal("\\*", null), mulRhs })
            {
                Name = "mul",
                EvalHandler = n => n.EvalChildrenWithCtx(new MulType()),
                Cost = 12d
            };
            Quantifier mul = new Quantifier(new Node[] { mulAnd })
            {
                Name = "mul",
                EvalHandlerWithCtx = (n, ctx) => ctx.Mul = n.Single().Eval(),
                Cost = 11d,
                Min = 1,
                Max = 1
            };
            Quantifier addRhs = new Quantifier(new Node[] { exp })
            {
                Name = "rhs",
                EvalHandlerWithCtx = (n, ctx) => ctx.Rhs = n.Single().Eval(),
                Cost = 10d,
                Min = 1,
                Max = 1
            };
            Quantifier addLhs = new Quantifier(new Node[] { exp })
            {
                Name = "lhs",
                EvalHandlerWithCtx = (n, ctx) => ctx.Lhs = n.Single().Eval(),
                Cost = 8d,
                Min = 1,
                Max = 1
            };
            // Same shape as the product, with "+" and an AddType context filled by addLhs and
            // addRhs.
            And addAnd = new And(new Node[] { addLhs, new Literal("\\+", null), addRhs })
            {
                Name = "add",
                EvalHandler = n => n.EvalChildrenWithCtx(new AddType()),
                Cost = 7d
            };
            Quantifier add = new Quantifier(new Node[] { addAnd })
            {
                Name = "add",
                EvalHandlerWithCtx = (n, ctx) => ctx.Add = n.Single().Eval(),
                Cost = 6d,
                Min = 1,
                Max = 1
            };
            // Wraps exp for the parenthesised alternative. No evaluation handler is set on it
            // here.
            Quantifier inner = new Quantifier(new Node[] { exp })
            {
                Name = "exp",
                Cost = 4d,
                Min = 1,
                Max = 1
            };

            // The alternatives are added in the order parenthesised, add, mul, number.
            List<Node> alternatives = new List<Node>();
            alternatives.Add(new And(new Node[] { new Literal("\\(", null), inner, new Literal("\\)", null) }) { Cost = 2d });
            alternatives.Add(add);
            alternatives.Add(mul);
            alternatives.Add(number);
            exp.Nodes = alternatives;

            // The root requires a full exp followed by a "$" literal.
            return new And(new Node[] { exp, new Literal("$", null) });
        }

        [FieldAttribute(NodeUri = "http://test.org:ExpType:_choice_0")]
        public class __choiceType_0 : INativeSerializable, IValidatable, INotifyPropertyChanged
        {
            /// <summary>
            /// Three branch fields; Deserialize, Validate, Eval and ToString treat the first
            /// non-empty one in Add, Mul, Number order as the value.
            /// </summary>
            private AddType __Add;
            private MulType __Mul;
            private double? __Number;

            [FieldAttribute(Label = "Add", Optional = false, NodeUri = "http://test.org:ExpType:_choice_0:Add")]
            public AddType Add
            {
                get { return __Add; }
                set
                {
                    if (!ReferenceEquals(value, __Add))
                    {
                        __Add = value;
                        NotifyPropertyChanged("Add");
                    }
                }
            }

            [FieldAttribute(Label = "Mul", Optional = false, NodeUri = "http://test.org:ExpType:_choice_0:Mul")]
            public MulType Mul
            {
                get { return __Mul; }
                set
                {
                    if (!ReferenceEquals(value, __Mul))
                    {
                        __Mul = value;
                        NotifyPropertyChanged("Mul");
                    }
                }
            }

            [FieldAttribute(Label = "Number", Optional = false, NodeUri = "http://test.org:ExpType:_choice_0:Number")]
            public double? Number
            {
                get { return __Number; }
                set
                {
                    // Uses nullable value inequality, so assigning an equal number, or null when
                    // it is already null, raises no event.
                    if (value != __Number)
                    {
                        __Number = value;
                        NotifyPropertyChanged("Number");
                    }
                }
            }

            public __choiceType_0 CopyTo(__choiceType_0 dest)
            {
                if (Add != null) dest.Add = Add.CopyTo(new AddType());
                if (Mul != null) dest.Mul = Mul.CopyTo(new MulType());
                // Number is copied unconditionally, so a null Number here clears dest's Number.
                dest.Number = Number;
                return dest;
            }

            public override string ToString()
            {
                // Returns null when no branch is set. ExpType.ToString depends on this to drop the
                // part.
                if (Add != null) return Add.ToString();
                else if (Mul != null) return Mul.ToString();
                else if (Number.HasValue) return Number.ToString();
                else return null;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(XmlWriter xw)
            {
                // All three branches are handed to the writers; the XmlUtil calls are passed null
                // for branches that are not set.
                XmlUtil.WriteSerializableElement(xw, Add, "Add", "http://test.org");
                XmlUtil.WriteSerializableElement(xw, Mul, "Mul", "http://test.org");
                XmlUtil.WriteElement(xw, Number, "Number", "http://test.org");
            }

            public virtual void SerializeAsElement(XmlWriter xw)
            {
                throw new Exception();
            }

            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                // Tries the branches in order and stops at the first that deserialises.
                __choiceType_0 result = new __choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(result);
                if (AddType.CanDeserialize(xr, "Add", "http://test.org")) result.Add = AddType.Deserialize(xr);
                // The early returns skip ObjectParsingEnd, which only runs on the Number path or
                // when nothing matched.
                if (result.Add != null) return result;
                if (MulType.CanDeserialize(xr, "Mul", "http://test.org")) result.Mul = MulType.Deserialize(xr);
                if (result.Mul != null) return result;
                // Unlike the Add and Mul checks, the Number element is matched with
                // case-insensitive namespace and name.
                if (string.Equals(xr.NamespaceURI, "http://test.org", StringComparison.OrdinalIgnoreCase)
                    && string.Equals(xr.LocalName, "Number", StringComparison.OrdinalIgnoreCase)
                    && xr.NodeType == XmlNodeType.Element)
                    result.Number = XmlConvert.ToDouble(xr.ReadElementContentAsString("Number", "http://test.org"));
                xr.ObjectParsingEnd(result);
                return result;
            }

            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                // The localName and ns arguments are not used; the result depends only on whether
                // the reader is at an Add, Mul or Number element.
                return AddType.CanDeserialize(xr, "Add", "http://test.org")
                    || MulType.CanDeserialize(xr, "Mul", "http://test.org")
                    || string.Equals(xr.NamespaceURI, "http://test.org", StringComparison.OrdinalIgnoreCase)
                       && string.Equals(xr.LocalName, "Number", StringComparison.OrdinalIgnoreCase)
                       && xr.NodeType == XmlNodeType.Element;
            }

            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                string prefix = path == null ? "" : path + "/";
                // The index is converted to a one-based suffix, so 0 gives "[1]". checked turns an
                // int.MaxValue index into an OverflowException, and a null index gives no suffix.
                string suffix = index.HasValue ? "[" + checked(index + 1) + "]" : "";
                if (Add != null)
                {
                    Add.Validate(ctx, prefix + "Q{http://test.org}Add" + suffix, false, false, 0);
                }
                else if (Mul != null)
                {
                    Mul.Validate(ctx, prefix + "Q{http://test.org}Mul" + suffix, false, false, 0);
                }
                else if (!Number.HasValue)
                {
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
                }
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validates Add without the index suffix that Validate adds; it does nothing when Add
            /// is null.
            /// </summary>
            public void ValidateAdd(ValidationContext ctx, string path = null)
            {
                if (Add != null)
                {
                    Add.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://test.org}Add", false, false, 0);
                }
            }

            public void ValidateMul(ValidationContext ctx, string path = null)
            {
                if (Mul != null)
                {
                    Mul.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://test.org}Mul", false, false, 0);
                }
            }

            public void ValidateNumber(ValidationContext ctx, string path = null)
            {
            }

            public __choiceType_0()
            {
            }
        }
    }
}
