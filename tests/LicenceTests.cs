/*
 * These tests check the licence import and the licence check. A licence arrives as a JSON envelope
 * holding a key id, a Base64 payload and a Base64 signature over the payload bytes. Each import
 * writes the text to a temporary file and runs DLWCImportLicense on it. Refused imports must log
 * one error each and leave both licence tables empty. Without a stored licence, the check must
 * throw and isLicensed must be false.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class LicenceTests : HostTest
    {
        const string RealKeyId = "license-signing/54656f9fce4547738b83aaabf3dd9c43";

        /// <summary>
        /// The payload carries one package valid well into the future. The sign function gets the
        /// exact payload bytes that are Base64-encoded, so a matching signature covers precisely
        /// what is sent.
        /// </summary>
        static string Envelope(string kid, Func<byte[], byte[]> sign)
        {
            var payload = Encoding.UTF8.GetBytes(new JObject { ["licenseId"] = "L-1", ["tenantId"] = "tenant-test",
                ["packages"] = new JArray(new JObject { ["code"] = "isabel-connector", ["expiresOn"] = "2099-12-31" }) }.ToString());
            return new JObject { ["kid"] = kid, ["payload"] = Convert.ToBase64String(payload), ["signature"] = Convert.ToBase64String(sign(payload)) }.ToString();
        }

        static void Import(string text)
        {
            string path = Path.GetTempFileName();
            System.IO.File.WriteAllText(path, text);
            // The host's File class is named in full to keep it apart from System.IO.File. The
            // path must be set before the import runs.
            Dynamics.AX.Application.File.UploadPath = path;
            Client.Run("DLWCImportLicense", new Args());
        }

        [Fact]
        public void ImportRefusesEveryFileAndKeepsTheStoredLicence()
        {
            using var otherKey = RSA.Create(2048);
            Import("no envelope");
            // An unknown key id is refused before any signature check, so 256 zero bytes serve as
            // the signature.
            Import(Envelope("unknown-key", p => new byte[256]));
            // The known key id with a signature from a freshly generated key must fail the
            // signature check and log LicenseSignatureError.
            Import(Envelope(RealKeyId, p => otherKey.SignData(p, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)));

            var errors = Infolog.Lines.Where(l => l.kind == 3).Select(l => l.text).ToList();
            Assert.Equal(3, errors.Count);
            Assert.Contains("unknown key (unknown-key)", errors[1]);
            Assert.Equal(LabelHelper.GetLabel("DLWC", "LicenseSignatureError"), errors[2]);
            Assert.Empty(Client.List("DLWCLicenseHeader"));
            Assert.Empty(Client.List("DLWCLicensePackage"));
        }

        [Fact]
        public void CheckRefusesWithoutLicence()
        {
            // Neither a direct insert nor an import through the data entity may add a package row,
            // so the check below still finds no licence.
            Insert("DLWCLicensePackage", "PackageCode=isabel-connector ExpiresOn=2099-12-31");
            DataEntityImport.Import("DLWCLicensePackage", Fields("PackageCode=isabel-connector", "ExpiresOn=2099-12-31"));
            Assert.Empty(Client.List("DLWCLicensePackage"));
            var e = Assert.Throws<XppException>(() => DLWCLicenseChecker.check("isabel-connector"));
            Assert.Equal(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "NotLicensedError"), "isabel-connector"), e.Message);
            Assert.False(DLWCLicenseChecker.isLicensed("isabel-connector"));
        }
    }
}
