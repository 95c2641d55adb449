/*
 * Exposes one SOAP operation, process, to a GUI host through the SoapGuiService and
 * SoapGuiOperation contract. The host gets the operation either from the Operations array filled
 * by the constructor or by name from GetOperationByName, and each of these creates a new process
 * instance. A process instance holds a typed request and a typed response. They are filled by
 * deserializing plain or envelope XML, through bound user controls, or, for the response, by
 * calling the service. The untyped Input and Output properties wrap the same two objects, so a
 * value set through either view is seen by both.
 */
namespace CYDEVEX
{
    using System.IO;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Wsdl;
    using obvaRel.Xsd;
    using ClassInput = CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistencePZSB2B;
    using ClassOutput = CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistencePZSB2BOdpoved;

    public class GuiProxy : obvaRel.Xsd.SoapGuiService
    {

        /// <summary>
        /// Returns Operation by its <code>name</code>.
        /// </summary>
        /// <param name="name"></param>
        /// <returns>an instance of <code>SoapGuiOperation</code></returns>
        public static obvaRel.Xsd.SoapGuiOperation GetOperationByName(string name)
        {
            /*
			*
			* name = operationName	operation.Name
			* === === === === === === === ===
			* #1	Request			process
			*
			*/

            switch (name)
            {
                // The match is exact and case-sensitive; any other name, including null, falls to
                // default and yields null, so callers must check the result.
                case nameof(process): return new process();

                default: return null;
            }
        }

        public GuiProxy()
        {
            // This instance is separate from any returned by GetOperationByName, so state set on
            // one is not seen by the other.
            this.Operations = new SoapGuiOperation[] { new process() };
        }

        /// <summary>
        /// process
        /// </summary>
        public class process : SoapGuiOperation
        {

            /// <summary>
            /// Optional service instance; when null, _Call and _CallAsync create a new
            /// RegistracePojistencePZSB2B on every call, while GetXmlBeforeCall always creates its
            /// own whatever this holds.
            /// </summary>
            public RegistracePojistencePZSB2B Ws { get; set; }

            public process()
            {
                this.Name = nameof(process);
                // Starting with an empty request gives Input and GetBoundUserControlInput an
                // object before anything is deserialized; OutputTyped stays null until a call or
                // an output deserialization.
                this.InputTyped = new ClassInput();
            }

            #region Call

            public override byte[] GetXmlBeforeCall()
            {
                RegistracePojistencePZSB2B ws = new RegistracePojistencePZSB2B();
                // OnBeforeCall receives the request before GetInputBytes serializes it, so
                // anything it changes on InputTyped appears in the returned bytes.
                ws.OnBeforeCall(this.InputTyped);
                return ws.GetInputBytes(this.InputTyped);
            }

            public override async Task _CallAsync()
            {
                Trace.WriteLine("Calling process");

                var ws = this.Ws ?? new RegistracePojistencePZSB2B();
                // OutputTyped is replaced only when the await completes; if the call throws, the
                // previous response stays and the closing trace line is skipped.
                this.OutputTyped = await ws.processAsync(this.InputTyped, this.Ctx);

                Trace.WriteLine("Call finished: process");
            }

            public override void _Call()
            {
                Trace.WriteLine("Calling process");

                var ws = this.Ws ?? new RegistracePojistencePZSB2B();
                // Blocking twin of _CallAsync; this.Ctx is passed as it is and may be null, since
                // other members here check it before use.
                this.OutputTyped = ws.process(this.InputTyped, this.Ctx);

                Trace.WriteLine("Call finished: process");
            }

            #endregion

            public override IValidatable Input 
            { 
                get { return this.InputTyped; }
                // A value of another type throws InvalidCastException; null passes the cast and
                // clears the request.
                set { this.InputTyped = (ClassInput) value; }
            }

            public override IValidatable Output 
            {
                get { return this.OutputTyped; }
                // Same cast rule as Input, applied to the response type.
                set { this.OutputTyped = (ClassOutput) value; }
            }

            public ClassInput InputTyped { get; set; }
            public ClassOutput OutputTyped { get; set; }

            #region Gui

            public override UserControl GetBoundUserControlInput()
            {
                // A new control is built on each call and bound to whatever InputTyped holds at
                // that moment.
                var uc = new UserControlRegistracePojistenceTyp();
                uc.Bind(this.InputTyped);
                return uc;
            }

            public override UserControl GetBoundUserControlOutput()
            {
                var uc = new UserControlRegistracePojistenceResponse();
                // OutputTyped is null until a call or an output deserialization has run, so before
                // that the control is bound to null.
                uc.Bind(this.OutputTyped);
                return uc;
            }

            #endregion

            #region Deserialize

            public override async Task<IValidatable> DeserializeInputAsync(Stream stream)
            {
                if (stream == null)
                {
                    // A null stream clears the request through the Input setter and returns null
                    // instead of throwing.
                    this.Input = null;
                    return null;
                }


                // There is no await here, so this runs synchronously and returns an already
                // completed task; the assignment both stores and returns the parsed request.
                return this.InputTyped = ClassInput.Deserialize(stream);
            }

            public override IValidatable DeserializeInput(Stream stream)
            {
                if (stream == null)
                {
                    this.Input = null;
                    return null;
                }


                return this.InputTyped = ClassInput.Deserialize(stream);
            }

            public override async Task<IValidatable> DeserializeOutputAsync(Stream stream)
            {
                if (stream == null)
                    return this.Output = null;


                return this.OutputTyped = ClassOutput.Deserialize(stream);
            }

            public override IValidatable DeserializeOutput(Stream stream)
            {
                if (stream == null)
                    return this.Output = null;


                return this.OutputTyped = ClassOutput.Deserialize(stream);
            }

            #region envelope

            public override async Task<IValidatable> DeserializeEnvelopeInputAsync(Stream stream)
            {
                if (stream == null)
                {
                    this.Input = null;
                    return null;
                }


                // Disposing the StreamReader also disposes the caller's stream, so that stream
                // cannot be reused after this method.
                using (StreamReader sr = new StreamReader(stream))
                {
                    var xml =  await sr.ReadToEndAsync(); ;
                    // The raw envelope text is kept on Ctx before parsing, so it is stored even if
                    // DeserializeEnvelope then throws; without a Ctx the text is only parsed.
                    if (this.Ctx != null) this.Ctx.InputEnvelope = xml;
                    return this.InputTyped = WsdlPrototype.DeserializeEnvelope<ClassInput>(xml);
                }
            }

            public override async Task<IValidatable> DeserializeEnvelopeOutputAsync(Stream stream)
            {
                if (stream == null)
                    return this.Output = null;


                using (StreamReader sr = new StreamReader(stream))
                {
                    var xml =  await sr.ReadToEndAsync(); ;
                    // Same as the input envelope path, but the text goes to Ctx.OutputEnvelope and
                    // is parsed as the response type.
                    if (this.Ctx != null) this.Ctx.OutputEnvelope = xml;
                    return this.OutputTyped = WsdlPrototype.DeserializeEnvelope<ClassOutput>(xml);
                }
            }

            public override IValidatable DeserializeEnvelopeInput(Stream stream)
            {
                if (stream == null)
                {
                    this.Input = null;
                    return null;
                }


                using (StreamReader sr = new StreamReader(stream))
                {
                    // Synchronous twin of DeserializeEnvelopeInputAsync, with the same stream
                    // disposal and Ctx handling.
                    var xml = sr.ReadToEnd();
                    if (this.Ctx != null) this.Ctx.InputEnvelope = xml;
                    return this.InputTyped = WsdlPrototype.DeserializeEnvelope<ClassInput>(xml);
                }
            }

            public override IValidatable DeserializeEnvelopeOutput(Stream stream)
            {
                if (stream == null)
                    return this.Output = null;


                using (StreamReader sr = new StreamReader(stream))
                {
                    var xml = sr.ReadToEnd();
                    // Synchronous twin of DeserializeEnvelopeOutputAsync; the response text is
                    // stored on Ctx before it is parsed.
                    if (this.Ctx != null) this.Ctx.OutputEnvelope = xml;
                    return this.OutputTyped = WsdlPrototype.DeserializeEnvelope<ClassOutput>(xml);
                }
            }

            #endregion

            #endregion

        }

    }
}
