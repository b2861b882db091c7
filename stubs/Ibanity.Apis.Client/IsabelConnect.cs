// Stand-in replacement of the bank SDK Ibanity.Apis.Client, not the SDK itself: the Isabel
// Connect client (tokens, account reports, bulk payment initiation requests) over the local-folder
// mailbox, and its models.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ibanity.Apis.Client.Http;
using Ibanity.Apis.Client.Products.IsabelConnect.Models;
using Ibanity.Apis.Client.Utils;

namespace Ibanity.Apis.Client.Products.IsabelConnect
{
    public class IsabelConnectClient
    {
        internal IsabelConnectClient(Mailbox mailbox)
        {
            TokenService = new TokenService(mailbox);
            AccountReports = new AccountReports(mailbox);
            BulkPaymentInitiationRequests = new BulkPaymentInitiationRequests(mailbox);
        }

        public TokenService TokenService { get; }
        public AccountReports AccountReports { get; }
        public BulkPaymentInitiationRequests BulkPaymentInitiationRequests { get; }
    }

    public class TokenService
    {
        private readonly Mailbox mailbox;
        internal TokenService(Mailbox mailbox) { this.mailbox = mailbox; }

        /// <summary>Trades a consent code (single use, same redirect URI) for a refresh and an access token.</summary>
        public Task<Token> GetToken(string authorizationCode, string redirectUri, CancellationToken cancellationToken) =>
            Mailbox.Run(cancellationToken, () => mailbox.Redeem(authorizationCode, redirectUri));

        /// <summary>A new access token for a known refresh token, which stays valid and is returned again.</summary>
        public Task<Token> GetToken(string refreshToken, CancellationToken cancellationToken) =>
            Mailbox.Run(cancellationToken, () => mailbox.Refresh(refreshToken));
    }

    public class AccountReports
    {
        private readonly Mailbox mailbox;
        internal AccountReports(Mailbox mailbox) { this.mailbox = mailbox; }

        /// <summary>
        /// The files of account-reports/ in ordinal name order (id = file name), only those whose
        /// name sorts after <paramref name="after"/> when given, then skipping offset and taking
        /// pageSize (a pageSize below 1 takes all the rest).
        /// </summary>
        public Task<IsabelCollection<AccountReport>> List(Token token, long offset, int pageSize, string after, CancellationToken cancellationToken) =>
            Mailbox.Run(cancellationToken, () =>
            {
                mailbox.CheckAccess(token);
                string dir = mailbox.Sub("account-reports");
                IEnumerable<string> ids = (Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0])
                    .Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal)
                    .Where(n => string.IsNullOrEmpty(after) || string.CompareOrdinal(n, after) > 0)
                    .Skip((int)Math.Max(0L, Math.Min(offset, int.MaxValue)));
                if (pageSize > 0) ids = ids.Take(pageSize);
                return new IsabelCollection<AccountReport> { Items = ids.Select(id => Read(Path.Combine(dir, id))).ToList() };
            });

        /// <summary>Copies the report's bytes into target.</summary>
        public Task Get(Token token, string accountReportId, Stream target, CancellationToken cancellationToken) =>
            Mailbox.Run(cancellationToken, () =>
            {
                mailbox.CheckAccess(token);
                string file = Path.Combine(mailbox.Sub("account-reports"), Mailbox.CheckId(accountReportId, "Account report"));
                if (!File.Exists(file)) throw new FileNotFoundException("Account report not found: " + accountReportId);
                using (FileStream source = File.OpenRead(file)) source.CopyTo(target);
                return true;
            });

        /// <summary>
        /// CODA (first line a record 0, every line at most 128 characters and starting with a
        /// digit): format "CODA" and one account/currency pair per record 1, read at the positions
        /// the package reads (1-based: account 6 length 16, currency 40 length 3). Anything else:
        /// the file extension upper-cased; for XML one pair per statement (Stmt/Acct/Id/IBAN and
        /// Stmt/Acct/Ccy, elements matched by local name), for other formats no accounts.
        /// </summary>
        private static AccountReport Read(string file)
        {
            string id = Path.GetFileName(file);
            string[] lines = File.ReadAllLines(file, Encoding.Latin1).Where(l => l.Trim().Length > 0).ToArray();
            bool coda = lines.Length > 0 && lines[0][0] == '0' && lines.All(l => l.Length <= 128 && char.IsDigit(l[0]));
            if (!coda)
            {
                var report = new AccountReport { Id = id, FileName = id, FileFormat = Path.GetExtension(id).TrimStart('.').ToUpperInvariant() };
                if (report.FileFormat == "XML")
                {
                    report.AccountReferencesAndCurrencies = XDocument.Load(file).Descendants().Where(e => e.Name.LocalName == "Stmt")
                        .Select(stmt => Child(stmt, "Acct")).Select(acct => new AccountReferencesAndCurrencies
                        {
                            AccountReference = Child(Child(acct, "Id"), "IBAN")?.Value.Trim() ?? "", Currency = Child(acct, "Ccy")?.Value.Trim() ?? "",
                        }).ToList();
                }
                return report;
            }
            return new AccountReport
            {
                Id = id, FileName = id, FileFormat = "CODA",
                AccountReferencesAndCurrencies = lines.Where(l => l[0] == '1').Select(l => new AccountReferencesAndCurrencies
                {
                    AccountReference = Field(l, 6, 16), Currency = Field(l, 40, 3),
                }).ToList(),
            };
        }

        private static XElement Child(XElement element, string localName) =>
            element?.Elements().FirstOrDefault(e => e.Name.LocalName == localName);

        private static string Field(string line, int position, int length) =>
            line.Length < position ? "" : line.Substring(position - 1, Math.Min(length, line.Length - position + 1)).Trim();
    }

    public class BulkPaymentInitiationRequests
    {
        private readonly Mailbox mailbox;
        internal BulkPaymentInitiationRequests(Mailbox mailbox) { this.mailbox = mailbox; }

        /// <summary>
        /// Stores the file (from its current position) as payment-requests/&lt;new id&gt;/&lt;file name&gt;
        /// with a status file saying "pending". The two options (always null from the package) are ignored.
        /// </summary>
        public Task<BulkPaymentInitiationRequest> Create(Token token, string fileName, Stream content, object option1, object option2, CancellationToken cancellationToken) =>
            Mailbox.Run(cancellationToken, () =>
            {
                mailbox.CheckAccess(token);
                string id = Guid.NewGuid().ToString();
                string dir = Directory.CreateDirectory(Path.Combine(mailbox.Sub("payment-requests"), id)).FullName;
                string name = (fileName ?? "").Substring((fileName ?? "").LastIndexOfAny(new[] { '/', '\\' }) + 1);
                using (FileStream file = File.Create(Path.Combine(dir, name.Length == 0 || name == "status" ? "payment" : name))) content.CopyTo(file);
                File.WriteAllText(Path.Combine(dir, "status"), "pending");
                return new BulkPaymentInitiationRequest { Id = id, Status = "pending" };
            });

        /// <summary>The request with the status its status file holds now.</summary>
        public Task<BulkPaymentInitiationRequest> Get(Token token, string id, CancellationToken cancellationToken) =>
            Mailbox.Run(cancellationToken, () =>
            {
                mailbox.CheckAccess(token);
                string status = Path.Combine(mailbox.Sub("payment-requests"), Mailbox.CheckId(id, "Payment request"), "status");
                if (!File.Exists(status)) throw new FileNotFoundException("Payment request not found: " + id);
                return new BulkPaymentInitiationRequest { Id = id, Status = File.ReadAllText(status).Trim() };
            });
    }
}

namespace Ibanity.Apis.Client.Products.IsabelConnect.Models
{
    public class AccountReport
    {
        public string Id { get; set; }
        public string FileName { get; set; }
        public string FileFormat { get; set; }
        /// <summary>One pair per statement; null when the content names no account.</summary>
        public List<AccountReferencesAndCurrencies> AccountReferencesAndCurrencies { get; set; }
    }

    public class AccountReferencesAndCurrencies
    {
        public string AccountReference { get; set; }
        public string Currency { get; set; }
    }

    public class BulkPaymentInitiationRequest
    {
        public string Id { get; set; }
        public string Status { get; set; }
    }
}
