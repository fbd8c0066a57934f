/*
 * Calls an SMS web service's send_sms operation over SOAP 1.2, sending the account username and
 * password held in w_options as the request parameters and reading the reply as a string.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Net.Http;
using WebServiceClient;

namespace TimeWork
{
    public class test_WebServiceClient : Page
    {
        /// <summary>
        /// Static, so it runs without a page instance; it takes no input and returns nothing.
        /// </summary>
        public static void test_sms_melnerio_sms()
        {
            List<Parameter> parameters = new List<Parameter>
            {
                new Parameter() { Name = "username", Value = w_options.sms_user },
                new Parameter() { Name = "password", Value = w_options.sms_pass }
            };

            WebServiceClient.WebServiceClient webServiceClient = new WebServiceClient.WebServiceClient
            {
                Url = "http://sms.example/melnerio/services/service_crm.asmx",
                XmlSchema = "sms/xsd/service_crm/send_sms.xsd",
                XmlSchemaGetMethod = "send_sms",
                RequestType = ServiceType.SOAP12,
                Parameters = parameters
            };

            string result = webServiceClient.GetStringResult();
        }
    }
}
