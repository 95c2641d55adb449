/*
 * Wraps request objects in SOAP envelopes, posts them as UTF-8 XML over HTTP with HttpWebRequest,
 * and turns the reply text back into a typed body or a SoapException. A call runs OnBeforeCall,
 * envelope building and serialization, request setup, OnBeforeRequest, then sending and reading.
 * The async path also validates the argument first and bounds the whole exchange with
 * TimeoutAfter. Replies with an HTTP error status still reach the parser through
 * WebException.Response, so a Fault in such a reply surfaces as SoapException. A CallContext, when
 * given, keeps the sent and received envelope text.
 */
namespace obvaRel.Xsd
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Xml;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using obvaRel.Util;
    using System.ComponentModel;

    public class WsdlPrototype : WsClientBase
    {
        /// <summary>
        /// When non-empty, GetRequest sends this as the SOAPAction HTTP header; null or empty
        /// leaves the header out.
        /// </summary>
        public string SOAPAction;

        public WsdlPrototype()
        {
            // Registers the assemblies holding the envelope and SOAP 1.2 fault types with
            // DeserializerMapper, which reply parsing in DeserializeEnvelope then relies on.
            DeserializerMapper.Register(typeof(http___schemas_xmlsoap_org_soap_envelope_.Fault).Assembly);
            DeserializerMapper.Register(typeof(http___schemas_xmlsoap_org_wsdl_soap12_.tFault).Assembly);
        }

        /// <summary>
        /// UTF8Encoding(false) writes no byte-order mark. The inner using disposes the writer
        /// before ToArray, so buffered XML is flushed into the stream before the bytes are taken.
        /// </summary>
        private byte[] Serialize(INativeSerializable obj)
        {
            using (var m = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(m, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    obj.SerializeAsElement(writer);
                }
                return m.ToArray();
            }
        }

        /// <summary> Throws exception if Envelope contains Fault </summary>
        public static T DeserializeEnvelope<T>(Stream s)
        {
            // Only the first element of Body.any is read; any further body elements are ignored.
            var res = http___schemas_xmlsoap_org_soap_envelope_.Envelope.Deserialize(s);

            if (res.Body.any == null || res.Body.any.Count == 0)
                throw new System.Exception("SOAP Envelope contains no body.");

            object resBody = res.Body.any[0];

            // soap fault?
            var fault = resBody as http___schemas_xmlsoap_org_soap_envelope_.Fault;
            if (fault != null)
                throw new SoapException(fault);

            // A body that is neither a Fault nor of type T makes this cast throw
            // InvalidCastException, which ReadResponse wraps in a SoapException.
            return (T)resBody;
        }

        /// <summary> Throws exception if Envelope contains Fault</summary>
        public static T DeserializeEnvelope<T>(string s)
        {
            // The text is encoded as UTF-8 before parsing, whatever encoding the XML declaration
            // names.
            return DeserializeEnvelope<T>(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// GetInputBytes calls this, so an override changes every outgoing envelope. The default
        /// body holds exactly one element, the request object.
        /// </summary>
        public virtual http___schemas_xmlsoap_org_soap_envelope_.Envelope GetEnvelope(INativeSerializable obj)
        {
            return new http___schemas_xmlsoap_org_soap_envelope_.Envelope
            {
                Body = new http___schemas_xmlsoap_org_soap_envelope_.Body
                {
                    any = new BindingList<object> { obj }
                }
            };
        }

        /// <summary>
        /// e is the WebException when the reply came with an HTTP error status, and null for a
        /// normal reply.
        /// </summary>
        private T ReadResponse<T>(System.Net.WebResponse response, CallContext ctx = null, System.Exception e = null)
        {
            using (var sr = new StreamReader(response.GetResponseStream()))
            {
                string output = sr.ReadToEnd();
                // The raw reply is stored before parsing, so ctx holds it even when parsing fails.
                if (ctx != null) ctx.OutputEnvelope = output;

                try
                {
                    return DeserializeEnvelope<T>(output);
                }
                catch (SoapException ex)
                {
                    // A Fault reply keeps its SoapException, with the HTTP response attached.
                    ex.Response = (System.Net.HttpWebResponse)response;
                    throw ex;
                }
                catch (Exception ex)
                {
                    // Any other parse failure is wrapped. The message is e.Message, a line break
                    // and the reply text when e is set, and empty otherwise. The original parse
                    // error goes in DeserializeException.
                    throw new SoapException(e == null ? "" : e.Message + "\r\n" + output, e)
                    {
                        DeserializeException = ex,
                        ReturnedText = output,
                        Response = (System.Net.HttpWebResponse)response
                    };
                }
            }
        }

        /// <summary> Throws exception if Envelope contains Fault </summary>
        private async Task<T> ReadResponseAsync<T>(System.Net.WebResponse response, CallContext ctx = null, System.Exception e = null)
        {
            using (var sr = new StreamReader(response.GetResponseStream()))
            {
                string output = await sr.ReadToEndAsync();
                if (ctx != null) ctx.OutputEnvelope = output;

                try
                {
                    return DeserializeEnvelope<T>(output);
                }
                catch (SoapException ex)
                {
                    ex.Response = (System.Net.HttpWebResponse)response;
                    throw ex;
                }
                catch (Exception ex)
                {
                    // Before wrapping, the unparsable reply is written to err.xml in the current
                    // working directory, overwriting any earlier file.
                    File.WriteAllText("err.xml", output);

                    throw new SoapException(e == null ? "" : e.Message + "\r\n" + output, e)
                    {
                        DeserializeException = ex,
                        ReturnedText = output,
                        Response = (System.Net.HttpWebResponse)response
                    };
                }
            }
        }

        /// <summary>
        /// The assignment below replaces the process-wide protocol setting with TLS 1.2 alone,
        /// which affects every later request in the process, not just this one.
        /// </summary>
        private System.Net.HttpWebRequest GetRequest()
        {
            // must be called
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            var r = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);

            // Certificates from the base-class list are copied onto each new request.
            r.ClientCertificates.AddRange(ClientCertificates.ToArray());
            r.Method = "POST";
            r.ContentType = "text/xml; charset=utf-8";
            if (!string.IsNullOrEmpty(SOAPAction))
                r.Headers["SOAPAction"] = this.SOAPAction;

            return r;
        }

        public virtual byte[] GetInputBytes(INativeSerializable args)
        {
            var env = GetEnvelope(args);
            byte[] input = Serialize(env);
            return input;
        }

        /// <summary>
        /// Synchronous call path. The body is fully written before GetResponse. InputEnvelope is
        /// recorded only after a successful send, so ctx lacks it if sending throws.
        /// </summary>
        protected Tout CallWS<Tout>(INativeSerializable args, CallContext ctx = null)
        {
            OnBeforeCall(args);
            byte[] input = GetInputBytes(args);

            var request = GetRequest();
            // The timeout is set on the request here, while CallWSAsync bounds its task instead.
            request.Timeout = Timeout_ms;
            if (ServerCertificateValidationCallback != null)
                request.ServerCertificateValidationCallback = ServerCertificateValidationCallback;

            OnBeforeRequest(request);

            // send request
            using (Stream s = request.GetRequestStream())
                s.Write(input, 0, input.Length);

            if (ctx != null) ctx.InputEnvelope = Encoding.UTF8.GetString(input);

            try
            {
                var response = (System.Net.HttpWebResponse)request.GetResponse();
                return ReadResponse<Tout>(response, ctx);
            }
            // WebException typically signals HTTP error, but we still want to process the output
            catch (System.Net.WebException ex)
            {
                // A WebException with no response, such as a connection failure, is rethrown
                // unchanged.
                if (ex.Response != null)
                    return ReadResponse<Tout>(ex.Response, ctx, ex);
                else
                    throw;
            }
            // other exceptions are covered in ReadResponse
        }

        /// <summary>
        /// Sends the prepared bytes and reads the reply. An HTTP error status with a body is parsed
        /// like a normal reply, so Faults still become SoapException.
        /// </summary>
        protected async Task<Tout> MakeHttpCall<Tout>(System.Net.HttpWebRequest httpRequest, byte[] inputBytes, CallContext ctx = null)
        {
            // send request
            using (Stream s = await httpRequest.GetRequestStreamAsync())
                await s.WriteAsync(inputBytes, 0, inputBytes.Length);

            if (ctx != null) ctx.InputEnvelope = Encoding.UTF8.GetString(inputBytes);

            // The WebException is captured and handled after the catch block ends, so the error
            // reply is awaited outside it.
            System.Net.WebException exception = null;
            try
            {
                var httpResponse = (System.Net.HttpWebResponse)await httpRequest.GetResponseAsync();
                return await ReadResponseAsync<Tout>(httpResponse, ctx);
            }
            // WebException typically signals HTTP error, but we still want to process the output
            catch (System.Net.WebException ex)
            {
                exception = ex;
            }
            if (exception != null)
            {
                if (exception.Response != null)
                    return await ReadResponseAsync<Tout>(exception.Response, ctx, exception);
                else
                    throw new SoapException(Url, exception);
            }
            throw new SoapException(null, null);
        }

        protected async Task<Tout> CallWSAsync<Tout>(INativeSerializable args, CallContext ctx = null)
        {
            OnBeforeCall(args);

            // Only arguments implementing IValidatable are checked; any violation throws
            // ValidationException before anything is serialized or sent.
            var validsrc = args as IValidatable;
            if (validsrc != null)
            {
                var violations = new ValidationContext();
                validsrc.Validate(violations, null, true, false, 0);

                if (violations.Violations.Count > 0)
                    throw new ValidationException(ViolationMessageMapper.MapVerbose(violations.Violations), violations);
            }

            
            byte[] input = this.GetInputBytes(args);
            var request = this.GetRequest();
            if (ServerCertificateValidationCallback != null)
                request.ServerCertificateValidationCallback = ServerCertificateValidationCallback;
            OnBeforeRequest(request);

            // compose and execute call
            Task<Tout> task = MakeHttpCall<Tout>(request, input, ctx);
            // request.Timeout is not set on this path; the time limit comes from TimeoutAfter with
            // Timeout_ms around the whole MakeHttpCall task.
            return await task.TimeoutAfter(this.Timeout_ms);
        }
    }

    /// <summary>
    /// Server-side base for services. By default Authorize does nothing, and both Call and
    /// CallAsync throw NotImplementedException unless overridden.
    /// </summary>
    public abstract class WsdlServiceBase
    {
        public virtual void Authorize(CallContext ctx)
        {
        }

        public virtual object Call(object input, CallContext ctx)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Alternative interface to Call. 
        /// You either override Call or override CallAsync.
        /// Usage of CallAsync is preferred. 
        /// </summary>
        public virtual async Task<object> CallAsync(object input, CallContext ctx)
        {
            throw new NotImplementedException();
        }
    }

    public enum CacheMode
    {
        NoCaching,
        ReadDirectWriteToCache,
        ReadFromCacheOnly,
        ReadFromCacheOrDirectWriteToCache
    }

    public interface IReportProgress
    {
        void ReportStarted();
        void ReportEnded();
    }
}
