/*
 * Declares part of the sealed Builder class and gives it one static Instance field that code in
 * the same assembly can reach.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using FastReport.Data;
using System.Data.SqlClient;
using System.Net.Http;
using Kavenegar;
using System.ServiceProcess;
using System.Web;
using System.Management;
using System.Net.Mail;
using System.Xml.Serialization;

namespace TimeWork
{
    sealed partial class Builder
    {
        /// <summary>
        /// Being static readonly, this field can only be assigned by Builder's own static
        /// initializer or static constructor.
        /// </summary>
        internal static readonly Builder Instance;
    }
}
