// Stand-in for the VELRIVO web service (the company's SOAP server, not available here).
// Answers SOAP 1.1 document/literal calls on the URL given as first argument by calling the
// Servicio method of the same name; a failure is answered as a soap:Fault (HTTP 500).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace VELRIVO
{
    static class Program
    {
        const string Tns = "http://tempuri.org/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly Dictionary<(Type, string), XmlSerializer> Serializadores = new Dictionary<(Type, string), XmlSerializer>();
        static Servicio _servicio;

        static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : "http://127.0.0.1:8099/Service.asmx/";
            _servicio = new Servicio(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("VELRIVO (stand-in) escuchando en " + url);
            // Requests are served one at a time on this thread, so a slow call holds up every
            // other, whereas a hosted ASP.NET web service answers them concurrently.
            while (true)
            {
                var contexto = listener.GetContext();
                byte[] cuerpo;
                try
                {
                    cuerpo = Responder(contexto.Request.InputStream);
                }
                catch (Exception ex)
                {
                    cuerpo = Falla(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
                    contexto.Response.StatusCode = 500;
                }
                contexto.Response.ContentType = "text/xml; charset=utf-8";
                contexto.Response.ContentLength64 = cuerpo.Length;
                contexto.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                contexto.Response.Close();
            }
        }

        static byte[] Responder(Stream entrada)
        {
            MethodInfo metodo;
            object[] argumentos;
            using (var r = XmlReader.Create(entrada, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true }))
            {
                if (!r.ReadToFollowing("Body", SoapNs) || r.IsEmptyElement || !r.Read() || r.NodeType != XmlNodeType.Element)
                    throw new FallaServicio("Solicitud SOAP no válida.");
                // The method is chosen by the local name of the body's first element. The
                // SOAPAction header is never read, though an ASP.NET web service routes by it by
                // default.
                metodo = typeof(Servicio).GetMethod(r.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                         ?? throw new FallaServicio("Método no disponible: " + r.LocalName);
                var parametros = metodo.GetParameters();
                argumentos = parametros.Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                if (!r.IsEmptyElement && r.Read())
                    while (r.NodeType == XmlNodeType.Element)
                    {
                        var p = parametros.FirstOrDefault(x => x.Name == r.LocalName);
                        if (p == null) r.Skip();
                        else argumentos[p.Position] = Serializador(p.ParameterType, p.Name).Deserialize(r);
                    }
            }
            var resultado = metodo.Invoke(_servicio, argumentos);
            return Sobre(w =>
            {
                w.WriteStartElement(metodo.Name + "Response", Tns);
                if (metodo.ReturnType != typeof(void))
                    Serializador(metodo.ReturnType, metodo.Name + "Result").Serialize(w, resultado);
                w.WriteEndElement();
            });
        }

        static byte[] Falla(Exception ex) => Sobre(w =>
        {
            w.WriteStartElement("soap", "Fault", SoapNs);
            w.WriteElementString("faultcode", "soap:Server");
            w.WriteElementString("faultstring", ex.Message);
            w.WriteStartElement("detail");
            if (ex is FallaServicio f && f.MensajeCorto != null)
            {
                w.WriteStartElement("ms", "Error", Tns + "mensajes");
                w.WriteAttributeString("ms", "Message", Tns + "mensajes", f.MensajeCorto);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        });

        static byte[] Sobre(Action<XmlWriter> escribirCuerpo)
        {
            var salida = new MemoryStream();
            using (var w = XmlWriter.Create(salida, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                escribirCuerpo(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return salida.ToArray();
        }

        // Each new XmlSerializer(type, root) builds a new dynamic assembly.
        static XmlSerializer Serializador(Type tipo, string elemento)
        {
            if (!Serializadores.TryGetValue((tipo, elemento), out var s))
                Serializadores[(tipo, elemento)] = s = new XmlSerializer(tipo, new XmlRootAttribute(elemento) { Namespace = Tns });
            return s;
        }
    }
}
