/*
 * Runs the import jobs end to end against a Panel database, a staging database and an
 * import/export service, all prepared by TestSite. Each test seeds data, takes the same steps as
 * the matching MainPage handler, and then checks the Panel rows and staging tables. It also checks
 * which records the service still reports as unexported. xUnit creates a new instance of the class
 * for each test and disposes it afterwards, so every test starts with its own TestSite.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using FQ_Import_Export.ImportExportService;
using WelneTec.Logger;
using Xunit;

namespace FQ_Import_Export.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, each through the steps its handler in MainPage takes.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// This field is created anew for each test and released in Dispose, so no test sees
        /// another test's databases or service.
        /// </summary>
        private readonly TestSite _site = new TestSite();

        /// <summary>
        /// These values are static, so every test in a run uses the same IDs and date; test data
        /// and assertions can therefore name a record by its ID.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 1);
        private static readonly Guid VendorId = Guid.NewGuid(), InsurerId = Guid.NewGuid(), CustomerId = Guid.NewGuid(),
            InvoiceId = Guid.NewGuid(), InvoiceItemId = Guid.NewGuid(), InvoicePaymentId = Guid.NewGuid(),
            CreditorInvoiceId = Guid.NewGuid(), CreditorItemId = Guid.NewGuid(), CreditorPaymentId = Guid.NewGuid(),
            CreditReturnId = Guid.NewGuid(), DebitId = Guid.NewGuid(), CreditId = Guid.NewGuid(), UnclearedId = Guid.NewGuid();

        /// <summary>A company with a record of each of the 13 kinds, linked as the service links them.</summary>
        private static object Company(string id, decimal invoiceTotal = 110m, bool invoiceItemDeleted = false, string creditReturnVendor = "Parts Direct") => TestSite.Company(id, 1.0m,
            new List<GLAccount> { new GLAccount { NewAccount = "1-1100", NewName = "Cheque Account" }, new GLAccount { NewAccount = "4-1000", NewName = "Sales" } },
            new List<Vendor> { new Vendor { VendorID = VendorId, Name = "Parts Direct", VendorGLCode = "1-1100", Discount = 2.5m, Street = "1 Main St" },
                new Vendor { VendorID = Guid.NewGuid(), Name = "Ghost Supplies", Deleted = true } },
            new List<Insurer> { new Insurer { InsurerID = InsurerId, Name = "Allied Insurance", InsurerGLCode = "4-1000", PNET = true } },
            new List<Customer> { new Customer { CustomerID = CustomerId, FullName = "Jane Citizen", Account = "4-1000" } },
            new List<Invoice> { new Invoice { InvoiceID = InvoiceId, InvoiceNo = 7, InvoiceType = 1, Suffix = "", InvoiceDate = Day, Reference = "REF7",
                InvoiceGLCode = "4-1000", Insurer = "Allied Insurance", Customer = "Jane Citizen", TotalExGST = 100m, GST = 10m, TotalIncGST = invoiceTotal,
                RepairTotal = 60m, RRTotal = 40m } },
            new List<InvoiceItem> { new InvoiceItem { InvoiceItemID = InvoiceItemId, InvoiceNo = "7/1", InvoiceItemDesc = "Repairs", InvoiceGLCode = "4-1000",
                Quantity = 2, TotalExGST = 100m, GST = 10m, TotalIncGST = 110m, Deleted = invoiceItemDeleted } },
            new List<InvoicePayment> { new InvoicePayment { InvoicePaymentID = InvoicePaymentId, InvoiceNo = "7/1", AmountPaid = 110m, PayDate = Day,
                ChequeNo = "CHQ7", BankAccount = "1-1100", Factoring = false } },
            new List<CreditorInvoice> { new CreditorInvoice { CreditorInvoiceID = CreditorInvoiceId, InvoiceNo = "500", VendorID = VendorId, VendorName = "Parts Direct",
                InvoiceDate = Day, GLCode = "1-1100", Amount = 200m, GSTAmount = 20m, TotalAmount = 220m } },
            new List<CreditorInvoiceItem> { new CreditorInvoiceItem { CreditorInvoiceItemID = CreditorItemId, InvoiceNo = "500", ItemDesc = "Paint",
                ItemGLCode = "1-1100", AmountExGST = 200m, GST = 20m, AmountIncGST = 220m, VendorName = "Parts Direct" } },
            new List<CreditorPayment> { new CreditorPayment { CreditorPaymentID = CreditorPaymentId, InvoiceNo = "500", Paid = 220m, PayDate = Day,
                Cheque = "CHQ500", ReferenceNo = "R500", BankAccount = "1-1100" } },
            new List<CreditReturn> { new CreditReturn { CreditReturnID = CreditReturnId, CreditNo = "CR1", CreditDate = Day, Account = "1-1100",
                Amount = 10m, GSTAmount = 1m, TotalAmount = 11m, VendorName = creditReturnVendor } },
            new List<GLDetail> {
                new GLDetail { GLDetailID = DebitId, Account = "1-1100", Debit = 110m, TransactionDate = Day, TransactionType = "INV", Remarks = "Inv # 7", TransactionKey = "K7", Status = "P" },
                new GLDetail { GLDetailID = CreditId, Account = "4-1000", Credit = 110m, TransactionDate = Day, TransactionType = "INV", Remarks = "Inv # 7", TransactionKey = "K7", Status = "P" } },
            new List<Uncleared> { new Uncleared { UnclearedID = UnclearedId, Account = "1-1100", Banked = "1-1100", Debit = 110m, TransactionDate = Day, Remarks = "Deposit", Cheque = "CHQ7" } });

        /// <summary>
        /// FQID holds the record's Guid as a string, so expectations compare against ToString() of
        /// the IDs.
        /// </summary>
        private static object FqIds(string table) => TestSite.PanelRows(table).Select(r => r["FQID"]).ToList();

        [Fact]
        public void StartImport_WritesEachKindIntoThePanelAndReportsItExported()
        {
            // The Panel accounts share names with the service's GLAccounts ("Cheque Account",
            // "Sales"). Mapping by name therefore turns 1-1100 into 100 and 4-1000 into 400, which
            // the debtor and payment checks below expect.
            TestSite.ExecutePanel("insert into GLACCT (ACCOUNT, NAME) values ('100', 'Cheque Account'), ('400', 'Sales')");
            _site.StartService(Company("C1"));

            _site.AddFQCol();
            // 0 is the success code; the refusal codes 1 to 3 are covered in
            // Login_RefusesOldVersionsWrongPasswordsAndUnbalancedLedgers.
            Assert.Equal(0, _site.ValidateLogin("C1"));
            _site.Import("C1");

            Assert.Equal(new object[] { VendorId.ToString() }, FqIds("Vendor")); // not the deleted Ghost Supplies
            Assert.Equal(new object[] { InsurerId.ToString() }, FqIds("Insurer"));
            Assert.Equal(new object[] { CustomerId.ToString() }, FqIds("Customer"));
            Assert.Equal(new object[] { InvoiceItemId.ToString() }, FqIds("Debtor2"));
            Assert.Equal(new object[] { CreditReturnId.ToString() }, FqIds("CRRETURN"));
            // Both ledger lines of the single transaction K7 are expected, one debit row and one
            // credit row.
            Assert.Equal(2, TestSite.PanelRows("GLTRAN2").Count);
            Assert.Single(TestSite.PanelRows("Uncleared"));
            // The Panel assigns INSURER_ID itself. The debtor and its payment must carry that same
            // key, which they can only get by matching the insurer name "Allied Insurance" given
            // on the invoice.
            var insurerId = Convert.ToInt32(TestSite.PanelRows("Insurer")[0]["INSURER_ID"]);
            var debtor = Assert.Single(TestSite.PanelRows("Debtor"));
            // ACCOUNT 400 is the mapped form of the invoice's 4-1000, and PANEL is expected to be
            // 100.
            Assert.Equal(("ELLADEX7/1", "400", insurerId, 100m), (debtor["INVNO"], debtor["ACCOUNT"], Convert.ToInt32(debtor["INSURER_ID"]), Convert.ToDecimal(debtor["PANEL"])));
            var payment = Assert.Single(TestSite.PanelRows("DebtorPayment"));
            // BANK_ACC 100 is the mapped form of the payment's bank account 1-1100.
            Assert.Equal(("ELLADEX7/1", "100", insurerId), (payment["INVNO"], payment["BANK_ACC"], Convert.ToInt32(payment["INSURER_ID"])));
            // The creditor item and the creditor payment must both land on the one Creditor row.
            // They have only InvoiceNo "500" in common with it, so this checks the link by number.
            var creditorId = Convert.ToInt32(Assert.Single(TestSite.PanelRows("Creditor"))["CREDITOR_ID"]);
            Assert.Equal(creditorId, Convert.ToInt32(Assert.Single(TestSite.PanelRows("Creditor2"))["CREDITOR_ID"]));
            Assert.Equal(creditorId, Convert.ToInt32(Assert.Single(TestSite.PanelRows("CreditorPayment"))["CREDITOR_ID"]));
            // The remark "Inv # 7" is expected with the invoice number rewritten in the same form
            // as the debtor's INVNO.
            Assert.Equal("Inv # ELLADEX7", TestSite.PanelRows("GLTRAN2")[0]["REMARKS"]);

            var fService = _site.Client();
            // After the import, the service leaves out every ID reported through InsertExportLog
            // or UpdateExportLog. Only the deleted vendor remains, which shows it was skipped
            // rather than reported.
            Assert.Equal("Ghost Supplies", Assert.Single(fService.GetUnExportVendorByCompanyID("C1")).Name); // a deleted new record is not reported exported
            Assert.All(new System.Collections.IList[] { fService.GetUnExportInsurerByCompanyID("C1"),
                fService.GetUnExportCustomerByCompanyID("C1"), fService.GetUnExportCreditReturnByCompanyID("C1"), fService.GetUnExportCreditorPaymentByCompanyID("C1"),
                fService.GetUnExportCreditorInvoiceByCompanyID("C1"), fService.GetUnExportCreditorInvoiceItemByCompanyID("C1"), fService.GetUnExportInvoiceByCompanyID("C1"),
                fService.GetUnExportInvoiceItemByCompanyID("C1"), fService.GetUnExportInvoicePaymentByCompanyID("C1"), fService.GetUnExportGLDetailByCompanyID("C1"),
                fService.GetUnExportUnclearedByCompanyID("C1") }, Assert.Empty);
            // The import is expected to leave no debtor rows behind in staging.
            Assert.Empty(_site.Staging.GetDebtors());

            // the service serves them again, the invoice changed, its item deleted and the credit return's vendor changed
            TestSite.ExecutePanel("insert into Vendor (NAME) values ('Paint Co')");
            _site.StartService(Company("C1", invoiceTotal: 121m, invoiceItemDeleted: true, creditReturnVendor: "Paint Co"));
            // This second pass runs the download and save steps directly instead of Import, after
            // emptying staging.
            _site.Staging.ClearAllTables();
            _site.DownloadAndSaveSqlite(_site.Client(), "C1");
            _site.ReadAndSaveLocalDB();

            // There is still a single Debtor row, now with the new total of 121. This shows the
            // existing row was updated rather than a second row added.
            Assert.Equal(121m, Convert.ToDecimal(Assert.Single(TestSite.PanelRows("Debtor"))["TOTALAMT"]));
            // The invoice item, now flagged deleted, is expected to be removed from Debtor2.
            Assert.Empty(TestSite.PanelRows("Debtor2"));
            Assert.Equal(Convert.ToInt32(TestSite.PanelRows("Vendor").Single(v => (string)v["NAME"] == "Paint Co")["VENDOR_ID"]), Convert.ToInt32(Assert.Single(TestSite.PanelRows("CRRETURN"))["VENDOR_ID"]));
            // Records already in the Panel are logged as updates (isNew false), not as new
            // records.
            Assert.Empty(_site.Staging.GetExportLog(true));
            Assert.Contains(InvoiceId, _site.Staging.GetExportLog(false));
            Assert.Contains(InvoiceItemId, _site.Staging.GetExportLog(false));
        }

        [Fact]
        public void StartImport_GLDetailsThePanelRefusesFailTheImportAndAreNotReportedExported()
        {
            // The trigger aborts every insert into GLTRAN2, so the GL stage of the import has to
            // fail.
            TestSite.ExecutePanel("create trigger RefuseGL before insert on GLTRAN2 begin select raise(abort, 'GLTRAN2 refuses the row'); end");
            // The debit and credit of 5 balance each other, so a refusal comes from the trigger
            // and not from a ledger imbalance.
            _site.StartService(TestSite.Company("C1", 1.0m, new List<GLDetail> {
                new GLDetail { GLDetailID = DebitId, Debit = 5m, TransactionDate = Day, Remarks = "Inv # 7" },
                new GLDetail { GLDetailID = CreditId, Credit = 5m, TransactionDate = Day, Remarks = "Inv # 7" } }));

            _site.AddFQCol();
            Assert.ThrowsAny<Exception>(() => _site.Import("C1"));

            // Both GL details are still served as unexported, so neither was reported after the
            // failed insert.
            Assert.Equal(2, _site.Client().GetUnExportGLDetailByCompanyID("C1").Count);
        }

        [Fact]
        public void StartImport_AddsVendorNameToAnOlderStagingDatabaseAndLeavesItClosed()
        {
            // Dropping the column reproduces a staging database created before VendorName existed.
            TestSite.ExecuteStaging("alter table Crreturn drop column VendorName");

            // This is the same check-then-add sequence as MainPage.AddSqliteCol, so the column is
            // added only when it is missing.
            if (!_site.Staging.IfColumnExist("Crreturn", "VendorName")) // MainPage.AddSqliteCol
                _site.Staging.AddColumn("Crreturn", "VendorName");

            // The check and the add must both release the staging file; an open handle left on
            // WelneTecImportExport.db makes this count non-zero.
            Assert.Equal(0, TestSite.OpenHandles("WelneTecImportExport.db"));
            Assert.True(_site.Staging.IfColumnExist("Crreturn", "VendorName"));
        }

        [Fact]
        public void UpdateMapping_MapsGLAccountsByNameOnce()
        {
            TestSite.ExecutePanel("insert into GLACCT (ACCOUNT, NAME) values ('100', 'Cheque Account')");
            // "cheque account " differs from the Panel's 'Cheque Account' only in case and a
            // trailing space, so it is expected to match. "Suspense" has no Panel account and is
            // expected to map to empty strings.
            _site.StartService(TestSite.Company("C1", 1.0m, new List<GLAccount> {
                new GLAccount { NewAccount = "1-1100", NewName = "cheque account " }, new GLAccount { NewAccount = "9-9999", NewName = "Suspense" } }));

            // Saving twice must not add rows: the expected mapping has exactly one entry per
            // service account.
            for (var run = 0; run < 2; run++)
            {
                Assert.Equal(0, _site.ValidateLogin("C1"));
                _site.Staging.SaveGLAccount(_site.Client().GetUnExportGLAccountByCompanyID("C1"));
            }

            var mapping = _site.Staging.GetAccMapping();
            Assert.Equal(new[] { ("1-1100", "100", "Cheque Account"), ("9-9999", "", "") }, mapping.Select(m => (m.NewAccount, m.OldAccount, m.OldName)));
        }

        [Fact]
        public void StartApp_RestoresTheSavedCredentialAndFindsTheEnvironmentsService()
        {
            _site.Staging.SaveMainPageViewModel(new MainPageViewModel { CompanyLoginId = "C1", Username = "admin", Password = "secret", SkipImages = true });

            // A new SqliteWelneTecDatabase is used to read, so the values must come back from the
            // staging database and not from the instance that saved them.
            var model = new SqliteWelneTecDatabase().GetMainPageViewModel();

            Assert.Equal(("C1", "admin", "secret", true), (model.CompanyLoginId, model.Username, model.Password, model.SkipImages));
            // The environment app setting selects which WebServiceSetting row is returned, and its
            // Name is checked here.
            Assert.Equal("Local import/export service", _site.Staging.GetWebServiceSetting(System.Configuration.ConfigurationManager.AppSettings["environment"]).Name);
        }

        [Fact]
        public void AccountMapping_ListsTheMappingByNewAccount()
        {
            // The rows are inserted with 4-1000 first, so the expected order shows the mapping is
            // sorted by NewAccount rather than returned in insertion order.
            TestSite.ExecuteStaging("insert into AccMapping (NewAccount, NewName, OldAccount, OldName) values ('4-1000', 'Sales', '400', 'Sales'), ('1-1100', 'Cheque', '100', 'Bank')");

            Assert.Equal(new[] { ("1-1100", "Cheque", "100", "Bank"), ("4-1000", "Sales", "400", "Sales") },
                _site.Staging.GetAccMapping().Select(m => (m.NewAccount, m.NewName, m.OldAccount, m.OldName)));
        }

        [Fact]
        public void ClearTables_EmptiesTheStagingTables()
        {
            _site.Staging.SaveVendor(new List<Vendor> { new Vendor { VendorID = VendorId, Name = "Parts Direct" } });
            _site.Staging.SaveExportLog(new List<ExportLog> { new ExportLog { AssetID = VendorId, isNew = true } });

            // The export log is cleared along with the data tables.
            _site.Staging.ClearAllTables();

            Assert.Empty(_site.Staging.GetVendor());
            Assert.Empty(_site.Staging.GetExportLog(true));
        }

        [Fact]
        public void AddTables_AddsFqIDToGltran2OnlyWhenMissing()
        {
            // GLTRAN2 starts without the column, so this test really exercises the add path.
            Assert.False(_site.Panel.IfColumnExist("GLTRAN2", "fqID"));

            _site.Panel.AddColumn("GLTRAN2", "fqID");

            Assert.Equal(0, TestSite.OpenHandles("panel.db"));
            Assert.True(_site.Panel.IfColumnExist("GLTRAN2", "fqID"));
            // Column lookup ignores case in both the table name and the column name.
            Assert.True(_site.Panel.IfColumnExist("gltran2", "FQID"));
        }

        [Fact]
        public void ViewLog_ShowsTheMessagesRecorded()
        {
            // The file is read back by FileName alone. That works only because FileLocation is the
            // current directory, which relative paths resolve against.
            var logger = new Logger { LogType = Logger.LogTypes.File, FileLocation = Directory.GetCurrentDirectory(), FileName = "WelneTecImportExport.log" };

            logger.RecordMessage("Tables cleared!", Log.MessageType.Trace);

            Assert.Contains("Tables cleared!", File.ReadAllText(logger.FileName));
        }

        [Fact]
        public void Login_RefusesOldVersionsWrongPasswordsAndUnbalancedLedgers()
        {
            // NEW requires version 99, which the client's version does not reach. UNBAL has a
            // debit of 5 and no credit, so its ledger sums compare 5 against 0.
            _site.StartService(TestSite.Company("C1"), TestSite.Company("NEW", 99m),
                TestSite.Company("UNBAL", 1.0m, new List<GLDetail> { new GLDetail { GLDetailID = DebitId, Debit = 5m, TransactionDate = Day } }));

            Assert.Equal(0, _site.ValidateLogin("C1"));
            Assert.Equal(1, _site.ValidateLogin("NEW"));
            // The codes follow the order of checks in SoapService.ValidateLogin: version first
            // (1), then user and password (2), then whether debits equal credits (3).
            Assert.Equal(2, _site.ValidateLogin("C1", password: "wrong"));
            Assert.Equal(3, _site.ValidateLogin("UNBAL"));
            // An unknown company makes SoapService.FindCompany throw ClientFault. That is answered
            // as an s:Client SOAP fault, which the WCF client raises as FaultException.
            Assert.Throws<FaultException>(() => _site.ValidateLogin("NOBODY"));
        }

        [Fact]
        public void Validation_AnEmptyCompanyUsernameOrPasswordIsAnError()
        {
            // Password is never set and so stays null, which counts as missing just as Username's
            // empty string does.
            var model = new MainPageViewModel { CompanyLoginId = "C1", Username = "" };

            Assert.Null(model["CompanyLoginId"]);
            Assert.NotNull(model["Username"]);
            Assert.NotNull(model["Password"]);
        }

        [Fact]
        public void CreditorInvoice_AClashingInvoiceNumberGetsALetterAndKeepsItsItemsAndPayments()
        {
            _site.AddFQCol();
            var invoices = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(id => new CreditorInvoice { CreditorInvoiceID = id, InvoiceNo = "500", VendorName = "Parts Direct", InvoiceDate = Day }).ToList();

            // Both invoices carry number "500". The second is expected to be stored as
            // ELLADEX500-A so that INVNO stays distinct.
            _site.Panel.insertCreditor(invoices);

            Assert.Equal(new object[] { "ELLADEX500", "ELLADEX500-A" }, TestSite.PanelRows("Creditor").Select(r => r["INVNO"]));

            // The item and the payment both quote number "500", which now matches two Creditor
            // rows. Only their CreditorInvoiceID can pick out the lettered one.
            _site.Staging.SaveCreditor2(new List<CreditorInvoiceItem> { new CreditorInvoiceItem { CreditorInvoiceItemID = CreditorItemId, CreditorInvoiceID = invoices[1].CreditorInvoiceID, InvoiceNo = "500", ItemDesc = "Paint", VendorName = "Parts Direct" } });
            _site.Staging.SaveCreditorPayment(new List<CreditorPayment> { new CreditorPayment { CreditorPaymentID = CreditorPaymentId, CreditorInvoiceID = invoices[1].CreditorInvoiceID, InvoiceNo = "500", ReferenceNo = "R500" } });
            _site.Panel.insertCreditor2(_site.Staging.GetCreditor2());
            _site.Panel.insertCreditorPayment(_site.Staging.GetCreditorPayment());

            var lettered = Convert.ToInt32(TestSite.PanelRows("Creditor")[1]["CREDITOR_ID"]);
            Assert.Equal(lettered, Convert.ToInt32(TestSite.PanelRows("Creditor2")[0]["CREDITOR_ID"]));
            Assert.Equal(lettered, Convert.ToInt32(TestSite.PanelRows("CreditorPayment")[0]["CREDITOR_ID"]));
        }

        [Fact]
        public void InvoiceNumbers_ANumberCutToTwelveCharactersStillLinksItsItemsAndPayments()
        {
            _site.AddFQCol();
            // With no receipts in the Panel, the highest payment number is 0.
            Assert.Equal(0, _site.Panel.GetMaxInvPmtNo()); // no receipt yet
            _site.Panel.insertInsurer(new List<Insurer> { new Insurer { InsurerID = InsurerId, Name = "Allied Insurance" } });
            _site.Panel.insertDebtor(new List<Invoice> { new Invoice { InvoiceID = InvoiceId, InvoiceNo = 1234, InvoiceType = 1, Suffix = "", InvoiceDate = Day, Reference = "REF", Insurer = "Allied Insurance" } });
            _site.Panel.insertDebtorPayment(new List<InvoicePayment> { new InvoicePayment { InvoicePaymentID = InvoicePaymentId, InvoiceNo = "1234/1", PayDate = Day } });
            // With the prefix that invoice numbers get in the other tests, "INV-20260301" no
            // longer fits twelve characters. Its item must still reach the Creditor row whose FQID
            // is this invoice's ID, and not the one for "500".
            _site.Panel.insertCreditor(new[] { ("500", Guid.NewGuid()), ("INV-20260301", CreditorInvoiceId) }.Select(i => new CreditorInvoice { CreditorInvoiceID = i.Item2, InvoiceNo = i.Item1, VendorName = "Parts Direct", InvoiceDate = Day }).ToList());
            _site.Panel.insertCreditor2(new List<CreditorInvoiceItem> { new CreditorInvoiceItem { CreditorInvoiceItemID = CreditorItemId, InvoiceNo = "INV-20260301", ItemDesc = "Paint", VendorName = "Parts Direct" } });

            // The payment finds its insurer through invoice 1234, which named "Allied Insurance".
            Assert.Equal(Convert.ToInt32(TestSite.PanelRows("Insurer")[0]["INSURER_ID"]), Convert.ToInt32(TestSite.PanelRows("DebtorPayment")[0]["INSURER_ID"]));
            var creditor = TestSite.PanelRows("Creditor").Single(r => (string)r["FQID"] == CreditorInvoiceId.ToString());
            Assert.Equal(Convert.ToInt32(creditor["CREDITOR_ID"]), Convert.ToInt32(TestSite.PanelRows("Creditor2")[0]["CREDITOR_ID"]));
            // After one payment, the highest receipt number equals that payment's RECEIPT_ID.
            Assert.Equal(Convert.ToInt32(TestSite.PanelRows("DebtorPayment")[0]["RECEIPT_ID"]), _site.Panel.GetMaxInvPmtNo());
        }

        /// <summary>
        /// xUnit calls this after each test, releasing that test's TestSite.
        /// </summary>
        public void Dispose() => _site.Dispose();
    }
}
