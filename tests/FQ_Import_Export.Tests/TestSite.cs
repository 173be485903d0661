/*
 * Gives each test a fresh staging database and Panel database, a stub import/export service, and
 * MainPage's import steps replayed against them. The constructor deletes both database files
 * beside the tests and builds the two database wrappers. StartService writes the companies to a
 * JSON data file, starts the stub host on it, and stores the host's URL in the staging
 * WebServiceSetting table. Client reads that URL back, so StartService must run before Client,
 * ValidateLogin or Import. Tests share these fixed file names, so the assembly attribute runs them
 * one at a time.
 */
extern alias stub;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using FQ_Import_Export;
using FQ_Import_Export.ImportExportService;
using Microsoft.AspNetCore.Builder;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FQ_Import_Export.Tests
{
    /// <summary>
    /// A fresh staging database, Panel database and import/export service for one test, and the steps of
    /// MainPage's handlers (which can't be loaded here: WPF), called in the order MainPage calls them.
    /// </summary>
    public sealed class TestSite : IDisposable
    {
        /// <summary>
        /// Company gives its admin user this password, and ValidateLogin uses it by default, so a
        /// default login matches the served user.
        /// </summary>
        public const string Password = "secret";
        /// <summary>
        /// Null until StartService runs; each later StartService call replaces it, and Dispose
        /// stops it.
        /// </summary>
        private WebApplication _service;

        public TestSite()
        {
            // The files are removed before the wrappers are built, so no rows from an earlier test
            // remain; File.Delete does not throw when the file is absent.
            File.Delete(Path.Combine(AppContext.BaseDirectory, "WelneTecImportExport.db"));
            File.Delete(Path.Combine(AppContext.BaseDirectory, "panel.db"));
            Staging = new SqliteWelneTecDatabase();
            Panel = new WelneTecDatabase();
        }

        public SqliteWelneTecDatabase Staging { get; }

        public WelneTecDatabase Panel { get; }

        /// <summary>Serves these companies (each an object with the service data file's fields) and points the staging database's setting at them.</summary>
        public void StartService(params object[] companies)
        {
            // The previous host is stopped, and Wait blocks until it has shut down, before the
            // data file is rewritten and a new host starts.
            _service?.DisposeAsync().AsTask().Wait();
            var dataFile = Path.Combine(AppContext.BaseDirectory, "service-data.json");
            // Null properties are left out of the JSON, so a company's fields appear in the file
            // only when set.
            File.WriteAllText(dataFile, JsonSerializer.Serialize(new { Companies = companies },
                new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull }));
            // Port 0 lets the OS choose a free port; the real address is read from Urls
            // afterwards.
            _service = stub::ImportExportServiceStub.ImportExportServiceHost.Start(dataFile, "http://127.0.0.1:0");
            // With no where clause, every WebServiceSetting row gets the URL, whatever environment
            // Client later looks up.
            ExecuteStaging("update WebServiceSetting set Url = '" + _service.Urls.First() + "/ImportExportService.svc'");
        }

        public static object Company(string id, decimal minVersion = 1.0m, params object[] kinds)
        {
            // A dictionary is used so that kinds can be added under keys only known at run time.
            var company = new Dictionary<string, object>
            {
                ["CompanyID"] = id,
                ["MinVersion"] = minVersion,
                ["Users"] = new[] { new { Username = "admin", Password, Salt = "q7Zx41" } }
            };
            // Each kind is keyed by its first generic argument's type name, so a List<Vendor> is
            // stored under "Vendor". A non-generic kind has no arguments, so [0] throws
            // IndexOutOfRangeException. A second kind with the same element type replaces the
            // first.
            foreach (var kind in kinds)
                company[kind.GetType().GetGenericArguments()[0].Name] = kind;
            return company;
        }

        /// <summary>The client as MainPage makes it: pointed at the WebServiceSetting of App.config's environment.</summary>
        public ImportExportServiceClient Client()
        {
            var fService = new ImportExportServiceClient();
            // The App.config "environment" setting picks which WebServiceSetting row is read.
            var webServiceSetting = Staging.GetWebServiceSetting(ConfigurationManager.AppSettings["environment"]);
            fService.Endpoint.Address = new System.ServiceModel.EndpointAddress(webServiceSetting.Url);
            return fService;
        }

        /// <summary>MainPage.validateLogin: the service's answer (0 logs in).</summary>
        public int ValidateLogin(string companyLoginId, string username = "admin", string password = Password)
        {
            var fService = Client();
            // The salt must be fetched first, because the hash is taken over the password followed
            // by that salt.
            var passwordSalt = fService.GetPasswordKey(companyLoginId, username);
            var passwordhash = new SimpleCryptography().GetSwcSha1(password + passwordSalt);
            // The client's assembly version is sent as a decimal with the hash.
            return fService.ValidateLogin(companyLoginId, username, passwordhash, Convert.ToDecimal(AssemblyResolver.GetVersion()));
        }

        /// <summary>MainPage.AddFQCol.</summary>
        public void AddFQCol()
        {
            // A column is added only when missing, so calling AddFQCol twice changes nothing the
            // second time.
            foreach (var table in new[] { "Vendor", "Insurer", "Customer", "GLTRAN2", "Uncleared", "Debtor", "Debtor2", "DebtorPayment", "Creditor", "Creditor2", "CreditorPayment", "Crreturn" })
                if (!Panel.IfColumnExist(table, "fqID"))
                    Panel.AddColumn(table, "fqID");
        }

        /// <summary>MainPage.StartImport after the login: staging cleared, downloaded, written to the Panel, reported back, cleared.</summary>
        public void Import(string companyLoginId, string username = "admin")
        {
            var fService = Client();
            // Staging is cleared before the download, so rows left from an earlier run are not
            // copied to the Panel again.
            Staging.ClearAllTables();
            DownloadAndSaveSqlite(fService, companyLoginId);
            ReadAndSaveLocalDB();
            // The export log is read twice, with true and then false; the first read goes to
            // InsertExportLog and the second to UpdateExportLog.
            fService.InsertExportLog(Staging.GetExportLog(true), companyLoginId, username);
            fService.UpdateExportLog(Staging.GetExportLog(false), companyLoginId, username);
            // Clearing again leaves staging empty after the import, as it was found.
            Staging.ClearAllTables();
        }

        public void DownloadAndSaveSqlite(ImportExportServiceClient fService, string companyLoginId)
        {
            // A save method is called only for a non-empty list; an empty download skips that
            // table.
            void Save<T>(List<T> list, Action<List<T>> save) { if (list.Count > 0) save(list); }
            Save(fService.GetUnExportGLAccountByCompanyID(companyLoginId), Staging.SaveGLAccount);
            Save(fService.GetUnExportVendorByCompanyID(companyLoginId), Staging.SaveVendor);
            Save(fService.GetUnExportInsurerByCompanyID(companyLoginId), Staging.SaveInsurer);
            Save(fService.GetUnExportCustomerByCompanyID(companyLoginId), Staging.SaveCustomer);
            Save(fService.GetUnExportCreditReturnByCompanyID(companyLoginId), Staging.SaveCreditReturn);
            Save(fService.GetUnExportCreditorPaymentByCompanyID(companyLoginId), Staging.SaveCreditorPayment);
            Save(fService.GetUnExportCreditorInvoiceByCompanyID(companyLoginId), Staging.SaveCreditor);
            Save(fService.GetUnExportCreditorInvoiceItemByCompanyID(companyLoginId), Staging.SaveCreditor2);
            Save(fService.GetUnExportInvoiceByCompanyID(companyLoginId), Staging.SaveDebtor);
            Save(fService.GetUnExportInvoiceItemByCompanyID(companyLoginId), Staging.SaveDebtor2);
            Save(fService.GetUnExportInvoicePaymentByCompanyID(companyLoginId), Staging.SaveDebtorPayment);
            Save(fService.GetUnExportGLDetailByCompanyID(companyLoginId), Staging.SaveGltran2);
            Save(fService.GetUnExportUnclearedByCompanyID(companyLoginId), Staging.SaveUncleared);
        }

        public void ReadAndSaveLocalDB()
        {
            // Each Panel insert takes the rows that DownloadAndSaveSqlite just put in staging.
            Panel.insertVendor(Staging.GetVendor());
            Panel.insertInsurer(Staging.GetInsurer());
            Panel.insertCustomer(Staging.GetCustomer());
            Panel.insertGltran2(Staging.GetGltran2s());
            Panel.insertUncleared(Staging.GetUncleareds());
            Panel.insertDebtor(Staging.GetDebtors());
            Panel.insertDebtor2(Staging.GetDebtor2());
            Panel.insertDebtorPayment(Staging.GetDebtorPayments());
            Panel.insertCreditor(Staging.GetCreditorInvoice());
            Panel.insertCreditor2(Staging.GetCreditor2());
            // Creditor payments alone are cleared before inserting, so that table holds only this
            // run's rows.
            Panel.ClearCreditorPayment();
            Panel.insertCreditorPayment(Staging.GetCreditorPayment());
            Panel.insertCreditReturn(Staging.GetCreditReturn());
        }

        /// <summary>The rows of a Panel table, each column by its name in upper case.</summary>
        public static List<Dictionary<string, object>> PanelRows(string table)
        {
            // panel.db is opened directly with a new connection per call, separate from the Panel
            // wrapper.
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(AppContext.BaseDirectory, "panel.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("select * from " + table, connection))
                using (var reader = command.ExecuteReader())
                {
                    var rows = new List<Dictionary<string, object>>();
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(i => reader.GetName(i).ToUpperInvariant(), i => reader[i]));
                    return rows;
                }
            }
        }

        /// <summary>How many of this process's open files (Linux: /proc/self/fd) are this file beside the tests.</summary>
        public static int OpenHandles(string file) =>
            new DirectoryInfo("/proc/self/fd").GetFileSystemInfos().Count(fd => fd.LinkTarget == Path.Combine(AppContext.BaseDirectory, file));

        /// <summary>
        /// Runs the statement through LocalDBConnection's PanelSQLConnection, and disposes both
        /// command and connection afterwards.
        /// </summary>
        public static void ExecutePanel(string sql)
        {
            using (var cnn = new LocalDBConnection())
            using (var cmd = new SqlCommand(sql, cnn.PanelSQLConnection))
                cmd.ExecuteNonQuery();
        }

        public static void ExecuteStaging(string sql)
        {
            // The {AppDir} placeholder in the configured connection string is replaced by the test
            // directory, so the statement runs on the staging file beside the tests.
            var connectionString = ConfigurationManager.ConnectionStrings["Cinix1SQLite"].ConnectionString.Replace("{AppDir}", AppDomain.CurrentDomain.BaseDirectory);
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Only the stub host is stopped here; the database and data files stay until the next
            // constructor deletes them.
            _service?.DisposeAsync().AsTask().Wait();
        }
    }
}
