// Stand-in for the Kavenegar SMS web service client. The files only import its namespaces (the project talks
// to the service itself, in KavenegarSms.cs). It makes no network call: every request fails as an unreachable
// service does, with a WebException of status ConnectFailure.
using System.Collections.Generic;
using System.Net;
using Kavenegar.Models;

namespace Kavenegar
{
    public class KavenegarApi
    {
        public KavenegarApi(string apiKey) { ApiKey = apiKey; }

        public string ApiKey { get; }

        public SendResult Send(string sender, string receptor, string message) => throw Unreachable();

        public List<SendResult> Send(string sender, List<string> receptors, string message) => throw Unreachable();

        public AccountInfoResult AccountInfo() => throw Unreachable();

        static WebException Unreachable() => new WebException("The SMS service cannot be reached.", WebExceptionStatus.ConnectFailure);
    }
}

namespace Kavenegar.Models
{
    public class SendResult
    {
        public long Messageid { get; set; }
        public string Receptor { get; set; } = "";
        public Core.EnumModels.SmsStatus Status { get; set; }
    }

    public class AccountInfoResult
    {
        public long RemainCredit { get; set; }
    }
}

namespace Kavenegar.Core.EnumModels
{
    public enum SmsStatus { Unknown = 0, Queued = 1, Sent = 2, Delivered = 10, Failed = 11 }
}

// The files import these two namespaces too, and use nothing from them.
namespace Kavenegar.FAEnumerables
{
    public static class SmsTexts { }
}

namespace Kavenegar.Utils
{
    public static class SmsHelper { }
}
