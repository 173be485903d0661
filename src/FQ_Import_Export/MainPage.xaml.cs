/*
 * Runs a one-way import for a login page: the user's credentials are checked against a remote
 * import/export web service, unexported accounting records are downloaded into a SQLite staging
 * database, and they are then copied into a local database. A button click saves the credentials
 * and starts StartImport or UpdateAccMapping on a new thread. These call validateLogin before any
 * download and hand control-state and balloon updates back to the UI thread through
 * Dispatcher.BeginInvoke. Progress text builds up in the bound view model's Status and is also
 * written to a log file. The two database objects, the environment name and the cached password
 * key are shared across all these steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using FQ_Import_Export.ImportExportService;
using Hardcodet.Wpf.TaskbarNotification;
using WelneTec.Logger;

namespace FQ_Import_Export
{
    /// <summary>
    /// Interaction logic for MainPage.xaml
    /// </summary>
    public partial class MainPage
    {
        /// <summary>
        /// Sets up the file logger, both databases and the environment name, then loads the saved
        /// view model and web service setting. If the SQLite read throws, the error is only logged
        /// and _mainPageViewModel stays null, so DataContext at the end is set to null.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();

            // Hides the page navigation buttons of the hosting frame.
            ShowsNavigationUI = false;


            // The log file goes in the process's current working directory, which is not always
            // the executable's folder.
            _logger = new Logger()
            {
                LogType = Logger.LogTypes.File,
                FileLocation = System.IO.Directory.GetCurrentDirectory(),
                FileName = "WelneTecImportExport.log"
            };

            //create Sqlite database if not exists
            _fqDatabase = new SqliteWelneTecDatabase();

            //create local database if not exists
            _localFQDatabase = new WelneTecDatabase();

            _logger.RecordMessage("Getting application setting", Log.MessageType.Trace);

            NameValueCollection appSettings = ConfigurationManager.AppSettings;
            // The environment name chooses which stored web service setting GetWebServiceSetting
            // returns, here and before every service call below.
            _environment = appSettings[EnvironmentKey];


            //Populate textboxes with credential
            WebServiceSetting webServiceSetting = null;
            _logger.RecordMessage("Getting setting from database", Log.MessageType.Trace);

            try
            {
                // Both reads share one try, so if the view model read throws, the web service
                // setting is not read either and stays null.
                _mainPageViewModel = _fqDatabase.GetMainPageViewModel();
                webServiceSetting = _fqDatabase.GetWebServiceSetting(_environment);
            }
            catch (Exception ex)
            {
                _logger.RecordMessage("SQLite error: " + ex.Message, Log.MessageType.Trace);
            }

            _logger.RecordMessage("Intialisation completed.", Log.MessageType.Trace);

            // The cast to MainWindow and the status bar access sit in their own try, so a failure
            // here is only logged and the page still gets its DataContext.
            try
            {
                // With no stored setting the status bar keeps its current content.
                if (webServiceSetting != null)
                    ((MainWindow)Application.Current.MainWindow).StatusBarItemServer.Content = webServiceSetting.Name;

                _logger.RecordMessage("getting web service completed.", Log.MessageType.Trace);
            }
            catch (Exception ex)
            {
                _logger.RecordMessage("getting web service error." + ex.Message, Log.MessageType.Trace);
            }

            DataContext = _mainPageViewModel;

            _logger.RecordMessage("Main form completed.", Log.MessageType.Trace);

        }

        /// <summary>
        /// Replaces the whole Status text with one line, where AppendLog adds to it; both also
        /// write the message to the log file.
        /// </summary>
        private void OverwriteLog(string logMessage)
        {
            _mainPageViewModel.Status = logMessage + "\r\n";
            _logger.RecordMessage(logMessage, Log.MessageType.Trace);
        }

        private void AppendLog(string logMessage)
        {
            // Each entry ends with CRLF, so AppendLog(" ") adds a near-blank separator line to the
            // displayed status.
            _mainPageViewModel.Status += logMessage + "\r\n";
            _logger.RecordMessage(logMessage, Log.MessageType.Trace);
        }


        /// <summary>
        /// Shows a tray balloon with a fixed title; it is only reached through
        /// Dispatcher.BeginInvoke from the worker threads.
        /// </summary>
        private void ShowPopUpNotification(string message, BalloonIcon icon)
        {
            taskbarIcon.ShowBalloonTip("Accounting Import Export", message, icon);
        }

        /// <summary>
        /// Focuses the first empty field in the order company id, username, password. For example,
        /// with a company id filled and an empty username, the username box gets focus and the
        /// password is not checked. If all three are filled, focus does not change.
        /// </summary>
        private void SetTextBoxFocus()
        {
            if (string.IsNullOrEmpty(_mainPageViewModel.CompanyLoginId))
            {
                FocusManager.SetFocusedElement(this, textBoxCompanyId);
                return;
            }

            if (string.IsNullOrEmpty(_mainPageViewModel.Username))
            {
                FocusManager.SetFocusedElement(this, textBoxUsername);
                return;
            }

            if (string.IsNullOrEmpty(_mainPageViewModel.Password))
            {
                FocusManager.SetFocusedElement(this, passwordBox);
            }
        }

        #region Controls
        /// <summary>
        /// Turns the start and exit buttons and the three credential inputs on or off together, so
        /// the user can't start a second run or quit while a worker thread is busy.
        /// </summary>
        private void SetFormControlStatus(bool isEnabled)
        {
            buttonStartImport.IsEnabled = isEnabled;
            buttonExit.IsEnabled = isEnabled;
            textBoxCompanyId.IsEnabled = isEnabled;
            textBoxUsername.IsEnabled = isEnabled;
            passwordBox.IsEnabled = isEnabled;
        }
        #endregion

        #region Import

        /// <summary>
        /// Runs on a background thread. Steps: disable controls, make sure the extra columns exist,
        /// log in, clear the SQLite staging tables, download into them, copy to the local database,
        /// send export logs to the server, and clear staging again. Controls are always turned back
        /// on, whether login fails, succeeds or throws.
        /// </summary>
        private void StartImport(string companyLoginId, string username, string password)
        {
            try
            {
                // UI controls may only be touched on their owning thread, so the state change is
                // queued to the dispatcher rather than made directly from this worker thread.
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), false);

                //add extra colum to synced database file
                AddSqliteCol();
                // Runs before the download and copy so the columns they use exist on a database
                // that predates them. Both helpers skip columns that are already there, so
                // repeated runs are harmless.
                AddFQCol();


                //download data from the web service
                var fService = new ImportExportServiceClient();

                // With no stored setting, the client keeps its configured endpoint and the log
                // shows "default".
                WebServiceSetting webServiceSetting = _fqDatabase.GetWebServiceSetting(_environment);
                var webServiceSettingName = "default";
                if (webServiceSetting != null)
                {
                    fService.Endpoint.Address = new System.ServiceModel.EndpointAddress(webServiceSetting.Url);
                    webServiceSettingName = webServiceSetting.Name;
                }

                AppendLog(string.Format("Retrieving Account data from {0}...", webServiceSettingName));



                // On a failed login nothing is cleared or downloaded. The client is still closed
                // and the controls re-enabled below.
                if (validateLogin(companyLoginId, username, password))
                {
                    //delete all sqlite table data
                    _fqDatabase.ClearAllTables();

                    DownloadAndSaveSqlite(companyLoginId, username, password);

                    ReadAndSaveLocalDB();

                    AppendLog(" ");
                    AppendLog("Saving ExportLog to Server!");

                    // The true and false arguments split the export log between the insert and
                    // update service calls. Both need the staging rows, so they run before the
                    // final clear.
                    fService.InsertExportLog(
                        _fqDatabase.GetExportLog(true),
                        companyLoginId,
                        username);

                    fService.UpdateExportLog(
                        _fqDatabase.GetExportLog(false),
                        companyLoginId,
                        username);

                    //delete all sqlite table data
                    _fqDatabase.ClearAllTables();

                    AppendLog("Download completed.");
                    Dispatcher.BeginInvoke(DispatcherPriority.Normal, new PopupNotificationDelegate(ShowPopUpNotification), "Download completed", BalloonIcon.Info);
                }
                // Reached on both login outcomes. If an exception is thrown earlier, the client is
                // not closed here.
                fService.Close();

                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
                AppendLog(string.Format("Error code: {0}, Error Desc: {1}",
                    ex.Code,
                    ex.Message));
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                    new PopupNotificationDelegate(ShowPopUpNotification), "Download failed", BalloonIcon.Error);
            }
            catch (Exception ex)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
                AppendLog(ex.Message);
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                    new PopupNotificationDelegate(ShowPopUpNotification), "Download failed", BalloonIcon.Error);
            }


        }



        /// <summary>
        /// Downloads 13 record types in a fixed order, each through a new client pointed at the
        /// environment's endpoint. A list is saved to SQLite only when it has rows; an empty list
        /// just logs a notice. If any call throws, the exception goes up to StartImport's handlers,
        /// and lists saved before it stay in the staging tables.
        /// </summary>
        private void DownloadAndSaveSqlite(string companyLoginId, string username, string password)
        {
            var fService = new ImportExportServiceClient();

            WebServiceSetting webServiceSetting = _fqDatabase.GetWebServiceSetting(_environment);
            if (webServiceSetting != null)
                fService.Endpoint.Address = new System.ServiceModel.EndpointAddress(webServiceSetting.Url);

            #region download AT_GLAccount

            AppendLog(" ");
            AppendLog("downloading GLAccount..");

            // Uses only the company login id; the login itself is checked beforehand by
            // validateLogin.
            List<GLAccount> glAccountList = fService.GetUnExportGLAccountByCompanyID(companyLoginId);
            if (glAccountList.Count > 0)
            {
                _fqDatabase.SaveGLAccount(glAccountList);
                AppendLog("AT_GLAccount Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for GLAccount!");
            }
            #endregion

            #region download Vendor
            AppendLog(" ");
            AppendLog("downloading Vendor..");

            List<Vendor> vendorList = fService.GetUnExportVendorByCompanyID(companyLoginId);
            if (vendorList.Count > 0)
            {
                _fqDatabase.SaveVendor(vendorList);
                AppendLog("Vendor Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for Vendor!");
            }

            #endregion

            #region download Insurer
            AppendLog(" ");
            AppendLog("downloading Insurer..");

            List<Insurer> insurerList = fService.GetUnExportInsurerByCompanyID(companyLoginId);
            if (insurerList.Count > 0)
            {
                _fqDatabase.SaveInsurer(insurerList);
                AppendLog("Insurer Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for Insurer!");
            }

            #endregion

            #region download Customer
            AppendLog(" ");
            AppendLog("downloading Customer..");

            List<Customer> customerList = fService.GetUnExportCustomerByCompanyID(companyLoginId);
            if (customerList.Count > 0)
            {
                _fqDatabase.SaveCustomer(customerList);
                AppendLog("Customer Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for Customer!");
            }

            #endregion

            #region Download AT_CreditReturn
            AppendLog(" ");
            AppendLog("downloading CreditReturn..");
            // Credit returns are saved through SaveCreditReturn; the AddSqliteCol step adds
            // VendorName to the Crreturn table.
            List<CreditReturn> creditReturnList = fService.GetUnExportCreditReturnByCompanyID(companyLoginId);
            if (creditReturnList.Count > 0)
            {
                _fqDatabase.SaveCreditReturn(creditReturnList);
                AppendLog("CreditReturn Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for CreditReturn!");
            }
            #endregion

            #region download CreditorPayment
            AppendLog(" ");
            AppendLog("downloading CreditorPayment..");

            List<CreditorPayment> creditPayList = fService.GetUnExportCreditorPaymentByCompanyID(companyLoginId);
            if (creditPayList.Count > 0)
            {
                _fqDatabase.SaveCreditorPayment(creditPayList);
                AppendLog("CreditorPayment Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for CreditorPayment!");
            }
            #endregion

            #region download CreditorInvoice
            AppendLog(" ");
            AppendLog("downloading CreditorInvoice..");

            List<CreditorInvoice> creditInvList = fService.GetUnExportCreditorInvoiceByCompanyID(companyLoginId);
            if (creditInvList.Count > 0)
            {
                // Creditor invoices go through SaveCreditor and their items through SaveCreditor2
                // below, matching the Creditor and Creditor2 table names in the column helpers.
                _fqDatabase.SaveCreditor(creditInvList);
                AppendLog("CreditorInvoice Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for CreditorInvoice!");
            }

            #endregion

            #region download CreditorInvoiceItem

            AppendLog(" ");
            AppendLog("downloading CreditorInvoiceItem..");

            List<CreditorInvoiceItem> creditInvItemList = fService.GetUnExportCreditorInvoiceItemByCompanyID(companyLoginId);
            if (creditInvItemList.Count > 0)
            {
                _fqDatabase.SaveCreditor2(creditInvItemList);
                AppendLog("CreditorInvoiceItem Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for CreditorInvoiceItem!");
            }

            #endregion

            #region download Invoice

            AppendLog(" ");
            AppendLog("downloading Invoice..");

            List<ImportExportService.Invoice> invoiceList = fService.GetUnExportInvoiceByCompanyID(companyLoginId);
            if (invoiceList.Count > 0)
            {
                // Customer invoices, their items and payments are stored through the Debtor,
                // Debtor2 and DebtorPayment save methods.
                _fqDatabase.SaveDebtor(invoiceList);
                AppendLog("Invoice Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for Invoice!");
            }

            #endregion

            #region download Invoice Item

            AppendLog(" ");
            AppendLog("downloading Invoice Item..");

            List<InvoiceItem> invoiceItemList = fService.GetUnExportInvoiceItemByCompanyID(companyLoginId);
            if (invoiceItemList.Count > 0)
            {
                _fqDatabase.SaveDebtor2(invoiceItemList);
                AppendLog("Invoice Item Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for Invoice Item!");
            }
             
            #endregion

            #region download Debtorpayments

            AppendLog(" ");
            AppendLog("downloading InvoicePayment..");

            List<InvoicePayment> invoicePaymentList = fService.GetUnExportInvoicePaymentByCompanyID(companyLoginId);
            if (invoicePaymentList.Count > 0)
            {
                _fqDatabase.SaveDebtorPayment(invoicePaymentList);
                AppendLog("InvoicePayment Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for InvoicePayment!");
            }

            #endregion

            #region download GLTRAN2

            AppendLog(" ");
            AppendLog("downloading GLDetail..");

            List<GLDetail> glDetailList = fService.GetUnExportGLDetailByCompanyID(companyLoginId);
            if (glDetailList.Count > 0)
            {
                // GL detail rows are stored through SaveGltran2, matching the GLTRAN2 table.
                _fqDatabase.SaveGltran2(glDetailList);
                AppendLog("GLDetail Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for GLDetail!");
            }

            #endregion

            #region download Uncleared

            AppendLog(" ");
            AppendLog("downloading Unclear..");

            List<Uncleared> unclearedList = fService.GetUnExportUnclearedByCompanyID(companyLoginId);
            if (unclearedList.Count > 0)
            {
                _fqDatabase.SaveUncleared(unclearedList);
                AppendLog("Uncleared Saved to SQLITE!");
            }
            else
            {
                AppendLog("There're no new data for Uncleared!");
            }

            #endregion
            fService.Close();
        }


        /// <summary>
        /// Reads each staging table back from SQLite and inserts it into the local database, one
        /// table at a time in a fixed order. Only CreditorPayment is emptied in the local database
        /// before its insert; the other tables only have rows added.
        /// </summary>
        private void ReadAndSaveLocalDB()
        {
            AppendLog("");
            AppendLog("Saving to local database!");

            _localFQDatabase.insertVendor(_fqDatabase.GetVendor());
            _localFQDatabase.insertInsurer(_fqDatabase.GetInsurer());
            _localFQDatabase.insertCustomer(_fqDatabase.GetCustomer());
            _localFQDatabase.insertGltran2(_fqDatabase.GetGltran2s());
            _localFQDatabase.insertUncleared(_fqDatabase.GetUncleareds());
            _localFQDatabase.insertDebtor(_fqDatabase.GetDebtors());
            _localFQDatabase.insertDebtor2(_fqDatabase.GetDebtor2());
            _localFQDatabase.insertDebtorPayment(_fqDatabase.GetDebtorPayments());
            _localFQDatabase.insertCreditor(_fqDatabase.GetCreditorInvoice());
            _localFQDatabase.insertCreditor2(_fqDatabase.GetCreditor2());
            // The clear happens just before the CreditorPayment insert, so the local table then
            // holds only the payments staged in this run.
            _localFQDatabase.ClearCreditorPayment();
            _localFQDatabase.insertCreditorPayment(_fqDatabase.GetCreditorPayment());
            _localFQDatabase.insertCreditReturn(_fqDatabase.GetCreditReturn());
        }

        #endregion

        #region Helper

        /// <summary>
        /// Pushes each control's current value into its binding source, which runs the binding's
        /// validation rules. Without this, fields the user never edited would not be validated, and
        /// Validation.GetHasError could report no error.
        /// </summary>
        private void ValidateFields()
        {
            //Force validate 
            textBoxCompanyId.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            textBoxUsername.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            // The password box binds through the PasswordBoxAssistant.BoundPassword attached
            // property, so that property's binding is the one updated.
            passwordBox.GetBindingExpression(PasswordBoxAssistant.BoundPassword).UpdateSource();
        }

        /// <summary>
        /// Adds an fqID column to each of 12 local database tables when it is missing, checking
        /// each table on its own so a partly upgraded database is completed.
        /// </summary>
        private void AddFQCol()
        {
            if (!_localFQDatabase.IfColumnExist("Vendor", "fqID"))
                _localFQDatabase.AddColumn("Vendor", "fqID");

            if (!_localFQDatabase.IfColumnExist("Insurer", "fqID"))
                _localFQDatabase.AddColumn("Insurer", "fqID");

            if (!_localFQDatabase.IfColumnExist("Customer", "fqID"))
                _localFQDatabase.AddColumn("Customer", "fqID");

            if (!_localFQDatabase.IfColumnExist("GLTRAN2", "fqID"))
                _localFQDatabase.AddColumn("GLTRAN2", "fqID");

            if (!_localFQDatabase.IfColumnExist("Uncleared", "fqID"))
                _localFQDatabase.AddColumn("Uncleared", "fqID");

            if (!_localFQDatabase.IfColumnExist("Debtor", "fqID"))
                _localFQDatabase.AddColumn("Debtor", "fqID");

            if (!_localFQDatabase.IfColumnExist("Debtor2", "fqID"))
                _localFQDatabase.AddColumn("Debtor2", "fqID");

            if (!_localFQDatabase.IfColumnExist("DebtorPayment", "fqID"))
                _localFQDatabase.AddColumn("DebtorPayment", "fqID");

            if (!_localFQDatabase.IfColumnExist("Creditor", "fqID"))
                _localFQDatabase.AddColumn("Creditor", "fqID");

            if (!_localFQDatabase.IfColumnExist("Creditor2", "fqID"))
                _localFQDatabase.AddColumn("Creditor2", "fqID");

            if (!_localFQDatabase.IfColumnExist("CreditorPayment", "fqID"))
                _localFQDatabase.AddColumn("CreditorPayment", "fqID");

            if (!_localFQDatabase.IfColumnExist("Crreturn", "fqID"))
                _localFQDatabase.AddColumn("Crreturn", "fqID");


        }

        /// <summary>
        /// Ensures 15 columns in the SQLite staging database: VendorName on Crreturn, CREDITOR_ID
        /// on Creditor2, Street, Suburb, Phone and Email on each of Vendor, Customer and Insurer,
        /// and isNew on ExportLog.
        /// </summary>
        private void AddSqliteCol()
        {
            if (!_fqDatabase.IfColumnExist("Crreturn", "VendorName"))
                _fqDatabase.AddColumn("Crreturn", "VendorName");

            if (!_fqDatabase.IfColumnExist("Creditor2", "CREDITOR_ID"))
                _fqDatabase.AddColumn("Creditor2", "CREDITOR_ID");

            if (!_fqDatabase.IfColumnExist("Vendor", "Street"))
                _fqDatabase.AddColumn("Vendor", "Street");

            if (!_fqDatabase.IfColumnExist("Vendor", "Suburb"))
                _fqDatabase.AddColumn("Vendor", "Suburb");

            if (!_fqDatabase.IfColumnExist("Vendor", "Phone"))
                _fqDatabase.AddColumn("Vendor", "Phone");

            if (!_fqDatabase.IfColumnExist("Vendor", "Email"))
                _fqDatabase.AddColumn("Vendor", "Email");


            if (!_fqDatabase.IfColumnExist("Customer", "Street"))
                _fqDatabase.AddColumn("Customer", "Street");

            if (!_fqDatabase.IfColumnExist("Customer", "Suburb"))
                _fqDatabase.AddColumn("Customer", "Suburb");

            if (!_fqDatabase.IfColumnExist("Customer", "Phone"))
                _fqDatabase.AddColumn("Customer", "Phone");

            if (!_fqDatabase.IfColumnExist("Customer", "Email"))
                _fqDatabase.AddColumn("Customer", "Email");

            if (!_fqDatabase.IfColumnExist("Insurer", "Street"))
                _fqDatabase.AddColumn("Insurer", "Street");

            if (!_fqDatabase.IfColumnExist("Insurer", "Suburb"))
                _fqDatabase.AddColumn("Insurer", "Suburb");

            if (!_fqDatabase.IfColumnExist("Insurer", "Phone"))
                _fqDatabase.AddColumn("Insurer", "Phone");

            if (!_fqDatabase.IfColumnExist("Insurer", "Email"))
                _fqDatabase.AddColumn("Insurer", "Email");

            if (!_fqDatabase.IfColumnExist("ExportLog", "isNew"))
                _fqDatabase.AddColumn("ExportLog", "isNew");

        }

        #endregion

        #region Events
        /// <summary>
        /// Checks the credential fields, stores them, and starts the import on a new thread so the
        /// UI stays responsive during the service calls.
        /// </summary>
        private void buttonStartImport_Click(object sender, RoutedEventArgs e)
        {
            ValidateFields();

            //Do not save credential if any issue
            if (Validation.GetHasError(textBoxCompanyId) ||
                Validation.GetHasError(textBoxUsername) ||
                Validation.GetHasError(passwordBox))
            {
                // Invalid input stops here, so the stored credentials are left unchanged and no
                // thread starts.
                SetTextBoxFocus();
                return;
            }

            // The stored credential is deleted before the view model is saved, so only one saved
            // credential remains.
            _fqDatabase.DeleteCredential();
            _fqDatabase.SaveMainPageViewModel(_mainPageViewModel);
            // Clearing the cached key makes validateLogin fetch a fresh one from the service for
            // this run, in case the company or username has changed.
            _passwordSalt = "";

            _mainPageViewModel.Status = "";

            // The lambda reads the three view model properties when the new thread runs it, not at
            // click time.
            ThreadStart delegateEventHandle = () => StartImport(_mainPageViewModel.CompanyLoginId,
                                                    _mainPageViewModel.Username, _mainPageViewModel.Password);
            
            // A plain foreground thread, so the process keeps running until the import finishes.
            new Thread(delegateEventHandle).Start();
        }
        #endregion

        private void buttonExit_Click(object sender, RoutedEventArgs e)
        {
            // Shuts down the whole application.
            Application.Current.Shutdown();
        }

        private void buttonTest_Click(object sender, RoutedEventArgs e)
        {
            // Empties the SQLite staging tables and reports it in the status text.
            _fqDatabase.ClearAllTables();

            AppendLog("");
            AppendLog("Tables cleared!");
        }

        private void buttonViewLog_Click(object sender, RoutedEventArgs e)
        {
            // Opens the log viewer as a modal dialog owned by this page's window, passing the
            // current log file name.
            var viewLog = new ViewLogWindow(_logger.FileName) { Owner = Window.GetWindow(this) };
            viewLog.ShowDialog();
        }


        private void addColumn()
        {
            bool isExist = _localFQDatabase.IfColumnExist("GLTRAN2", "fqID");
            if (!isExist)
                _localFQDatabase.AddColumn("GLTRAN2", "fqID");
        }

        /// <summary>
        /// Adds the fqID column to the local GLTRAN2 table only when it is missing.
        /// </summary>
        private void btnAddTable_Click(object sender, RoutedEventArgs e)
        {
            bool isExist = _localFQDatabase.IfColumnExist("GLTRAN2", "fqID");
            if (!isExist)
                _localFQDatabase.AddColumn("GLTRAN2", "fqID");
        }

        /// <summary>
        /// Writes numbered trace entries around each step of opening the account mapping dialog,
        /// then shows the dialog modally.
        /// </summary>
        private void btnAccMapping_Click(object sender, RoutedEventArgs e)
        {
            _logger.RecordMessage("1.", Log.MessageType.Trace);
            AccMapping accMapping = new AccMapping();
            _logger.RecordMessage("2.", Log.MessageType.Trace);
            accMapping.Owner = Window.GetWindow(this);
            _logger.RecordMessage("3", Log.MessageType.Trace);
            accMapping.ShowDialog();
        }

        /// <summary>
        /// Uses the same validation, credential save and key reset steps as
        /// buttonStartImport_Click, but the worker thread runs UpdateAccMapping instead of
        /// StartImport.
        /// </summary>
        private void btnUpdateMapping_Click(object sender, RoutedEventArgs e)
        {
            _logger.RecordMessage("Updating account mapping.", Log.MessageType.Trace);

            ValidateFields();

            //Do not save credential if any issue
            if (Validation.GetHasError(textBoxCompanyId) ||
                Validation.GetHasError(textBoxUsername) ||
                Validation.GetHasError(passwordBox))
            {
                SetTextBoxFocus();
                return;
            }

            _logger.RecordMessage("Updating account mapping.", Log.MessageType.Trace);
            _fqDatabase.DeleteCredential();
            _fqDatabase.SaveMainPageViewModel(_mainPageViewModel);
            _passwordSalt = "";

            _mainPageViewModel.Status = "";

            ThreadStart delegateEventHandle = () => UpdateAccMapping(_mainPageViewModel.CompanyLoginId,
                                                    _mainPageViewModel.Username, _mainPageViewModel.Password);
            new Thread(delegateEventHandle).Start();
        }

        /// <summary>
        /// Logs in, then downloads only unexported GL accounts into the SQLite staging table. It
        /// does not clear staging first and does not copy to the local database. Controls are
        /// disabled for the run and turned back on on every path, as in StartImport.
        /// </summary>
        private void UpdateAccMapping(string companyLoginId, string username, string password)
        {
            try
            {
                var fService = new ImportExportServiceClient();

                WebServiceSetting webServiceSetting = _fqDatabase.GetWebServiceSetting(_environment);
                if (webServiceSetting != null)
                {
                    fService.Endpoint.Address = new System.ServiceModel.EndpointAddress(webServiceSetting.Url);
                }

                // The client endpoint is set up before the controls are disabled here.
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), false);

                if (validateLogin(companyLoginId, username, password))
                {

                    #region download AT_GLAccount
                    AppendLog(" ");
                    AppendLog("downloading GLAccount..");

                    List<GLAccount> glAccountList = fService.GetUnExportGLAccountByCompanyID(companyLoginId);
                    if (glAccountList.Count > 0)
                    {
                        _fqDatabase.SaveGLAccount(glAccountList);
                        AppendLog("AT_GLAccount Saved to SQLITE!");
                    }
                    else
                    {
                        AppendLog("There're no new data for GLAccount!");
                    }
                    #endregion
                    Dispatcher.BeginInvoke(DispatcherPriority.Normal, new PopupNotificationDelegate(ShowPopUpNotification), "Download completed", BalloonIcon.Info);
                }
                fService.Close();

                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);

            }
            catch (System.ServiceModel.FaultException ex)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
                AppendLog(string.Format("Error code: {0}, Error Desc: {1}",
                    ex.Code,
                    ex.Message));
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                    new PopupNotificationDelegate(ShowPopUpNotification), "Download failed", BalloonIcon.Error);
            }
            catch (Exception ex)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
                AppendLog(ex.Message);
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                    new PopupNotificationDelegate(ShowPopUpNotification), "Download failed", BalloonIcon.Error);
            }

        }

        /// <summary>
        /// Fetches the password key once per run and caches it in _passwordSalt. It hashes the
        /// password with the key appended, then sends the hash and this assembly's version as a
        /// decimal to the service. Every failure logs a message and returns false, so callers only
        /// need to check the result.
        /// </summary>
        private bool validateLogin(string companyLoginId, string username, string password)
        {
            try
            {
                var fService = new ImportExportServiceClient();

                WebServiceSetting webServiceSetting = _fqDatabase.GetWebServiceSetting(_environment);
                var webServiceSettingName = "default";
                if (webServiceSetting != null)
                {
                    fService.Endpoint.Address = new System.ServiceModel.EndpointAddress(webServiceSetting.Url);
                    webServiceSettingName = webServiceSetting.Name;
                }

                AppendLog(string.Format("Retrieving Account data from {0}...", webServiceSettingName));

                // Equal to empty only after a click handler resets it, so in a run the service is
                // asked for the key once.
                if (_passwordSalt == String.Empty)
                {
                    _passwordSalt = fService.GetPasswordKey(companyLoginId, username);
                }
                

                var simpleCrypt = new SimpleCryptography();

                // Password and key are joined with the key last before hashing; for example
                // password "abc" with key "xyz" hashes "abcxyz".
                var passwordhash = simpleCrypt.GetSwcSha1(password + _passwordSalt);

                // If the version string can't be converted to a decimal, the conversion throws and
                // the general handler below returns false.
                int loginStatus = fService.ValidateLogin(companyLoginId, username, passwordhash,Convert.ToDecimal(AssemblyResolver.GetVersion()));
                fService.Close();


                // Status 1 means the client version is too old, 2 means bad credentials and 3
                // means the ledger check failed. Any other value, for example 0, counts as a
                // successful login.
                if (loginStatus == 1)
                {
                    AppendLog("Please download newer version!");
                    return false;
                }

                if (loginStatus == 2)
                {
                    AppendLog("invalid username/password!");
                    return false;
                }
                else
                {
                    if (loginStatus == 3)
                    {
                        AppendLog("General Ledger is not Balanced, please contact Welnetec support");
                        return false;
                    }

                    AppendLog("log in successfully!");
                    return true;
                }
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Controls are re-enabled and a failure balloon shown here. The caller still
                // re-enables them again after it sees false.
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
                AppendLog(string.Format("Error code: {0}, Error Desc: {1}",
                    ex.Code,
                    ex.Message));
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                    new PopupNotificationDelegate(ShowPopUpNotification), "Download failed", BalloonIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SetWindowControlStatusDelegate(SetFormControlStatus), true);
                AppendLog(ex.Message);
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                    new PopupNotificationDelegate(ShowPopUpNotification), "Download failed", BalloonIcon.Error);
                return false;
            }
        }
        #region Helper delegates

        /// <summary>
        /// Delegate types give Dispatcher.BeginInvoke a signature to call with the arguments passed
        /// after it.
        /// </summary>
        private delegate void OneArgDelegate(string arg);

        /// <summary>
        /// Matches ShowPopUpNotification for queuing balloons from worker threads.
        /// </summary>
        private delegate void PopupNotificationDelegate(string arg1, BalloonIcon arg2);

        /// <summary>
        /// Matches SetFormControlStatus for toggling controls from worker threads.
        /// </summary>
        private delegate void SetWindowControlStatusDelegate(bool arg);

        #endregion

        /// <summary>
        /// The same instance is the DataContext. Its credential properties feed the worker threads
        /// and its Status property holds the progress text.
        /// </summary>
        private readonly MainPageViewModel _mainPageViewModel;
        private readonly string _environment;
        private readonly SqliteWelneTecDatabase _fqDatabase;
        private readonly WelneTecDatabase _localFQDatabase;
        private readonly Logger _logger;
        /// <summary>
        /// Empty means the key must be fetched from the service; the click handlers reset it to
        /// empty before each run.
        /// </summary>
        private string _passwordSalt = "";
        private const string SaltKey = "SALT_KEY_PLACEHOLDER";

        /// <summary>
        /// Name of the app setting that holds the environment name.
        /// </summary>
        private const string EnvironmentKey = "environment";
    }
}
