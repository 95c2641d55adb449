/*
 * Calls JSON web services over HttpWebRequest and turns replies into typed results or a
 * SoapException. CallWS and CallWSAsync fill a path template from the argument object and build a
 * request against the base Url with client certificates. For POST they send the arguments as UTF-8
 * JSON. The synchronous path reads replies through ReadResponse; the asynchronous path goes
 * through MakeHttpCall and ReadResponseAsync, which also recognize two JSON error shapes and raw
 * binary replies. A CallContext, when given, receives the sent and received text, and the static
 * constructor registers Date conversion with fastJSON.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using fastJSON;

namespace obvaRel.Xsd
{
    public class JsonWsBase : WsClientBase
    {
        /// <summary>
        /// Date values travel as their ToString text and are read back with Date.Parse, so the two
        /// must round-trip for a Date member to survive a call.
        /// </summary>
        static Reflection.Serialize serializeDate = date => date.ToString();
        static Reflection.Deserialize deserializeDate = s => Date.Parse(s);

        /// <summary>
        /// ServicePointManager.Expect100Continue is process-wide, so this setting affects every
        /// HttpWebRequest in the process, not only these clients.
        /// </summary>
        static void RegisterCustomTypes()
        {
            ServicePointManager.Expect100Continue = false;
            JSON.RegisterCustomType(typeof (Date), serializeDate, deserializeDate);
        }

        /// <summary>
        /// Null members are left out, so an unset optional field is absent from the body rather
        /// than sent as null. The full JSON text is traced before encoding, and the method is
        /// virtual so a subclass can shape the body differently.
        /// </summary>
        public virtual byte[] GetInputBytes(INativeSerializable args)
        {
            var json = JSON.ToJSON(args, new JSONParameters
                                         {
                                             EnableAnonymousTypes = true,
                                             SerializeNullValues = false
                                         });
            Trace.WriteLine("INPUT: " + json);
            var bytes = Encoding.UTF8.GetBytes(json);
            return bytes;
        }

        HttpWebRequest GetRequestByPath(string verb, string path)
        {
            var url = new Uri(new Uri(Url), path);
            // Limits the process-wide protocol setting to TLS 1.2, and does so again each time a
            // request is built.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var req = (HttpWebRequest) WebRequest.Create(url);
            // Every certificate in ClientCertificates is offered for TLS client authentication.
            req.ClientCertificates.AddRange(ClientCertificates.ToArray());
            req.Method = verb;
            req.ContentType = "application/json; charset=utf-8";
            // With keep-alive off, each call opens its own connection.
            req.KeepAlive = false;
            return req;
        }

        /// <summary>
        /// Null or empty text gives default(T) without parsing, so an empty body yields null for
        /// reference types.
        /// </summary>
        T DeserializeJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
                return default(T);

            // fastJSON is given an object at the top level. For that, a bare array such as [1,2]
            // becomes {"Items":[1,2]} and a bare string "x" becomes {"Item":"x"}, so the value
            // only lands in T through a member of that name.
            if (json.StartsWith("[") && json.EndsWith("]"))
                json = @"{""Items"":" + json + "}";
            else if (json.StartsWith("\"") && json.EndsWith("\""))
                json = @"{""Item"":" + json + "}";

            var jsonObj = JSON.ToObject<T>(json);
            return jsonObj;
        }

        /// <summary>
        /// Used to probe a body against an error shape: any parse failure is traced and turned into
        /// default(T), so a body that does not fit simply yields null.
        /// </summary>
        T DeserializeJsonSafe<T>(string json)
        {
            try
            {
                return DeserializeJson<T>(json);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            return default(T);
        }

        /// <summary>
        /// First error shape, {"errors":[{"fieldName":...,"message":...}]}. ReadResponseAsync turns
        /// each entry into a line "fieldName message".
        /// </summary>
        class ErrorResponse
        {
            public Error[] errors;

            public class Error
            {
                public string fieldName;
                public string message;
            }
        }

        /// <summary>
        /// Second error shape, with status, title and a map from field name to messages. ToString
        /// gives "status - title", for example "400 - Bad Request".
        /// </summary>
        class ErrorResponse2
        {
            public string type;
            public string title;
            public string status;
            public string traceId;
            public Dictionary<string, string[]> errors;

            public override string ToString()
            {
                return status + " - " + title;
            }
        }

        /// <summary>
        /// Synchronous counterpart of ReadResponseAsync; it does not recognize server error shapes.
        /// An HTTP error reply (a WebException given) and a parse failure throw a SoapException; for
        /// an error reply the message carries the body text.
        /// </summary>
        T ReadResponse<T>(WebResponse response, CallContext ctx = null, Exception e = null)
        {
            // The body is read to its end as text whatever the status, so it serves both as the
            // success result and as part of the error message.
            using var streamReader = new StreamReader(response.GetResponseStream());
            var s = streamReader.ReadToEnd();
            if (ctx != null)
                ctx.OutputEnvelope = s;

            try
            {
                // Rethrowing the given WebException inside the try sends it to the general catch
                // below, which wraps it with the body appended.
                if (e != null)
                    throw e;
                return DeserializeJson<T>(s);
            }
            catch (SoapException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // For a parse failure the message is the parser's message. For an HTTP error it is
                // the WebException message, a CRLF and the body, and DeserializeException then
                // holds the WebException itself.
                throw new SoapException(e == null ? ex.Message : e.Message + "\r\n" + s, e)
                      {
                          DeserializeException = ex,
                          ReturnedText = s
                      };
            }
        }

        /// <summary>
        /// When e is given, the reply is the body of an HTTP error. Steps run in order: raw-binary
        /// shortcut, text read, error-shape probes, the NotFound/empty check, then normal parsing.
        /// Any failure other than a SoapException is wrapped with the WebException message, or an
        /// empty one, plus the text read so far.
        /// </summary>
        async Task<T> ReadResponseAsync<T>(
            WebResponse response, CallContext ctx = null, Exception e = null)
        {
            // Message selector, assigned on first use through ??=.
            Func<ErrorResponse.Error, string> msg = null;
            string s = null;
            var responseStream = response.GetResponseStream();
            try
            {
                try
                {
                    // The cast assumes an HTTP response; any other WebResponse type throws
                    // InvalidCastException, which the outer catch wraps.
                    var statusCode = ((HttpWebResponse) response).StatusCode;

                    // HACK: speciální vrácení binárních dat (reflection v C# neumí generické resp. statické inicializátory)
                    var responseType = typeof (T);
                    // The type is matched by name only, so any type named RawData qualifies. It is
                    // built through its parameterless constructor and its Bytes property gets the
                    // whole body. A RawData call with a non-OK status falls through to the text
                    // path below.
                    if (responseType.Name == "RawData") // T == RawData<Bytes>
                    {
                        if (statusCode == HttpStatusCode.OK)
                        {
                            // vrácení binárních dat
                            var resp = Activator.CreateInstance(responseType);
                            // resp.Bytes = <data>
                            var prop = responseType.GetProperty("Bytes");
                            using var ms = new MemoryStream();
                            // Copies the body in 4096-byte chunks until Read returns 0.
                            var buffer = new byte[4096];
                            int read;
                            while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                                ms.Write(buffer, 0, read);
                            prop.SetValue(resp, ms.ToArray());
                            return (T) resp;
                        }
                    }

                    using var streamReader = new StreamReader(responseStream);
                    s = await streamReader.ReadToEndAsync();
                    if (ctx != null)
                        ctx.OutputEnvelope = s;

                    // The trace shows the body cut by TrimLength with 2000 as the limit.
                    Trace.WriteLine($"OUTPUT ({statusCode}): {(s ?? "").TrimLength(2000)}");
                    // Every reply body is probed against both error shapes before the real type; a
                    // successful reply that happens to carry an errors array is reported as a
                    // fault, while the status shape is only taken as a fault on error replies.
                    var errorResponse = DeserializeJsonSafe<ErrorResponse>(s);
                    var errorResponse2 = DeserializeJsonSafe<ErrorResponse2>(s);
                    if (errorResponse != null && errorResponse.errors != null) // REST msg-err
                        throw new SoapException(
                            errorResponse.errors.Select(msg ??= o => o.fieldName + " " + o.message).Join("\r\n"),
                            null);
                    // The status shape becomes a SOAP-style Fault: faultcode from status,
                    // faultstring from title, and the parsed object kept in detail. Each field
                    // error is appended on its own line as "Field: msg1; msg2".
                    if (e != null && errorResponse2 != null && errorResponse2.status != null) // .NET msg-err
                    {
                        var detail = new http___schemas_xmlsoap_org_soap_envelope_.detail();
                        detail.any.Add(errorResponse2);
                        var fault = new http___schemas_xmlsoap_org_soap_envelope_.Fault
                                    {
                                        faultcode = errorResponse2.status,
                                        faultstring = errorResponse2.title,
                                        detail = detail
                                    };
                        if (errorResponse2.errors != null)
                            foreach (var kv in errorResponse2.errors)
                                fault.faultstring += "\r\n" + kv.Key + ": " + kv.Value.Join("; ");
                        throw new SoapException(fault);
                    }

                    // A NotFound body, or an empty error body, that matched neither error shape
                    // rethrows the original WebException, which the outer catch wraps in a
                    // SoapException; if e is null, throwing it raises a NullReferenceException
                    // that is wrapped the same way.
                    if (statusCode == HttpStatusCode.NotFound || (e != null && string.IsNullOrEmpty(s)))
                        throw e;

                    return DeserializeJson<T>(s); // standardní odpověď
                }
                catch (SoapException ex)
                {
                    throw ex;
                }
                catch (Exception ex)
                {
                    throw new SoapException(e == null ? "" : e.Message, e)
                          {
                              DeserializeException = ex,
                              ReturnedText = s
                          };
                }
            }
            finally
            {
                // The response stream is closed here on every exit, including the RawData return
                // and every throw.
                responseStream?.Dispose();
            }
        }

        /// <summary>
        /// Fills the path template from the argument object through MapTemplate, with its flag
        /// passed as false.
        /// </summary>
        string MapArgs(string template, object obj)
        {
            var url = template.MapTemplate(obj, false);
            return url;
        }

        /// <summary>
        /// Unlike CallWSAsync, this path runs no validation and relies on the request's own
        /// Timeout. OnBeforeRequest sees the request before any POST body is written, because
        /// opening the request stream fixes the headers.
        /// </summary>
        protected Tout CallWS<Tout>(
            INativeSerializable args, string verb, string pathTemplate, CallContext ctx = null)
        {
            OnBeforeCall(args);
            var path = MapArgs(pathTemplate, args);
            Trace.WriteLine($"CallWS: {Url}{path}");

            var httpRequest = GetRequestByPath(verb, path);
            httpRequest.Timeout = Timeout_ms;
            OnBeforeRequest(httpRequest);

            if (verb == "POST")
            {
                var inputBytes = GetInputBytes(args);
                using (var requestStream = httpRequest.GetRequestStream())
                {
                    requestStream.Write(inputBytes, 0, inputBytes.Length);
                }

                // The input text is recorded only after the write succeeds, so a failure while
                // sending leaves InputEnvelope unset.
                if (ctx != null)
                    ctx.InputEnvelope = Encoding.UTF8.GetString(inputBytes);
            }

            try
            {
                var httpResponse = (HttpWebResponse) httpRequest.GetResponse();
                return ReadResponse<Tout>(httpResponse, ctx);
            }
            catch (WebException ex)
            {
                Trace.WriteLine("CallWS exception: " + ex);
                // An HTTP error with a body becomes a SoapException with that body; without a
                // response, for example a timeout or DNS failure, the WebException is rethrown as is.
                if (ex.Response != null)
                {
                    var o = ReadResponse<Tout>(ex.Response, ctx, e: ex);
                    Trace.WriteLine("CallWS exception: " + ctx?.OutputEnvelope);
                    return o;
                }

                throw;
            }
        }

        /// <summary>
        /// Arguments that implement IValidatable are checked first, and any violation throws
        /// ValidationException before a request is built. The body is serialized here but sent in
        /// MakeHttpCall, and the whole call, sending included, is bounded by TimeoutAfter with
        /// Timeout_ms.
        /// </summary>
        protected async Task<Tout> CallWSAsync<Tout>(
            INativeSerializable args, string verb, string pathTemplate, CallContext ctx = null)
        {
            OnBeforeCall(args);
            if (args is IValidatable v)
            {
                var c = new ValidationContext();
                v.Validate(c, null, true, false, 0);
                if (c.Violations.Count > 0)
                    throw new ValidationException(ViolationMessageMapper.MapVerbose(c.Violations), c);
            }
            var path = MapArgs(pathTemplate, args);
            Trace.WriteLine($"CallWSAsync: {Url}{path}");

            var httpRequest = GetRequestByPath(verb, path);
            OnBeforeRequest(httpRequest);

            byte[] inputBytes = null;
            if (verb == "POST")
                inputBytes = GetInputBytes(args);

            var httpCallTask = MakeHttpCall<Tout>(httpRequest, inputBytes, ctx);
            var tOut = await httpCallTask.TimeoutAfter(Timeout_ms);
            return tOut;
        }

        /// <summary>
        /// Sends the optional body and awaits the reply. An HTTP error that has a response is read
        /// like a normal reply, with the exception passed along so ReadResponseAsync treats it as
        /// an error body. Without a response, the request URI becomes the message of a
        /// SoapException wrapping the WebException.
        /// </summary>
        protected async Task<Tout> MakeHttpCall<Tout>(
            HttpWebRequest httpRequest, byte[] inputBytes, CallContext ctx = null)
        {
            if (inputBytes != null)
            {
                Stream requestStream;
                using (requestStream = await httpRequest.GetRequestStreamAsync())
                {
                    await requestStream.WriteAsync(inputBytes, offset: 0, count: inputBytes.Length);
                }

                if (ctx != null)
                    ctx.InputEnvelope = Encoding.UTF8.GetString(inputBytes);
            }

            WebException ex = null;
            try
            {
                var wrResponse = await httpRequest.GetResponseAsync();
                var httpResponse = (HttpWebResponse) wrResponse;
                var response = await ReadResponseAsync<Tout>(httpResponse, ctx);
                return response;
            }
            catch (WebException _ex)
            {
                ex = _ex;
            }

            if (ex != null)
            {
                if (ex.Response != null)
                {
                    var response = await ReadResponseAsync<Tout>(ex.Response, ctx, ex);
                    return response;
                }

                throw new SoapException(string.Concat(httpRequest.RequestUri), innerException: ex);
            }

            throw new SoapException(msg: null, innerException: null);
        }

        /// <summary>
        /// Runs the one-time fastJSON and ServicePointManager setup before the class is first used.
        /// </summary>
        static JsonWsBase()
        {
            RegisterCustomTypes();
        }
    }

    /// <summary>
    /// Raised for reply failures. Its public fields are set by the thrower after construction, so
    /// any of them may be null.
    /// </summary>
    public class SoapException : Exception
    {
        /// <summary>
        /// Non-null only when the direct inner exception is a WebException.
        /// </summary>
        public WebException WebException => InnerException as WebException;
        public HttpWebResponse Response;
        public Exception DeserializeException;
        public http___schemas_xmlsoap_org_soap_envelope_.Fault Fault;
        public string ReturnedText;

        public SoapException(string msg, Exception innerException)
            : base(msg, innerException)
        {
            // Wrapping another SoapException keeps its Fault, so the outer exception still reports
            // that fault in ToString.
            if (innerException is SoapException ex)
                Fault = ex.Fault;
        }

        public SoapException(http___schemas_xmlsoap_org_soap_envelope_.Fault fault)
            : base(string.Concat(fault))
        {
            Fault = fault;
        }

        /// <summary>
        /// With a Fault, only faultstring and faultactor are shown. Otherwise the WebException
        /// message, the parse message, the reply text and Message are joined, each present part on
        /// its own line.
        /// </summary>
        public override string ToString()
        {
            if (Fault != null)
                return "SOAP Fault: faultstring='" + Fault.faultstring + "', faultactor='" + Fault.faultactor + "'";
            var res = "SoapException: ";
            if (WebException != null)
                res += WebException.Message + "\r\n";
            if (DeserializeException != null)
                res += DeserializeException.Message + "\r\n";
            if (ReturnedText != null)
                res += "Server returned: " + ReturnedText + "\r\n";
            if (!string.IsNullOrEmpty(Message))
                res += Message + "\r\n";
            return res;
        }
    }
}
