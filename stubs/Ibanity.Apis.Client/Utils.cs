// Stand-in replacement of the bank SDK Ibanity.Apis.Client, not the SDK itself: the page of a
// listing, and the local-folder mailbox that plays the bank (codes and tokens in
// oauth-grants.tsv, account-reports/, payment-requests/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Ibanity.Apis.Client.Http;
using Ibanity.Apis.Client.Http.OAuth2;

namespace Ibanity.Apis.Client.Utils
{
    public class IsabelCollection<T>
    {
        public List<T> Items { get; set; } = new List<T>();
    }

    /// <summary>
    /// The real SDK has no such local mailbox. It sends code exchange, token refresh, payment and
    /// report calls to the bank's API over HTTPS. Here those calls read and write grants in
    /// oauth-grants.tsv and files under a local folder, and refusals are raised as
    /// IbanityOAuth2Exception from this file.
    /// </summary>
    internal sealed class Mailbox
    {
        private static readonly TimeSpan AccessValidity = TimeSpan.FromHours(1), RefreshValidity = TimeSpan.FromDays(90);

        private sealed class Grant
        {
            public string Kind, Value, ClientId, Extra;
            public DateTimeOffset ValidUntil;
            public bool Used;
        }

        internal Mailbox(string folder, string clientId) { Folder = folder; ClientId = clientId ?? ""; }

        internal string Folder { get; }
        internal string ClientId { get; }

        /// <summary>A path or a file:// URI to a local path.</summary>
        internal static string ToPath(string pathOrUri)
        {
            if (string.IsNullOrWhiteSpace(pathOrUri)) return null;
            Uri uri;
            if (pathOrUri.StartsWith("file:", StringComparison.OrdinalIgnoreCase) && Uri.TryCreate(pathOrUri, UriKind.Absolute, out uri))
            {
                return uri.LocalPath;
            }
            return pathOrUri;
        }

        internal static string NewSecret() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

        /// <summary>Runs f synchronously; a cancel or any exception becomes the returned Task's state.</summary>
        internal static Task<T> Run<T>(CancellationToken ct, Func<T> f)
        {
            if (ct.IsCancellationRequested) return Task.FromCanceled<T>(ct);
            try { return Task.FromResult(f()); }
            catch (Exception e) { return Task.FromException<T>(e); }
        }

        internal string Sub(string name)
        {
            if (string.IsNullOrEmpty(Folder) || !Directory.Exists(Folder))
            {
                throw new DirectoryNotFoundException("Bank mailbox folder not found: " + Folder);
            }
            return Path.Combine(Folder, name);
        }

        /// <summary>A plain file or folder name (an id); anything with a path in it is unknown.</summary>
        internal static string CheckId(string id, string what)
        {
            if (string.IsNullOrEmpty(id) || id != Path.GetFileName(id) || id == "." || id == ".." || id.Contains('\\'))
            {
                throw new FileNotFoundException(what + " not found: " + id);
            }
            return id;
        }

        private List<Grant> Load()
        {
            string file = Sub("oauth-grants.tsv");
            if (!File.Exists(file)) return new List<Grant>();
            return File.ReadAllLines(file).Where(l => l.Length > 0).Select(l => l.Split('\t')).Select(p => new Grant
            {
                Kind = p[0], Value = p[1], ClientId = p[2], Extra = p[3],
                ValidUntil = DateTimeOffset.Parse(p[4], System.Globalization.CultureInfo.InvariantCulture), Used = p[5] == "1",
            }).ToList();
        }

        private void Save(List<Grant> grants)
        {
            DateTimeOffset now = DateTimeOffset.UtcNow;
            File.WriteAllLines(Sub("oauth-grants.tsv"), grants.Where(g => g.ValidUntil > now).Select(g => string.Join("\t",
                g.Kind, g.Value, g.ClientId, g.Extra, g.ValidUntil.ToString("o"), g.Used ? "1" : "0")));
        }

        private static Grant NewGrant(List<Grant> grants, string kind, string value, string clientId, string extra, TimeSpan validity)
        {
            if ((value + clientId + extra).IndexOfAny(new[] { '\t', '\r', '\n' }) >= 0) throw new ArgumentException("Tabs and line breaks are not allowed in " + kind);
            var g = new Grant { Kind = kind, Value = value, ClientId = clientId, Extra = extra ?? "", ValidUntil = DateTimeOffset.UtcNow + validity };
            grants.Add(g);
            return g;
        }

        private Grant Find(List<Grant> grants, string kind, string value, string error, string what)
        {
            Grant g = grants.FirstOrDefault(x => x.Kind == kind && x.Value == value);
            if (g == null || g.ValidUntil <= DateTimeOffset.UtcNow) throw new IbanityOAuth2Exception(error + ": unknown or expired " + what);
            if (g.ClientId != ClientId) throw new IbanityOAuth2Exception(error + ": " + what + " was issued to another client");
            return g;
        }

        internal void AddGrant(string kind, string value, string extra, TimeSpan validity)
        {
            List<Grant> grants = Load();
            NewGrant(grants, kind, value, ClientId, extra, validity);
            Save(grants);
        }

        private Token IssueAccess(List<Grant> grants, Grant refresh)
        {
            Grant access = NewGrant(grants, "access", NewSecret(), ClientId, refresh.Value, AccessValidity);
            Save(grants);
            return new Token { AccessToken = access.Value, RefreshToken = refresh.Value, ValidUntil = refresh.ValidUntil };
        }

        internal Token Redeem(string code, string redirectUri)
        {
            List<Grant> grants = Load();
            Grant c = Find(grants, "code", code, "invalid_grant", "authorization code");
            if (c.Used) throw new IbanityOAuth2Exception("invalid_grant: authorization code already used");
            if (c.Extra != redirectUri) throw new IbanityOAuth2Exception("invalid_grant: redirect_uri differs from the one the code was issued for");
            c.Used = true;
            return IssueAccess(grants, NewGrant(grants, "refresh", NewSecret(), ClientId, "", RefreshValidity));
        }

        internal Token Refresh(string refreshToken)
        {
            List<Grant> grants = Load();
            return IssueAccess(grants, Find(grants, "refresh", refreshToken, "invalid_grant", "refresh token"));
        }

        internal void CheckAccess(Token token)
        {
            Find(Load(), "access", token == null ? null : token.AccessToken, "invalid_token", "access token");
        }
    }
}
