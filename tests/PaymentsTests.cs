/*
 * These tests cover payments sent to Isabel Connect through the host's payment generation. Journal
 * seeds a payment journal with two SEPA lines, Connect sets up a linked connection, and
 * generatePayments produces the pain.001 file. With integration on, that file is uploaded as a
 * payment request whose folder in the mailbox holds the file and a status file. The status check
 * reads that status back, stores it on the request, and maps it onto the journal lines through
 * WELROTECPaymentRequestStatusMapping. Other tests cover the journal forms' read-only data source,
 * the request form, zip uploads, and the pack/unpack round trip of the export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Tests
{
    /// <summary>Payments to Isabel Connect: generate payments, status check, the journal forms' data
    /// source, the payment request form.</summary>
    public class PaymentsTests : HostTest
    {
        /// <summary>A vendor (or customer) payment journal with two lines of the payment method given.</summary>
        static void Journal(bool integration, bool customer = false)
        {
            // The same helper serves both sides. The Cust or Vend prefix picks the tables, and the
            // journal type follows it, while account V001 and its bank account MAIN keep the same
            // names.
            string side = customer ? "Cust" : "Vend";
            // The integration flag on the SEPA payment method decides whether generation uploads
            // to the bank or keeps the host's file destination.
            Insert(side + "PaymModeTable", "PaymMode=SEPA WELROTECEnableIntegration=" + (integration ? "Yes" : "No"));
            Insert("BankAccountTable", "AccountID=KBC IBAN=BE68539007547034 CurrencyCode=EUR");
            Insert(side + "Table", "AccountNum=V001 Name=Acme");
            Insert(side + "BankAccount", side + "Account=V001 AccountID=MAIN IBAN=BE71096123456769");
            Insert("LedgerJournalTable", "JournalNum=PAY-1 BankAccountId=KBC JournalType=" + (customer ? "CustPayment" : "Payment"));
            // The two lines, 100.00 and 25.50, give the NbOfTxs of 2 and the CtrlSum of 125.50
            // asserted in the generated XML.
            Insert("LedgerJournalTrans", "JournalNum=PAY-1 Voucher=PV-1 AccountNum=V001 CustVendBankAccountId=MAIN AmountCurDebit=100.00 CurrencyCode=EUR PaymMode=SEPA");
            Insert("LedgerJournalTrans", "JournalNum=PAY-1 Voucher=PV-2 AccountNum=V001 CustVendBankAccountId=MAIN AmountCurDebit=25.50 CurrencyCode=EUR PaymMode=SEPA");
        }

        /// <summary>
        /// Lines and Requests call Client.List on every read, so each assertion sees the rows as
        /// stored at that moment, not a cached copy.
        /// </summary>
        static List<LedgerJournalTrans> Lines => Client.List("LedgerJournalTrans").Cast<LedgerJournalTrans>().ToList();
        static List<WELROTECPaymentRequest> Requests => Client.List("WELROTECPaymentRequest").Cast<WELROTECPaymentRequest>().ToList();
        string RequestFolder(string id) => Path.Combine(Mailbox, "payment-requests", id);

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void GeneratePaymentsUploadsThePain001AndStampsTheLines(bool customer)
        {
            Connect();
            Journal(integration: true, customer);
            CustVendSumForPaym.generatePayments("PAY-1");

            var request = Assert.Single(Requests);
            Assert.Equal("pending", request.Status);
            string folder = RequestFolder(request.PaymentRequestId);
            Assert.Equal("pending", System.IO.File.ReadAllText(Path.Combine(folder, "status")));
            // The uploaded file is named after the journal and the payment method, as
            // PAY-1-SEPA.xml.
            string xml = System.IO.File.ReadAllText(Path.Combine(folder, "PAY-1-SEPA.xml"));
            Assert.Contains("<NbOfTxs>2</NbOfTxs>", xml);
            Assert.Contains("<CtrlSum>125.50</CtrlSum>", xml);
            Assert.Contains("<IBAN>BE71096123456769</IBAN>", xml);
            Assert.Contains("<Nm>Acme</Nm>", xml);
            // Every line must carry the one request's id and status Sent, on the vendor side and
            // the customer side alike.
            Assert.All(Lines, l => { Assert.Equal(request.PaymentRequestId, l.getFieldValue("WELROTECPaymentRequestId")); Assert.Equal(CustVendPaymStatus.Sent, l.PaymentStatus); });
        }

        [Fact]
        public void StatusCheckStoresTheBanksStatusAndMapsItOntoTheLines()
        {
            Connect();
            Journal(integration: true);
            CustVendSumForPaym.generatePayments("PAY-1");
            // The mapping must exist before the controller runs. Otherwise "accepted" would be
            // stored on the request but mapped onto no line.
            Insert("WELROTECPaymentRequestStatusMapping", "PaymentRequestStatus=accepted PaymStatus=Confirmed");
            string id = Requests.Single().PaymentRequestId;
            // Writing the status file plays the bank moving the request from pending to accepted.
            System.IO.File.WriteAllText(Path.Combine(RequestFolder(id), "status"), "accepted");

            Client.Run("WELROTECPaymentStatusCheckController", new Args());

            Assert.Contains("Checking the status of payment request " + id, Log);
            var request = Requests.Single();
            Assert.Equal("accepted", request.Status);
            // The status check must also stamp when it stored the status, so DateTimeStatus is no
            // longer the null datetime.
            Assert.False(request.DateTimeStatus.Equals(default(utcdatetime)));
            Assert.All(Lines, l => Assert.Equal(CustVendPaymStatus.Confirmed, l.PaymentStatus));
        }

        [Fact]
        public void JournalFormsPaymentRequestDataSourceWritesNothing()
        {
            foreach (string form in new[] { "LedgerJournalTransVendPaym", "LedgerJournalTransCustPaym" })
            {
                // No connection is set up here. Both journal forms are opened, and an edit to the
                // current request row must pass validateWrite, yet write must store nothing.
                var ds = (FormDataSource)Client.OpenForm(form, new Args(form)).dataSource("WELROTECPaymentRequest");
                ((WELROTECPaymentRequest)ds.cursor()).PaymentRequestId = "edited";
                Assert.True(ds.validateWrite());
                ds.write();
            }
            Assert.Empty(Requests);
        }

        [Fact]
        public void PaymentRequestFormListsTheRequests()
        {
            Insert("WELROTECPaymentRequest", "PaymentRequestId=R1 Status=pending");
            Insert("WELROTECPaymentRequest", "PaymentRequestId=R2 Status=accepted");
            var ds = (FormDataSource)Client.OpenForm("WELROTECPaymentRequest", new Args("WELROTECPaymentRequest")).dataSource("WELROTECPaymentRequest");
            // The rows must come back in the order inserted, R1 before R2.
            Assert.Equal(new[] { "R1", "R2" }, ds.Rows.Cast<WELROTECPaymentRequest>().Select(r => r.PaymentRequestId));
        }

        [Fact]
        public void WithoutTheIntegrationFlagTheHostsDestinationIsKeptAndNoRequestMade()
        {
            Connect();
            Journal(integration: false);
            // With the flag off, generation returns one export, and its destination stays the
            // host's browser download.
            var export = Assert.Single(CustVendSumForPaym.generatePayments("PAY-1"));
            Assert.IsType<ERFileDestinationBrowser>(export.fileDestination);
            Assert.Empty(Requests);
            // Not even the payment-requests folder may exist, so nothing touched the mailbox.
            Assert.False(Directory.Exists(Path.Combine(Mailbox, "payment-requests")));
            // Lines are still set to Sent by the host's own flow, but they carry no request id.
            Assert.All(Lines, l => { Assert.Equal("", l.getFieldValue("WELROTECPaymentRequestId")); Assert.Equal(CustVendPaymStatus.Sent, l.PaymentStatus); });
        }

        [Fact]
        public void WithoutAConnectionTheUploadFailsAndNothingIsStamped()
        {
            // No Connect call, so the upload fails. Unlike the flag-off case, the lines then stay
            // at None, so stamping happens only after a successful upload.
            Journal(integration: true);
            CustVendSumForPaym.generatePayments("PAY-1");
            Assert.Contains("No Isabel Connect connection is set on this legal entity.", Log);
            Assert.Empty(Requests);
            Assert.All(Lines, l => Assert.Equal(CustVendPaymStatus.None, l.PaymentStatus));
        }

        [Fact]
        public void StatusesMappedToNoneOrSentOrNotMappedChangeNoLine()
        {
            Connect();
            Journal(integration: true);
            CustVendSumForPaym.generatePayments("PAY-1");
            Insert("WELROTECPaymentRequestStatusMapping", "PaymentRequestStatus=pending PaymStatus=None");
            Insert("WELROTECPaymentRequestStatusMapping", "PaymentRequestStatus=processing PaymStatus=Sent");
            string id = Requests.Single().PaymentRequestId;
            // All lines are first forced to Received, so any status the check wrote onto them
            // would show.
            foreach (var line in Lines) Client.Update("LedgerJournalTrans", line.RecId, new[] { new KeyValuePair<string, string>("PaymentStatus", "Received") });
            // The statuses are pending, mapped to None; processing, mapped to Sent; and unknown,
            // with no mapping. Each must be stored on the request while every line stays Received.
            foreach (string status in new[] { "pending", "processing", "unknown" })
            {
                System.IO.File.WriteAllText(Path.Combine(RequestFolder(id), "status"), status);
                Client.Run("WELROTECPaymentStatusCheckController", new Args());
                Assert.Equal(status, Requests.Single().Status);
                Assert.All(Lines, l => Assert.Equal(CustVendPaymStatus.Received, l.PaymentStatus));
            }
        }

        [Theory]
        [InlineData(CompressionLevel.Optimal)]
        [InlineData(CompressionLevel.NoCompression)]
        public void AZipUploadsItsXmlEntry(CompressionLevel level)
        {
            Connect();
            var zip = new MemoryStream();
            // leaveOpen is true, so the stream outlives the archive. Disposing the archive writes
            // the zip's central directory, which saveFile needs.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                // The readme comes first, so saveFile must pick the XML entry by its kind rather
                // than take the first entry, both compressed and stored.
                using (var w = new StreamWriter(archive.CreateEntry("readme.txt").Open())) w.Write("not this");
                using (var w = new StreamWriter(archive.CreateEntry("payments.xml", level).Open())) w.Write("<Document/>");
            }
            var destination = new WELROTECFileDestinationIsabelConnect();
            destination.saveFile(zip, "payments.zip");

            Assert.True(destination.parmUploadSucceeded());
            Assert.Equal("pending", destination.parmPaymentRequestStatus());
            // The file stored under the zip's name holds the XML entry's text, not the archive
            // bytes.
            Assert.Equal("<Document/>", System.IO.File.ReadAllText(Path.Combine(RequestFolder(destination.parmPaymentRequestId()), "payments.zip")));
        }

        [Fact]
        public void PackAndUnpackCarryTheHostsValuesAndTheUpload()
        {
            Connect();
            var destination = new WELROTECFileDestinationIsabelConnect();
            destination.saveFile(new MemoryStream(Encoding.UTF8.GetBytes("<Document/>")), "p.xml");
            // These are the host fields the export packs. erBinding is compared later as 7L, so it
            // is a long.
            var export = new CustVendPaymERExport { erBinding = 7, ledgerJournalId = "PAY-1", bankAccountID = "KBC", postERExportDataUpdateRequiredForCustomerRemittance = true };
            export.custVendPaymModeTable = new VendPaymModeTable { PaymMode = "SEPA" };
            // A JournalNum range of PAY-1 on LedgerJournalTrans. The packed query must come back
            // identical.
            export.query.addDataSource(LedgerJournalTrans.__k_LedgerJournalTransId).addRange(PredefinedFunctions.Fieldname2id(LedgerJournalTrans.__k_LedgerJournalTransId, "JournalNum")).value("PAY-1");
            export.parmFileDestination(destination);
            WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport(export, true);

            var server = new CustVendPaymERExport();
            // Packing on one instance and unpacking on a fresh one plays the move from client to
            // server. unpack must return true.
            Assert.True(server.unpack(export.pack()));

            Assert.Equal((7L, "PAY-1", "KBC", true), (server.erBinding, server.ledgerJournalId, server.bankAccountID, server.postERExportDataUpdateRequiredForCustomerRemittance));
            // The payment mode table comes back as a vendor table, through its table id and
            // PaymMode.
            Assert.Equal((new VendPaymModeTable().TableId, "SEPA"), (server.custVendPaymModeTable.TableId, server.custVendPaymModeTable.PaymMode));
            Assert.Equal(export.query.pack(), server.query.pack());
            Assert.True(WELROTECCustVendPaymERExportClass_Extension.WELROTECParmIsIsabelExport(server));
            var extension = WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(server);
            // Reads a private instance field of the extension by name. Convert.ToString turns the
            // bool uploadSucceeded into "True".
            string Field(string name) => Convert.ToString(typeof(WELROTECCustVendPaymERExportClass_Extension).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(extension));
            // The extension must carry the upload's request id, status and success flag across the
            // pack/unpack round trip.
            Assert.Equal((destination.parmPaymentRequestId(), "pending", "True"), (Field("paymentRequestId"), Field("paymentRequestStatus"), Field("uploadSucceeded")));
        }
    }
}
