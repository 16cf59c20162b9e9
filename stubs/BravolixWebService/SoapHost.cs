using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace BravolixWebService
{
    /// <summary>
    /// SOAP 1.1 document/literal (wrapped) over HttpListener. The first element of a request's
    /// body names the web method; the handler's method of that name is called with the values
    /// read from the request and its result and out values are written back in
    /// &lt;NameResponse&gt;&lt;NameResult&gt;. The XML of both messages is mapped from the
    /// contract's (the generated proxy's) method of the same name, with the same parameter names,
    /// attributes and types, so a handler only has to have the proxy's signature.
    /// Requests are handled one at a time, so handlers need no locking.
    /// </summary>
    public sealed class SoapHost : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string SessionCookie = "ASP.NET_SessionId";

        private readonly HttpListener listener = new HttpListener();
        private readonly object handler;
        private readonly Type contract;
        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
        private Thread loop;

        [ThreadStatic] private static string session;

        /// <summary>The session (ASP.NET_SessionId cookie) of the call being handled.</summary>
        public static string Session => session;

        public SoapHost(string prefix, object handler, Type contract)
        {
            this.handler = handler;
            this.contract = contract;
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "SoapHost" };
            loop.Start();
        }

        public void Dispose()
        {
            listener.Close();
            loop?.Join(5000);
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }   // the listener was closed
                try { Handle(context); }
                catch (Exception e) { Console.Error.WriteLine("No answer sent: " + e.Message); }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            session = context.Request.Cookies[SessionCookie]?.Value;
            if (session == null)
            {
                session = Guid.NewGuid().ToString("N");
                context.Response.Cookies.Add(new Cookie(SessionCookie, session, "/"));
            }
            try
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = request.GetElementsByTagName("Body", SoapNs).Cast<XmlElement>()
                    .SelectMany(b => b.ChildNodes.OfType<XmlElement>()).FirstOrDefault();
                if (call == null)
                {
                    throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The request has no SOAP body element.");
                }
                Operation op = Find(call.LocalName);

                object[] read = (object[])op.Request.Deserialize(new XmlNodeReader(call));
                ParameterInfo[] parameters = op.Method.GetParameters();
                object[] args = new object[parameters.Length];
                for (int i = 0, r = 0; i < parameters.Length; i++)
                {
                    if (!parameters[i].IsOut) args[i] = read[r++];
                }

                object result;
                try { result = op.Method.Invoke(handler, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }

                var written = new List<object>();
                if (op.Method.ReturnType != typeof(void)) written.Add(result);
                written.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(p => args[p.Position]));
                Reply(context, 200, w => op.Response.Serialize(w, written.ToArray()));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
                Reply(context, 500, w => WriteFault(w, e));
            }
        }

        /// <summary>The mappings of a web method, built on its first call.</summary>
        private Operation Find(string name)
        {
            if (operations.TryGetValue(name, out Operation op)) return op;

            MethodInfo web = contract.GetMethods().FirstOrDefault(m => m.Name == name
                && m.GetCustomAttribute<SoapDocumentMethodAttribute>() != null);
            MethodInfo method = handler.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (web == null || method == null)
            {
                throw new StandInFault(FaultKind.Server,
                    "The stand-in has no handler for the web method " + name + ".");
            }
            var soap = web.GetCustomAttribute<SoapDocumentMethodAttribute>();
            ParameterInfo[] parameters = web.GetParameters();

            var importer = new XmlReflectionImporter(soap.RequestNamespace);
            importer.IncludeTypes(contract);
            importer.IncludeTypes(web);
            XmlReflectionMember[] inMembers = parameters.Where(p => !p.IsOut).Select(Member).ToArray();
            var outMembers = new List<XmlReflectionMember>();
            if (web.ReturnType != typeof(void))
            {
                outMembers.Add(new XmlReflectionMember
                {
                    MemberName = name + "Result",
                    MemberType = web.ReturnType,
                    XmlAttributes = new XmlAttributes(web.ReturnParameter),
                    IsReturnValue = true,
                });
            }
            outMembers.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(Member));

            XmlMembersMapping request = importer.ImportMembersMapping(
                string.IsNullOrEmpty(soap.RequestElementName) ? name : soap.RequestElementName, soap.RequestNamespace, inMembers, true);
            XmlMembersMapping response = importer.ImportMembersMapping(
                string.IsNullOrEmpty(soap.ResponseElementName) ? name + "Response" : soap.ResponseElementName, soap.ResponseNamespace, outMembers.ToArray(), true);
            // One mapping a call: Mono's FromMappings keys the mappings it is given by a key that
            // the public importer leaves empty, so two at once collide.
            op = new Operation
            {
                Method = method,
                Request = XmlSerializer.FromMappings(new XmlMapping[] { request })[0],
                Response = XmlSerializer.FromMappings(new XmlMapping[] { response })[0],
            };
            operations[name] = op;
            return op;
        }

        private static XmlReflectionMember Member(ParameterInfo p) => new XmlReflectionMember
        {
            MemberName = p.Name,
            MemberType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType,
            XmlAttributes = new XmlAttributes(p),
        };

        private static void Reply(HttpListenerContext context, int status, Action<XmlWriter> writeBody)
        {
            var body = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body.GetBuffer(), 0, (int)body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A fault whose code names the ADK exception it becomes (see ExceptionController in the
        /// ADK): soap:BRAVOLIX_ParameterException and so on, or soap:Server for any other error.
        /// </summary>
        private static void WriteFault(XmlWriter w, Exception e)
        {
            FaultKind kind = (e as StandInFault)?.Kind ?? FaultKind.Server;
            w.WriteStartElement("soap", "Fault", SoapNs);
            w.WriteElementString("faultcode", "soap:" + kind);
            w.WriteElementString("faultstring", e.Message);
            w.WriteEndElement();
        }

        private sealed class Operation
        {
            public MethodInfo Method;
            public XmlSerializer Request;
            public XmlSerializer Response;
        }
    }

    /// <summary>
    /// The fault codes the ADK tells apart: each BRAVOLIX_* code becomes the ADK exception of
    /// that name; Server (any other code) becomes BRAVOLIX_ConnectionException.
    /// </summary>
    public enum FaultKind
    {
        Server,
        BRAVOLIX_ParameterException,
        BRAVOLIX_DatabaseException,
        BRAVOLIX_SecurityExeption,
    }

    /// <summary>Thrown by a handler to answer a SOAP fault of the given kind.</summary>
    public class StandInFault : Exception
    {
        public FaultKind Kind { get; }

        public StandInFault(FaultKind kind, string message) : base(message)
        {
            Kind = kind;
        }
    }
}
