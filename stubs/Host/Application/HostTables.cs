// Stand-in for the host's standard tables the package reads (company info, key vault) and their
// helpers. Not the host itself.
using System.Security.Cryptography.X509Certificates;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class CompanyInfo : Common
    {
        public static readonly int __k_CompanyInfoId = PredefinedFunctions.Tablename2id("CompanyInfo");
        public CompanyInfo() : base(__k_CompanyInfoId) { }
        public override Common makeRecord() => new CompanyInfo();
        public static CompanyInfo find()
        {
            var companyInfo = new CompanyInfo();
            // No company filter is applied, so the first row found comes back, or an empty buffer
            // if there is none. The host's find selects the current company's row.
            companyInfo.Find(__k_CompanyInfoId);
            companyInfo.FirstOnly();
            companyInfo.EndFind();
            return companyInfo;
        }
    }

    /// <summary>Key vault references; here a row holds the secret value or a certificate file path itself.</summary>
    public class KeyVaultCertificateTable : Common
    {
        public static readonly int __k_KeyVaultCertificateTableId = PredefinedFunctions.Tablename2id("KeyVaultCertificateTable");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "Name");
        public static readonly int __k_SecretValue_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "SecretValue");
        public static readonly int __k_CertificateFile_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "CertificateFile");
        public KeyVaultCertificateTable() : base(__k_KeyVaultCertificateTableId) { }
        public override Common makeRecord() => new KeyVaultCertificateTable();
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
        public string SecretValue { get => (string)Field(__k_SecretValue_ID); set => FieldSet(value, __k_SecretValue_ID); }
        public string CertificateFile { get => (string)Field(__k_CertificateFile_ID); set => FieldSet(value, __k_CertificateFile_ID); }
        public static KeyVaultCertificateTable findRecId(long recId) => Client.FindBy(new KeyVaultCertificateTable(), "RecId", recId);
    }

    public static class KeyVaultCertificateHelper
    {
        public static string getManualSecretValue(long recId) => KeyVaultCertificateTable.findRecId(recId).SecretValue;
        public static X509Certificate2 getDigitalCertificate(long recId)
        {
            string file = KeyVaultCertificateTable.findRecId(recId).CertificateFile;
            // An empty path gives null. The certificate is loaded from a local file, where the
            // host's helper gets it through the key vault reference.
            return file.Length == 0 ? null : X509CertificateLoader.LoadCertificateFromFile(file);
        }
    }
}

namespace Dynamics.AX.Application
{
    public static class Company
    {
        /// <summary>Creates a company's parameter record with its initial values.</summary>
        public static void createParameter(Common parameters)
        {
            PredefinedFunctions.ttsbegin();
            parameters.initValue();
            parameters.Insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
