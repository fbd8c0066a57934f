// Stand-in for the WebServiceClient library (a client of SOAP web services, used by test_WebServiceClient),
// which no registry serves. It holds only the members its caller uses and does the work for real: it posts
// a SOAP 1.1 or 1.2 envelope that calls XmlSchemaGetMethod with the parameters (the schema file is not read:
// each parameter becomes one element of its name) to Url, and gives the reply as text.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

namespace WebServiceClient
{
    public enum ServiceType { SOAP11, SOAP12 }

    public class Parameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class WebServiceClient
    {
        public string Url { get; set; }
        public string XmlSchema { get; set; }
        public string XmlSchemaGetMethod { get; set; }
        public ServiceType RequestType { get; set; }
        public List<Parameter> Parameters { get; set; }

        public string GetStringResult()
        {
            bool soap12 = RequestType == ServiceType.SOAP12;
            StringBuilder body = new StringBuilder();
            foreach (Parameter p in Parameters ?? new List<Parameter>())
                body.Append('<').Append(p.Name).Append('>').Append(SecurityElement.Escape(p.Value ?? "")).Append("</").Append(p.Name).Append('>');
            string env = soap12 ? "http://www.w3.org/2003/05/soap-envelope" : "http://schemas.xmlsoap.org/soap/envelope/";
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + env + "\"><soap:Body><"
                + XmlSchemaGetMethod + " xmlns=\"http://tempuri.org/\">" + body + "</" + XmlSchemaGetMethod + "></soap:Body></soap:Envelope>";

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url);
            req.Method = "POST";
            req.ContentType = soap12 ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8";
            if (!soap12) req.Headers.Add("SOAPAction", "\"http://tempuri.org/" + XmlSchemaGetMethod + "\"");
            byte[] data = Encoding.UTF8.GetBytes(xml);
            using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            using (WebResponse res = req.GetResponse())
            using (StreamReader r = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                return r.ReadToEnd();
        }
    }
}
