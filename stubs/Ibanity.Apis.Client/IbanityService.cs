// Stand-in replacement of the bank SDK Ibanity.Apis.Client, not the SDK itself: the service
// builder, the service, and the bank's consent page. The endpoint (the connection's ApiUrl) names
// a local folder, the bank's mailbox for that client; nothing goes over the network.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Ibanity.Apis.Client.Products.IsabelConnect;
using Ibanity.Apis.Client.Utils;

namespace Ibanity.Apis.Client
{
    public interface IIbanityServiceMutualTlsBuilder
    {
        IIbanityServiceOptionalPropertiesBuilder AddClientCertificate(X509Certificate2 certificate);
    }

    public interface IIbanityServiceOptionalPropertiesBuilder
    {
        IIbanityServiceOptionalPropertiesBuilder AddIsabelConnectOAuth2Authentication(string clientId, string clientSecret);
        IIbanityServiceOptionalPropertiesBuilder EnableRetries(int count, TimeSpan delay);
        IIbanityServiceOptionalPropertiesBuilder AddSignatureCertificate(string certificateId, X509Certificate2 certificate);
        IbanityService Build();
    }

    public class IbanityServiceBuilder : IIbanityServiceMutualTlsBuilder, IIbanityServiceOptionalPropertiesBuilder
    {
        private string endpoint, clientId, clientSecret, signatureCertificateId;
        private X509Certificate2 clientCertificate, signatureCertificate;
        private int retryCount;
        private TimeSpan retryDelay;

        public IIbanityServiceOptionalPropertiesBuilder SetEndpoint(string endpoint) { this.endpoint = endpoint; return this; }

        public IIbanityServiceOptionalPropertiesBuilder AddClientCertificate(X509Certificate2 certificate) { clientCertificate = certificate; return this; }

        public IIbanityServiceOptionalPropertiesBuilder AddIsabelConnectOAuth2Authentication(string clientId, string clientSecret)
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            return this;
        }

        // Kept for completeness: with no network there is nothing to retry.
        public IIbanityServiceOptionalPropertiesBuilder EnableRetries(int count, TimeSpan delay) { retryCount = count; retryDelay = delay; return this; }

        public IIbanityServiceOptionalPropertiesBuilder AddSignatureCertificate(string certificateId, X509Certificate2 certificate)
        {
            signatureCertificateId = certificateId;
            signatureCertificate = certificate;
            return this;
        }

        // The folder is resolved here but checked on each call, so a wrong ApiUrl faults the
        // calls, not the construction.
        public IbanityService Build() => new IbanityService(new IsabelConnectClient(new Mailbox(Mailbox.ToPath(endpoint), clientId)));
    }

    public class IbanityService
    {
        internal IbanityService(IsabelConnectClient isabelConnect) { IsabelConnect = isabelConnect; }

        public IsabelConnectClient IsabelConnect { get; }
    }

    /// <summary>
    /// The bank's side, not part of the SDK the package calls: the user approving at the bank's
    /// authorize page.
    /// </summary>
    public static class Bank
    {
        /// <summary>
        /// The bank's side of the payment requests in a mailbox: a line per request with its files and
        /// status; a status given is written into the pending ones first.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> PaymentRequests(string mailboxFolder, string newStatus = null)
        {
            string requests = Path.Combine(mailboxFolder, "payment-requests");
            foreach (string dir in Directory.Exists(requests) ? Directory.GetDirectories(requests) : new string[0])
            {
                string status = Path.Combine(dir, "status");
                if (newStatus != null && File.ReadAllText(status).Trim() == "pending") File.WriteAllText(status, newStatus);
                yield return Path.GetFileName(dir) + ": " + string.Join(" ", System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(Directory.GetFiles(dir), Path.GetFileName), f => f != "status")) + " status=" + File.ReadAllText(status).Trim();
            }
        }

        /// <summary>
        /// Consent for the authorize URL the host navigated to (the connection's UserLinkingUrl
        /// followed by ?client_id=..&amp;response_type=code&amp;redirect_uri=..). The mailbox is the
        /// folder the URL's base (before '?') names, a path or file URI; when the base is not a
        /// folder (e.g. "&lt;mailbox&gt;/authorize") its parent folder is used.
        /// </summary>
        public static string Consent(string authorizeUrl)
        {
            int q = (authorizeUrl ?? "").IndexOf('?');
            string basePath = Mailbox.ToPath(q < 0 ? authorizeUrl : authorizeUrl.Substring(0, q));
            string folder = basePath;
            if (!string.IsNullOrEmpty(basePath) && !Directory.Exists(basePath))
            {
                folder = Path.GetDirectoryName(Path.GetFullPath(basePath));
            }
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                throw new DirectoryNotFoundException("No bank mailbox folder for the authorize URL " + authorizeUrl);
            }
            return Consent(authorizeUrl, folder);
        }

        /// <summary>
        /// Issues a single-use authorization code "random.random.clientId" for the URL's client and
        /// redirect URI, stores it in the mailbox folder and returns the redirect URI with code=.
        /// </summary>
        public static string Consent(string authorizeUrl, string mailboxFolder)
        {
            int q = (authorizeUrl ?? "").IndexOf('?');
            NameValueCollection query = HttpUtility.ParseQueryString(q < 0 ? "" : authorizeUrl.Substring(q + 1));
            string clientId = query.Get("client_id"), redirectUri = query.Get("redirect_uri");
            if (string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(redirectUri) || query.Get("response_type") != "code")
            {
                throw new ArgumentException("The authorize URL needs client_id, redirect_uri and response_type=code: " + authorizeUrl);
            }

            string code = Mailbox.NewSecret() + "." + Mailbox.NewSecret() + "." + clientId;
            new Mailbox(Mailbox.ToPath(mailboxFolder), clientId).AddGrant("code", code, redirectUri, TimeSpan.FromMinutes(10));

            int hash = redirectUri.IndexOf('#');
            string fragment = hash < 0 ? "" : redirectUri.Substring(hash);
            string target = hash < 0 ? redirectUri : redirectUri.Substring(0, hash);
            return target + (target.Contains('?') ? "&" : "?") + "code=" + Uri.EscapeDataString(code) + fragment;
        }
    }
}
