// Stand-in for the maker's web services (see Program.cs): SOAP 1.1 document/literal wrapped
// calls, as the generated client proxies send them, dispatched to the public methods of a
// service object by the operation's element name; parameters and results go through
// XmlSerializer, an exception becomes a SOAP fault.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Ezprava
{
    class Soap
    {
        const string Ns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>The client certificate of the call being served.</summary>
        [ThreadStatic]
        public static X509Certificate2 Caller;

        readonly object service;

        public Soap(object service)
        {
            this.service = service;
        }

        public Response Handle(Request request)
        {
            try
            {
                var op = XDocument.Parse(Encoding.UTF8.GetString(request.Body)).Root
                    .Elements(XName.Get("Body", SoapNs)).Elements().First();
                var m = service.GetType().GetMethod(op.Name.LocalName);
                if (m == null || op.Name.NamespaceName != Ns)
                    throw new Exception("Unknown operation " + op.Name);
                var args = m.GetParameters().Select(p =>
                {
                    var e = op.Element(XName.Get(p.Name, Ns));
                    if (e == null)
                        return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                    return new XmlSerializer(p.ParameterType, new XmlRootAttribute(p.Name) { Namespace = Ns }).Deserialize(XmlReader.Create(new StringReader(e.ToString(SaveOptions.DisableFormatting))));
                }).ToArray();
                Caller = request.ClientCertificate;
                object result;
                try
                {
                    result = m.Invoke(service, args);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
                return Envelope(200, xw =>
                {
                    xw.WriteStartElement(m.Name + "Response", Ns);
                    if (m.ReturnType != typeof(void) && result != null)
                        new XmlSerializer(m.ReturnType, new XmlRootAttribute(m.Name + "Result") { Namespace = Ns }).Serialize(xw, result);
                    xw.WriteEndElement();
                });
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return Envelope(500, xw =>
                {
                    xw.WriteStartElement("soap", "Fault", SoapNs);
                    xw.WriteElementString("faultcode", "soap:Server");
                    xw.WriteElementString("faultstring", e.Message);
                    xw.WriteEndElement();
                });
            }
        }

        static Response Envelope(int status, Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (var xw = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                xw.WriteStartElement("soap", "Envelope", SoapNs);
                xw.WriteStartElement("soap", "Body", SoapNs);
                body(xw);
                xw.WriteEndElement();
                xw.WriteEndElement();
            }
            return new Response { Status = status, ContentType = "text/xml; charset=utf-8", Body = ms.ToArray() };
        }
    }
}
