/*
 * Stores and retrieves staging copies of accounting, contact and settings data in a local SQLite
 * file, and builds the schema from a bundled SQL script the first time the file is not there.
 * Every public method opens its own connection from the one connection string built in the
 * constructor and disposes it before returning, so calls share no open connection. The list-taking
 * Save methods insert all their records inside one transaction, and the matching Get methods
 * select the rows of the same table and map columns back onto the record types, turning DBNull
 * into null for nullable members. ClearAllTables empties the staging tables in one transaction,
 * and the credential methods handle a stored login whose password passes through
 * SimpleCryptography. Two schema helpers check for a column and add one by name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace FQ_Import_Export
{
    /// <summary>
    /// Holds only the resolved connection string. Every method below opens a fresh SQLiteConnection
    /// from it and disposes it in a using block, so instances can be created freely and no open
    /// connection outlives a call.
    /// </summary>
    public class SqliteWelneTecDatabase
    {
        /// <summary>
        /// Set once in the constructor after the {AppDir} placeholder is replaced, so a database
        /// location given relative to the application in configuration is anchored to the
        /// application folder rather than to the current working directory.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// Constructing the object can touch the disk. It resolves the database path and, when the
        /// file does not exist yet, builds the schema before any other method can run against it.
        /// </summary>
        public SqliteWelneTecDatabase()
        {
            // Indexing ConnectionStrings with a name that is not configured returns null, so an
            // absent "Cinix1SQLite" entry shows up here as a NullReferenceException. Example:
            // "Data Source={AppDir}Data\x.db" with base directory C:\App\ becomes "Data
            // Source=C:\App\Data\x.db"; BaseDirectory normally ends with a separator, so the
            // template itself adds none.
            _connectionString = ConfigurationManager.ConnectionStrings["Cinix1SQLite"].ConnectionString.Replace("{AppDir}", AppDomain.CurrentDomain.BaseDirectory);
            // SQLiteConnectionStringBuilder parses the string, and its DataSource gives the file
            // path alone, so the existence check looks at the actual database file. Creation
            // happens only when the file is absent; an existing file is used as it is, even if it
            // is empty.
            if (!File.Exists(new SQLiteConnectionStringBuilder(_connectionString).DataSource))
                CreateDatabase();
        }

        /// <summary>
        /// Runs the bundled Data\Staging.sql script against the configured database. The table and
        /// column names used by every other method in this type must exist in the schema that this
        /// script creates.
        /// </summary>
        private void CreateDatabase()
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                // Opening the connection creates the empty database file here, because
                // System.Data.SQLite creates a file that does not exist unless the connection
                // string tells it not to.
                connection.Open();

                // The script path is fixed relative to the application folder, whatever folder
                // holds the database file. If the script is absent, ReadAllText throws and the
                // constructor fails, but the empty database file has already been created by Open.
                var sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Staging.sql"));
                using (var command = new SQLiteCommand(sql, connection))
                {
                    // The whole script text is passed as one command. System.Data.SQLite steps
                    // through each statement in it in turn, so a schema file with many CREATE
                    // statements runs with a single ExecuteNonQuery.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Looks up one web service setting by its type and returns null when no row matches.
        /// </summary>
        public WebServiceSetting GetWebServiceSetting(string type)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();

                var sql = "select * from WebServiceSetting where type = @Type";

                using (var command = new SQLiteCommand(sql, connection))
                {
                    // Upper-cases the argument before binding, so "export" and "Export" both query
                    // for "EXPORT". A null type throws NullReferenceException here, before any
                    // query runs.
                    command.Parameters.Add(new SQLiteParameter("@Type", type.ToUpper()));

                    using (var reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read; any further rows with the same type
                        // are ignored.
                        if (reader.HasRows)
                        {
                            reader.Read();

                            // The three text columns go through ToString, so a NULL in Name or Url
                            // comes back as an empty string, not null.
                            var webServiceSetting = new WebServiceSetting
                            {
                                Type = reader["Type"].ToString(),
                                Name = reader["Name"].ToString(),
                                Url = reader["Url"].ToString()
                            };

                            return webServiceSetting;
                        }
                    }
                }

                // Reached when the reader had no rows, so callers must be ready for a null result.
                return null;
            }
        }

        /// <summary>
        /// Appends a credential row with the password encrypted by SimpleCryptography. Existing
        /// rows stay in place; DeleteCredential is the method that removes them.
        /// </summary>
        public void SaveCredential(LocalCredential credential)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();

                var sql = "insert into credential (CompanyLoginId, Username, Password) values (@CompanyLoginId, @Username, @Password)";
                var crypto = new SimpleCryptography();

                using (var command = new SQLiteCommand(sql, connection))
                {
                    command.Parameters.Add(new SQLiteParameter("@CompanyLoginId", credential.CompanyLoginId));
                    command.Parameters.Add(new SQLiteParameter("@Username", credential.Username));
                    // Only the password is transformed before storage. CompanyLoginId and Username
                    // are stored as given, and GetCredential and GetMainPageViewModel reverse the
                    // encryption with Decrypt.
                    command.Parameters.Add(new SQLiteParameter("@Password", crypto.Encrypt(credential.Password)));

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes every row in the credential table, not a single login.
        /// </summary>
        public void DeleteCredential()
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();

                var sql = "delete from credential";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reads back the stored login, or returns null when the table is empty. Only the first row
        /// the query returns is used; the query has no ORDER BY, so with several rows stored SQLite
        /// does not promise which one comes first.
        /// </summary>
        public LocalCredential GetCredential()
        {
            LocalCredential localCredential = null;

            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();

                var sql = "select * from credential";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            // The decryptor is created only once there is a row to decode.
                            var crypto = new SimpleCryptography();
                            reader.Read();
                            
                            // Text columns go through ToString, so a NULL becomes an empty string
                            // rather than null, and the stored password text is handed to Decrypt
                            // exactly as read.
                            localCredential = new LocalCredential
                            {
                                CompanyLoginId = reader["CompanyLoginId"].ToString(),
                                Username = reader["Username"].ToString(),
                                Password = crypto.Decrypt(reader["Password"].ToString())
                            };
                        }
                    }
                }
            }

            return localCredential;
        }

        /// <summary>
        /// Builds the settings model from the same credential row as GetCredential and adds the two
        /// skip flags. It never returns null: an empty table yields a new MainPageViewModel with
        /// default values.
        /// </summary>
        public MainPageViewModel GetMainPageViewModel()
        {
            MainPageViewModel model = null;

            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();

                var sql = "select * from credential";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            var crypto = new SimpleCryptography();
                            reader.Read();

                            // Convert.ToBoolean turns a stored nonzero integer into true and zero
                            // into false, but a NULL in SkipSupplementary or SkipImages throws
                            // InvalidCastException and aborts the whole read.
                            model = new MainPageViewModel()
                            {
                                CompanyLoginId = reader["CompanyLoginId"].ToString(),
                                Username = reader["Username"].ToString(),
                                Password = crypto.Decrypt(reader["Password"].ToString()),
                                SkipSupplementary = Convert.ToBoolean(reader["SkipSupplementary"]),
                                SkipImages = Convert.ToBoolean(reader["SkipImages"])
                            };
                        }
                    }
                }
            }
            // Substitutes a fresh model when no row was found, so callers can bind to the result
            // without a null check.
            return model == null ? new MainPageViewModel() : model;
        }

        /// <summary>
        /// Inserts a credential row that includes the two skip flags, encrypting the password the
        /// same way SaveCredential does. It always inserts; an existing row stays until
        /// DeleteCredential removes it, and GetMainPageViewModel reads only the first row.
        /// </summary>
        public void SaveMainPageViewModel(MainPageViewModel mainPageViewModel)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();

                var sql = "insert into credential (CompanyLoginId, Username, Password, SkipSupplementary, SkipImages) values (@CompanyLoginId, @Username, @Password, @SkipSupplementary, @SkipImages)";
                var crypto = new SimpleCryptography();

                using (var command = new SQLiteCommand(sql, connection))
                {
                    command.Parameters.Add(new SQLiteParameter("@CompanyLoginId", mainPageViewModel.CompanyLoginId));
                    command.Parameters.Add(new SQLiteParameter("@Username", mainPageViewModel.Username));
                    command.Parameters.Add(new SQLiteParameter("@Password", crypto.Encrypt(mainPageViewModel.Password)));
                    // The bool values are bound directly, and GetMainPageViewModel turns the
                    // stored values back into bool with Convert.ToBoolean.
                    command.Parameters.Add(new SQLiteParameter("@SkipSupplementary", mainPageViewModel.SkipSupplementary));
                    command.Parameters.Add(new SQLiteParameter("@SkipImages", mainPageViewModel.SkipImages));
                    
                    command.ExecuteNonQuery();
                }
            }
        }

        #region Save to SQLite

        /// <summary>
        /// Inserts general-ledger detail rows into Gltran2 inside one transaction. If any insert
        /// throws, Commit is never reached, and disposing the transaction rolls back every row of
        /// the batch.
        /// </summary>
        public void SaveGltran2(List<ImportExportService.GLDetail> gltran2s)
        {
            using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                // One command object serves every record of the batch. It is created on the
                // connection before the transaction begins, and its text is assigned inside the
                // loop.
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        // Each record supplies the eleven column values named in the INSERT below.
                        // An empty list commits an empty transaction and writes nothing.
                        foreach (ImportExportService.GLDetail gltran2 in gltran2s)
                        {
                            command.Parameters.Add(new SQLiteParameter("@Id", gltran2.GLDetailID));
                            command.Parameters.Add(new SQLiteParameter("@TRAN_TYPE", gltran2.TransactionType));
                            command.Parameters.Add(new SQLiteParameter("@TRAN_DATE", gltran2.TransactionDate));
                            command.Parameters.Add(new SQLiteParameter("@STATUS", gltran2.Status));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", gltran2.Account));
                            command.Parameters.Add(new SQLiteParameter("@DR", gltran2.Debit));
                            command.Parameters.Add(new SQLiteParameter("@CR", gltran2.Credit));
                            // Every occurrence of "Inv # " in the remarks gets the extra text
                            // inserted after it, not only a leading one. Example: "Inv # 1042" is
                            // stored as "Inv # " followed by the added text and then "1042". A
                            // null Remarks throws NullReferenceException and rolls back the batch.
                            // Remarks read back by GetGltran2s already contain the added text, so
                            // saving them again inserts it a second time.
                            var remarks = gltran2.Remarks.Replace("Inv # ", "Inv # ELLADEX");
                            command.Parameters.Add(new SQLiteParameter("@REMARKS", remarks));
                            command.Parameters.Add(new SQLiteParameter("@TRAN_KEY", gltran2.TransactionKey));
                            command.Parameters.Add(new SQLiteParameter("@TRAN_CODE", gltran2.TransactionCode));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", gltran2.Deleted));

                            // The INSERT names its columns explicitly, so the order of columns in
                            // the Staging.sql table definition does not matter here.
                            command.CommandText = @"insert into Gltran2 (ID,TRAN_TYPE,TRAN_DATE,STATUS,ACCOUNT,DR,CR,REMARKS,TRAN_KEY,TRAN_CODE,DELETED) values (@Id, @TRAN_TYPE,@TRAN_DATE,@STATUS,@ACCOUNT,@DR,@CR,@REMARKS,@TRAN_KEY,@TRAN_CODE,@DELETED)";
                            command.ExecuteNonQuery();
                        }
                        // Commit makes all inserts of the batch visible together. Batching them in
                        // one transaction also spares SQLite from committing each insert on its
                        // own.
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads every Gltran2 row back into GLDetail objects, in whatever order SQLite returns
        /// them. An empty table gives an empty list, never null.
        /// </summary>
        public List<ImportExportService.GLDetail> GetGltran2s()
        {
            var gltran2s = new List<ImportExportService.GLDetail>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Gltran2";
                using (var command = new SQLiteCommand(sql,connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Nothing here is null-checked. A NULL in TRAN_CODE, DR, CR or
                                // DELETED throws InvalidCastException, and an ID or TRAN_DATE that
                                // does not parse throws FormatException, aborting the whole read.
                                // TRAN_DATE is turned into text and read back with DateTime.Parse,
                                // which uses the current culture.
                                var gltran2 = new ImportExportService.GLDetail
                                {
                                    TransactionType = reader["TRAN_TYPE"].ToString(),
                                    TransactionCode = Convert.ToInt32(reader["TRAN_CODE"]), 
                                    TransactionKey = reader["TRAN_KEY"].ToString(),
                                    Status = reader["STATUS"].ToString(),
                                    Account = reader["ACCOUNT"].ToString(),
                                    Debit = Convert.ToDecimal(reader["DR"]),
                                    Credit = Convert.ToDecimal(reader["CR"]),
                                    TransactionDate = DateTime.Parse(reader["TRAN_DATE"].ToString()),
                                    Remarks = reader["REMARKS"].ToString(),
                                    GLDetailID = Guid.Parse(reader["ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"])
                                };
                                gltran2s.Add(gltran2);
                            }
                        }
                    }
                }
            }
            return gltran2s;
        }

        /// <summary>
        /// Inserts uncleared bank items into Uncleared inside one transaction, all or nothing as in
        /// SaveGltran2. Remarks are stored unchanged here, with no text inserted the way the
        /// Gltran2 remarks get it.
        /// </summary>
        public void SaveUncleared(List<ImportExportService.Uncleared> uncleareds)
        {
            using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.Uncleared uncleared in uncleareds)
                        {
                            command.Parameters.Add(new SQLiteParameter("@ID", uncleared.UnclearedID));
                            command.Parameters.Add(new SQLiteParameter("@TRAN_DATE", uncleared.TransactionDate));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", uncleared.Account));
                            command.Parameters.Add(new SQLiteParameter("@DR", uncleared.Debit));
                            command.Parameters.Add(new SQLiteParameter("@CR", uncleared.Credit));
                            command.Parameters.Add(new SQLiteParameter("@REMARKS", uncleared.Remarks));
                            command.Parameters.Add(new SQLiteParameter("@CHEQUE", uncleared.Cheque));
                            command.Parameters.Add(new SQLiteParameter("@CLEARED", uncleared.Cleared));
                            command.Parameters.Add(new SQLiteParameter("@BANKED", uncleared.Banked));
                            command.Parameters.Add(new SQLiteParameter("@TRAN_KEY", uncleared.TransactionKey));
                            // TransactionCode can be null on this type, since GetUncleareds reads
                            // it back as a nullable int.
                            command.Parameters.Add(new SQLiteParameter("@TRAN_CODE", uncleared.TransactionCode));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", uncleared.Deleted));

                            command.CommandText = @"insert into Uncleared (ID,TRAN_DATE,ACCOUNT,DR,CR,REMARKS,CHEQUE,CLEARED,BANKED,TRAN_KEY,TRAN_CODE,DELETED) values (@ID,@TRAN_DATE,@ACCOUNT,@DR,@CR,@REMARKS,@CHEQUE,@CLEARED,@BANKED,@TRAN_KEY,@TRAN_CODE,@DELETED)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads all Uncleared rows. TRAN_CODE is the only non-text column here that tolerates
        /// NULL, coming back as a null int. A NULL in DR, CR, CLEARED or DELETED throws
        /// InvalidCastException, and an ID or TRAN_DATE that does not parse throws FormatException.
        /// </summary>
        public List<ImportExportService.Uncleared> GetUncleareds()
        {
            var uncleareds = new List<ImportExportService.Uncleared>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Uncleared";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Banked, Cheque, Account and Remarks are read through ToString,
                                // so a NULL in any of them yields an empty string rather than
                                // null.
                                var uncleared = new ImportExportService.Uncleared
                                {
                                    Banked = reader["BANKED"].ToString(),
                                    TransactionCode =  reader["TRAN_CODE"] !=DBNull.Value? Convert.ToInt32(reader["TRAN_CODE"]):(int?)null, 
                                    TransactionKey = reader["TRAN_KEY"].ToString(),
                                    Cheque = reader["CHEQUE"].ToString(),
                                    Account = reader["ACCOUNT"].ToString(),                                    
                                    Debit = Convert.ToDecimal(reader["DR"]),
                                    Credit = Convert.ToDecimal(reader["CR"]),
                                    TransactionDate = DateTime.Parse(reader["TRAN_DATE"].ToString()),
                                    Remarks = reader["REMARKS"].ToString(),
                                    Cleared = Convert.ToBoolean(reader["CLEARED"]),
                                    UnclearedID = Guid.Parse(reader["ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"])
                                };
                                uncleareds.Add(uncleared);
                            }
                        }
                    }
                }
            }
            return uncleareds;
        }

        /// <summary>
        /// Inserts customer invoice payments into DebtorPayment inside one transaction. Any failed
        /// insert leaves the whole batch uncommitted.
        /// </summary>
        public void SaveDebtorPayment(List<ImportExportService.InvoicePayment> invoicePayments)
        {
            using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.InvoicePayment invoicePayment in invoicePayments)
                        {
                            command.Parameters.Add(new SQLiteParameter("@ID", invoicePayment.InvoicePaymentID));
                            command.Parameters.Add(new SQLiteParameter("@INVNO", invoicePayment.InvoiceNo));
                            command.Parameters.Add(new SQLiteParameter("@PAID", invoicePayment.AmountPaid));
                            command.Parameters.Add(new SQLiteParameter("@PAYDATE", invoicePayment.PayDate));
                            command.Parameters.Add(new SQLiteParameter("@CHEQUE", invoicePayment.ChequeNo));
                            command.Parameters.Add(new SQLiteParameter("@INSURER_ID", invoicePayment.InsurerID));
                            command.Parameters.Add(new SQLiteParameter("@CUST_ID", invoicePayment.CustomerID));
                            command.Parameters.Add(new SQLiteParameter("@CUST_NAME", invoicePayment.CustomerName));
                            command.Parameters.Add(new SQLiteParameter("@BANK_ACC", invoicePayment.BankAccount));
                            command.Parameters.Add(new SQLiteParameter("@FACTORING", invoicePayment.Factoring));
                            // AdjustmentInvoiceID is stored under the column name ADJUST_NO, and
                            // GetDebtorPayments parses it back from that column into a Guid.
                            command.Parameters.Add(new SQLiteParameter("@ADJUST_NO", invoicePayment.AdjustmentInvoiceID));
                            command.Parameters.Add(new SQLiteParameter("@GST_PAID", invoicePayment.GSTPaid));
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", invoicePayment.GSTAmount));
                            command.Parameters.Add(new SQLiteParameter("@GST_FREE", invoicePayment.GSTFree));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", invoicePayment.Deleted));

                            // The verbatim string spans two lines, and SQLite treats the line
                            // break inside it as ordinary whitespace.
                            command.CommandText = @"insert into DebtorPayment (ID,INVNO,PAID,PAYDATE,CHEQUE,INSURER_ID,CUST_ID,CUST_NAME,BANK_ACC,FACTORING,ADJUST_NO,GST_PAID,GST_AMT,GST_FREE,DELETED)
                                values (@ID, @INVNO,@PAID,@PAYDATE,@CHEQUE,@INSURER_ID,@CUST_ID,@CUST_NAME,@BANK_ACC,@FACTORING,@ADJUST_NO,@GST_PAID,@GST_AMT,@GST_FREE,@DELETED)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads all DebtorPayment rows. Most columns are null-checked and come back as null, but
        /// FACTORING, ID and DELETED are not, so a NULL in any of those throws.
        /// </summary>
        public List<ImportExportService.InvoicePayment> GetDebtorPayments()
        {
            var invoicePayments = new List<ImportExportService.InvoicePayment>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from DebtorPayment";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // INSURER_ID, CUST_ID and ADJUST_NO are read as text and parsed as
                                // GUIDs, so a value that is not NULL but is not a GUID string
                                // throws FormatException. Example: a NULL in CUST_ID gives a null
                                // CustomerID, while an empty string there throws.
                                var invoicePayment = new ImportExportService.InvoicePayment
                                {
                                    InvoiceNo = reader["INVNO"].ToString(),
                                    AmountPaid = reader["PAID"] !=DBNull.Value? Convert.ToDecimal(reader["PAID"]):(decimal?)null,  
                                    PayDate = reader["PAYDATE"] !=DBNull.Value? Convert.ToDateTime(reader["PAYDATE"]):(DateTime?)null,
                                    ChequeNo = reader["CHEQUE"].ToString(),                                    
                                    InsurerID = reader["INSURER_ID"] !=DBNull.Value? Guid.Parse(reader["INSURER_ID"].ToString()):(Guid?)null, 
                                    CustomerID = reader["CUST_ID"] !=DBNull.Value? Guid.Parse(reader["CUST_ID"].ToString()):(Guid?)null, 
                                    CustomerName = reader["CUST_NAME"].ToString(),
                                    BankAccount = reader["BANK_ACC"].ToString(),                              
                                    Factoring = Convert.ToBoolean(reader["FACTORING"]),
                                    AdjustmentInvoiceID = reader["ADJUST_NO"] != DBNull.Value ? Guid.Parse(reader["ADJUST_NO"].ToString()) : (Guid?)null, 

                                    GSTPaid = reader["GST_PAID"] !=DBNull.Value? Convert.ToDateTime(reader["GST_PAID"]):(DateTime?)null,
                                    GSTAmount =  reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?)null,  
                                    GSTFree = reader["GST_FREE"] !=DBNull.Value? Convert.ToDecimal(reader["GST_FREE"]):(decimal?)null,  

                                    InvoicePaymentID = Guid.Parse(reader["ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"])
                                };
                                invoicePayments.Add(invoicePayment);
                            }
                        }
                    }
                }
            }
            return invoicePayments;
        }

        /// <summary>
        /// Inserts invoice line items into Debtor2 inside one transaction. The AMOUNT column
        /// receives a per-unit price worked out from the line total and the quantity, not the total
        /// itself.
        /// </summary>
        public void SaveDebtor2(List<ImportExportService.InvoiceItem> invoiceItems)
        {
            using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.InvoiceItem invoiceItem in invoiceItems)
                        {
                            command.Parameters.Add(new SQLiteParameter("@ID", invoiceItem.InvoiceItemID));
                            command.Parameters.Add(new SQLiteParameter("@INVNO", invoiceItem.InvoiceNo));
                            command.Parameters.Add(new SQLiteParameter("@SCRIPT", invoiceItem.InvoiceItemDesc));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", invoiceItem.InvoiceGLCode));
                            // Quantity is nullable. The lifted comparison with 0 is false for
                            // null, so the explicit null test covers that case, and the division
                            // below runs only when there is a nonzero quantity.
                            if(invoiceItem.Quantity==0 || invoiceItem.Quantity == null)
                            {
                                command.Parameters.Add(new SQLiteParameter("@AMOUNT", DbType.AnsiString));
                            }
                            else
                            {
                                // Example: TotalExGST 300 with Quantity 3 binds 100, and
                                // TotalExGST 100 with Quantity 3 binds
                                // 33.3333333333333333333333333333 from decimal division. A null
                                // TotalExGST binds null.
                                command.Parameters.Add(new SQLiteParameter("@AMOUNT", invoiceItem.TotalExGST/invoiceItem.Quantity));
                            }
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", invoiceItem.GST));
                            command.Parameters.Add(new SQLiteParameter("@TOTALAMT", invoiceItem.TotalIncGST));
                            // QTY keeps the raw quantity, including 0 or null, whichever branch
                            // set AMOUNT.
                            command.Parameters.Add(new SQLiteParameter("@QTY", invoiceItem.Quantity));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", invoiceItem.Deleted));

                            command.CommandText = @"insert into Debtor2 (ID,INVNO,SCRIPT,ACCOUNT,AMOUNT,GST_AMT,TOTALAMT,QTY,DELETED)
                                values (@ID, @INVNO,@SCRIPT,@ACCOUNT,@AMOUNT,@GST_AMT,@TOTALAMT,@QTY,@DELETED)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads all Debtor2 rows. The nullable money and quantity columns come back as null when
        /// they hold NULL, while ID must parse as a GUID and DELETED must not be NULL.
        /// </summary>
        public List<ImportExportService.InvoiceItem> GetDebtor2()
        {
            var invoiceItems = new List<ImportExportService.InvoiceItem>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Debtor2";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var invoiceItem = new ImportExportService.InvoiceItem
                                {
                                    InvoiceItemID= Guid.Parse(reader["ID"].ToString()),
                                    InvoiceNo = reader["INVNO"].ToString(),
                                    InvoiceItemDesc = reader["SCRIPT"].ToString(),
                                    InvoiceGLCode = reader["ACCOUNT"].ToString(),
                                    TotalExGST = reader["AMOUNT"] !=DBNull.Value? Convert.ToDecimal(reader["AMOUNT"]):(decimal?)null,  
                                    GST = reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?)null,  
                                    TotalIncGST = reader["TOTALAMT"] !=DBNull.Value? Convert.ToDecimal(reader["TOTALAMT"]):(decimal?)null,                                 
                                    Quantity = reader["QTY"] !=DBNull.Value? Convert.ToInt32(reader["QTY"]):(int?)null,                                     
                                    Deleted = Convert.ToBoolean(reader["DELETED"])
                                };
                                invoiceItems.Add(invoiceItem);
                            }
                        }
                    }
                }
            }
            return invoiceItems;
        }

        /// <summary>
        /// Inserts invoice headers into Debtor inside one transaction, binding 32 columns for each
        /// record.
        /// </summary>
        public void SaveDebtor(List<ImportExportService.Invoice> invoices)
        {
            using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.Invoice invoice in invoices)
                        {
                            command.Parameters.Add(new SQLiteParameter("@ID", invoice.InvoiceID));
                            command.Parameters.Add(new SQLiteParameter("@INVNO", invoice.InvoiceNo));
                            command.Parameters.Add(new SQLiteParameter("@INVDATE", invoice.InvoiceDate));
                            command.Parameters.Add(new SQLiteParameter("@AMOUNT", invoice.TotalExGST));
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", invoice.GST));
                            command.Parameters.Add(new SQLiteParameter("@TOTALAMT", invoice.TotalIncGST));
                            // Several property and column names differ: LabourTotal goes to PANEL
                            // and, further down, RepairTotal goes to RA. GetDebtors reads with the
                            // same pairing, so renaming a column means changing both methods.
                            command.Parameters.Add(new SQLiteParameter("@PANEL", invoice.LabourTotal));
                            command.Parameters.Add(new SQLiteParameter("@PAINT", invoice.PaintTotal));
                            command.Parameters.Add(new SQLiteParameter("@PARTS", invoice.PartsTotal));
                            command.Parameters.Add(new SQLiteParameter("@MISC", invoice.MiscTotal));
                            command.Parameters.Add(new SQLiteParameter("@EXTRA_CHG", invoice.ExtraCharge));
                            command.Parameters.Add(new SQLiteParameter("@REFERENCE", invoice.Reference));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", invoice.InvoiceGLCode));
                            command.Parameters.Add(new SQLiteParameter("@INVTYPE", invoice.InvoiceType) );
                            command.Parameters.Add(new SQLiteParameter("@GST_PAID", invoice.GSTPaidDate) );
                            command.Parameters.Add(new SQLiteParameter("@APPLY_TO", invoice.ApplyTo) );
                            command.Parameters.Add(new SQLiteParameter("@INV_REMARK", invoice.InvoiceRemark));
                            command.Parameters.Add(new SQLiteParameter("@QTNNO", invoice.QuoteID));
                            command.Parameters.Add(new SQLiteParameter("@EXTACC", invoice.ExternalAccount));
                            command.Parameters.Add(new SQLiteParameter("@EXPORTED", invoice.Exported));
                            command.Parameters.Add(new SQLiteParameter("@CHANGED", invoice.Changed));
                            command.Parameters.Add(new SQLiteParameter("@RR", invoice.RRTotal) );
                            command.Parameters.Add(new SQLiteParameter("@RA", invoice.RepairTotal) );
                            command.Parameters.Add(new SQLiteParameter("@SUBL", invoice.SubletTotal));
                            command.Parameters.Add(new SQLiteParameter("@FG", invoice.FGTotal));
                            command.Parameters.Add(new SQLiteParameter("@CRUSH", invoice.CrushTotal));
                            command.Parameters.Add(new SQLiteParameter("@MECH", invoice.MechTotal));
                            command.Parameters.Add(new SQLiteParameter("@CD", invoice.CDTotal));
                            command.Parameters.Add(new SQLiteParameter("@Customer", invoice.Customer));
                            command.Parameters.Add(new SQLiteParameter("@Insurer", invoice.Insurer));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", invoice.Deleted));
                            command.Parameters.Add(new SQLiteParameter("@SUFFIX", invoice.Suffix));

                            // Each parameter name matches its column name, which makes the long
                            // list easy to check. A new column has to be added to this INSERT,
                            // bound above, and mapped in GetDebtors.
                            command.CommandText = @"insert into Debtor (ID,INVNO,INVDATE,AMOUNT,GST_AMT,TOTALAMT,PANEL,PAINT,PARTS,MISC,EXTRA_CHG,REFERENCE,ACCOUNT,INVTYPE,GST_PAID,APPLY_TO,INV_REMARK,QTNNO,EXTACC,EXPORTED,CHANGED,RR,RA,SUBL,FG,CRUSH,MECH,CD,Customer,Insurer,DELETED,SUFFIX)
                                values (@ID,@INVNO,@INVDATE,@AMOUNT,@GST_AMT,@TOTALAMT,@PANEL,@PAINT,@PARTS,@MISC,@EXTRA_CHG,@REFERENCE,@ACCOUNT,@INVTYPE,@GST_PAID,@APPLY_TO,@INV_REMARK,@QTNNO,@EXTACC,@EXPORTED,@CHANGED,@RR,@RA,@SUBL,@FG,@CRUSH,@MECH,@CD,@Customer,@Insurer,@DELETED,@SUFFIX)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads all Debtor rows into Invoice objects. INVNO is turned into text and converted with
        /// Convert.ToInt32, so a non-numeric or empty value throws FormatException. INVDATE, ID and
        /// DELETED are also required, while the other numeric, date and flag columns come back null
        /// when NULL.
        /// </summary>
        public List<ImportExportService.Invoice> GetDebtors()
        {
            var invoices = new List<ImportExportService.Invoice>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Debtor";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // The text fields here are trimmed, so " ABC " comes back as
                                // "ABC", and a NULL text column becomes an empty string rather
                                // than null.
                                var invoice = new ImportExportService.Invoice
                                {
                                    InvoiceID= Guid.Parse(reader["ID"].ToString()),
                                    InvoiceNo = Convert.ToInt32(reader["INVNO"].ToString()),
                                    InvoiceDate = DateTime.Parse(reader["INVDATE"].ToString()),
                                    TotalExGST = reader["AMOUNT"] !=DBNull.Value? Convert.ToDecimal(reader["AMOUNT"]):(decimal?)null,  
                                    GST = reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?)null,  
                                    TotalIncGST = reader["TOTALAMT"] !=DBNull.Value? Convert.ToDecimal(reader["TOTALAMT"]):(decimal?)null,                                 
                                    LabourTotal = reader["PANEL"] !=DBNull.Value? Convert.ToDecimal(reader["PANEL"]):(decimal?)null,                                 
                                    PaintTotal = reader["PAINT"] !=DBNull.Value? Convert.ToDecimal(reader["PAINT"]):(decimal?)null,                                 
                                    PartsTotal = reader["PARTS"] !=DBNull.Value? Convert.ToDecimal(reader["PARTS"]):(decimal?)null,                                 
                                    MiscTotal = reader["MISC"] !=DBNull.Value? Convert.ToDecimal(reader["MISC"]):(decimal?)null,                                 
                                    ExtraCharge = reader["EXTRA_CHG"]!=DBNull.Value? Convert.ToDecimal(reader["EXTRA_CHG"]):(decimal?)null, 
                                    Reference = reader["Reference"].ToString().Trim(), 
                                    InvoiceGLCode = reader["ACCOUNT"].ToString().Trim(),
                                    InvoiceType = reader["INVTYPE"] !=DBNull.Value? Convert.ToInt32(reader["INVTYPE"]):(int?)null,
                                    GSTPaidDate = reader["GST_PAID"] !=DBNull.Value? Convert.ToDateTime(reader["GST_PAID"]):(DateTime?)null,
                                    ApplyTo = reader["APPLY_TO"] !=DBNull.Value? Guid.Parse(reader["APPLY_TO"].ToString()):(Guid?)null,
                                    InvoiceRemark = reader["INV_REMARK"].ToString().Trim(),                                  
                                    ExternalAccount = reader["EXTACC"].ToString().Trim(),                                  
                                    Exported = reader["EXPORTED"] !=DBNull.Value? Convert.ToBoolean(reader["EXPORTED"]):(bool?)null,                                 
                                    Changed = reader["CHANGED"] !=DBNull.Value? Convert.ToBoolean(reader["CHANGED"]):(bool?)null,                                 
                                    RRTotal = reader["RR"] !=DBNull.Value? Convert.ToDecimal(reader["RR"]):(decimal?)null,                                 
                                    RepairTotal = reader["RA"] !=DBNull.Value? Convert.ToDecimal(reader["RA"]):(decimal?)null,                                 
                                    SubletTotal = reader["SUBL"] !=DBNull.Value? Convert.ToDecimal(reader["SUBL"]):(decimal?)null,                                 
                                    FGTotal = reader["FG"] !=DBNull.Value? Convert.ToDecimal(reader["FG"]):(decimal?)null,                                 
                                    CrushTotal = reader["CRUSH"] !=DBNull.Value? Convert.ToDecimal(reader["CRUSH"]):(decimal?)null,                                 
                                    MechTotal = reader["MECH"] !=DBNull.Value? Convert.ToDecimal(reader["MECH"]):(decimal?)null,                                 
                                    CDTotal = reader["CD"] !=DBNull.Value? Convert.ToDecimal(reader["CD"]):(decimal?)null,                               
                                    Customer = reader["Customer"].ToString().Trim(),
                                    Insurer = reader["Insurer"].ToString().Trim(),
                                    Deleted = Convert.ToBoolean(reader["DELETED"]),
                                    Suffix = reader["SUFFIX"].ToString().Trim()
                                    
                                };
                                invoices.Add(invoice);
                            }
                        }
                    }
                }
            }
            return invoices;
        }

        /// <summary>
        /// Inserts supplier invoices into Creditor inside one transaction, binding twenty columns
        /// for each record.
        /// </summary>
        public void SaveCreditor(List<ImportExportService.CreditorInvoice> creditorinvoices)
        {
            using (SQLiteConnection connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.CreditorInvoice creditorInvoice in creditorinvoices)
                        {
                            command.Parameters.Add(new SQLiteParameter("@ID", creditorInvoice.CreditorInvoiceID));
                            command.Parameters.Add(new SQLiteParameter("@VENDOR_ID", creditorInvoice.VendorID));
                            command.Parameters.Add(new SQLiteParameter("@INVNO", creditorInvoice.InvoiceNo));
                            command.Parameters.Add(new SQLiteParameter("@INVDATE", creditorInvoice.InvoiceDate));
                            command.Parameters.Add(new SQLiteParameter("@PONO", creditorInvoice.PurchaseOrderID));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", creditorInvoice.GLCode));
                            command.Parameters.Add(new SQLiteParameter("@GST_PAID", creditorInvoice.GSTPaid));
                            command.Parameters.Add(new SQLiteParameter("@ABN", creditorInvoice.ABN));
                            command.Parameters.Add(new SQLiteParameter("@CAPITAL", creditorInvoice.Capital));
                            command.Parameters.Add(new SQLiteParameter("@BAS", creditorInvoice.BAS));
                            command.Parameters.Add(new SQLiteParameter("@DUE", creditorInvoice.Due));
                            command.Parameters.Add(new SQLiteParameter("@GST_FREE", creditorInvoice.GSTFree));
                            command.Parameters.Add(new SQLiteParameter("@AMOUNT", creditorInvoice.Amount));
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", creditorInvoice.GSTAmount));
                            command.Parameters.Add(new SQLiteParameter("@TOTALAMT", creditorInvoice.TotalAmount));
                            command.Parameters.Add(new SQLiteParameter("@FACTORED", creditorInvoice.Factored));
                            command.Parameters.Add(new SQLiteParameter("@REMARKS", creditorInvoice.Remarks));
                            command.Parameters.Add(new SQLiteParameter("@PARTSCHECK_PRTRTN_NO", creditorInvoice.PartsCheckInvoiceNo));
                            command.Parameters.Add(new SQLiteParameter("@VENDORNAME", creditorInvoice.VendorName));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", creditorInvoice.Deleted));

                            command.CommandText = @"insert into Creditor (ID,VENDOR_ID,INVNO,INVDATE,PONO,ACCOUNT,GST_PAID,ABN,CAPITAL,BAS,DUE,GST_FREE,AMOUNT,GST_AMT,TOTALAMT,FACTORED,REMARKS,PARTSCHECK_PRTRTN_NO,VENDORNAME,DELETED)
                                values (@ID,@VENDOR_ID,@INVNO,@INVDATE,@PONO,@ACCOUNT,@GST_PAID,@ABN,@CAPITAL,@BAS,@DUE,@GST_FREE,@AMOUNT,@GST_AMT,@TOTALAMT,@FACTORED,@REMARKS,@PARTSCHECK_PRTRTN_NO,@VENDORNAME,@DELETED)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads all Creditor rows. INVDATE, ID and DELETED must be present and valid. CAPITAL, BAS
        /// and FACTORED come back as nullable ints, and GST_PAID and DUE as nullable dates.
        /// </summary>
        public List<ImportExportService.CreditorInvoice> GetCreditorInvoice()
        {
            var creditorinvoices = new List<ImportExportService.CreditorInvoice>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Creditor";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // INVDATE goes straight through Convert.ToDateTime rather than
                                // through a text round trip as in GetDebtors, so a NULL there
                                // throws InvalidCastException.
                                var creditorinvoice = new ImportExportService.CreditorInvoice
                                {
                                    InvoiceNo = reader["INVNO"].ToString(), 
                                    InvoiceDate = Convert.ToDateTime(reader["INVDATE"]),
                                    GLCode = reader["ACCOUNT"].ToString(),
                                    GSTPaid = reader["GST_PAID"] !=DBNull.Value? Convert.ToDateTime(reader["GST_PAID"]):(DateTime?)null,
                                    ABN = reader["ABN"].ToString(),
                                    Capital = reader["CAPITAL"] !=DBNull.Value? Convert.ToInt32(reader["CAPITAL"]):(int?)null,
                                    BAS = reader["BAS"] !=DBNull.Value? Convert.ToInt32(reader["BAS"]):(int?)null,
                                    Due = reader["DUE"] !=DBNull.Value? Convert.ToDateTime(reader["DUE"]):(DateTime?)null,
                                    GSTFree = reader["GST_FREE"] !=DBNull.Value? Convert.ToDecimal(reader["GST_FREE"]):(decimal?)null,
                                    Amount = reader["AMOUNT"] !=DBNull.Value? Convert.ToDecimal(reader["AMOUNT"]):(decimal?)null,
                                    GSTAmount =  reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?)null,                                     
                                    TotalAmount = reader["TOTALAMT"] !=DBNull.Value? Convert.ToDecimal(reader["TOTALAMT"]):(decimal?)null,
                                    Factored = reader["FACTORED"] !=DBNull.Value? Convert.ToInt32(reader["FACTORED"]):(int?)null,  
                                    Remarks = reader["REMARKS"].ToString(),  
                                    PartsCheckInvoiceNo = reader["PARTSCHECK_PRTRTN_NO"].ToString(),  
                                    VendorName = reader["VENDORNAME"].ToString(),  
                                    CreditorInvoiceID = Guid.Parse(reader["ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"])
                                    
                                };
                                creditorinvoices.Add(creditorinvoice);
                            }
                        }
                    }
                }
            }
            return creditorinvoices;
        }

        /// <summary>
        /// Inserts supplier invoice lines into Creditor2 inside one transaction, each line carrying
        /// the id of its parent invoice in CREDITOR_ID.
        /// </summary>
        public void SaveCreditor2(List<ImportExportService.CreditorInvoiceItem> creditorInvoiceItems) 
        { 
            using(SQLiteConnection connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open(); 
                using(SQLiteCommand command = new SQLiteCommand(connection)) 
                { 
                    using ( var transaction = connection.BeginTransaction()) 
                    { 
                        foreach(ImportExportService.CreditorInvoiceItem creditorInvoiceItem in creditorInvoiceItems) 
                        { 
                            command.Parameters.Add(new SQLiteParameter("@ID", creditorInvoiceItem.CreditorInvoiceItemID)); 
                            // The parent id is bound as its string form, the hyphenated
                            // 36-character text such as "0f8fad5b-d9cb-469f-a165-70867728950e".
                            // GetCreditor2 reads this back with Guid.Parse, which accepts that
                            // format.
                            command.Parameters.Add(new SQLiteParameter("@CREDITOR_ID", creditorInvoiceItem.CreditorInvoiceID.ToString())); 
                            command.Parameters.Add(new SQLiteParameter("@INVNO", creditorInvoiceItem.InvoiceNo)); 
                            command.Parameters.Add(new SQLiteParameter("@DESCRIPT", creditorInvoiceItem.ItemDesc)); 
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", creditorInvoiceItem.ItemGLCode)); 
                            command.Parameters.Add(new SQLiteParameter("@GST_FREE", creditorInvoiceItem.GSTFree)); 
                            command.Parameters.Add(new SQLiteParameter("@AMOUNT", creditorInvoiceItem.AmountExGST)); 
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", creditorInvoiceItem.GST)); 
                            command.Parameters.Add(new SQLiteParameter("@TOTALAMT", creditorInvoiceItem.AmountIncGST)); 
                            command.Parameters.Add(new SQLiteParameter("@VENDORNAME", creditorInvoiceItem.VendorName)); 
                            command.Parameters.Add(new SQLiteParameter("@DELETED", creditorInvoiceItem.Deleted)); 
 
                            command.CommandText = @"insert into Creditor2 (ID,CREDITOR_ID,INVNO,DESCRIPT,ACCOUNT,AMOUNT,GST_FREE,GST_AMT,TOTALAMT,VENDORNAME,DELETED)
                                values (@ID,@CREDITOR_ID,@INVNO,@DESCRIPT,@ACCOUNT,@AMOUNT,@GST_FREE,@GST_AMT,@TOTALAMT,@VENDORNAME,@DELETED)";
                            command.ExecuteNonQuery(); 
                        } 
                        transaction.Commit(); 
                    } 
                } 
            } 
        } 
 
        /// <summary>
        /// Reads all Creditor2 rows. CREDITOR_ID is parsed with no null check, so it must hold GUID
        /// text. The amount columns come back as null when they hold NULL.
        /// </summary>
        public List<ImportExportService.CreditorInvoiceItem> GetCreditor2() 
        { 
            var creditorInvoiceItems = new List<ImportExportService.CreditorInvoiceItem>();  //List to return 
            using(var connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open(); 
                var sql = "select * from Creditor2"; 
                using(var command = new SQLiteCommand(sql, connection)) 
                { 
                    using(var reader = command.ExecuteReader()) 
                    { 
                        if(reader.HasRows) 
                        { 
                            while(reader.Read()) 
                            { 
                                var creditorInvoiceItem = new ImportExportService.CreditorInvoiceItem 
                                { 
                                    CreditorInvoiceItemID = Guid.Parse(reader["ID"].ToString()), 
                                    CreditorInvoiceID = Guid.Parse(reader["CREDITOR_ID"].ToString()), 
                                    InvoiceNo = reader["INVNO"].ToString(), 
                                    ItemDesc = reader["DESCRIPT"].ToString(), 
                                    ItemGLCode = reader["ACCOUNT"].ToString(), 
                                    AmountExGST = reader["AMOUNT"] !=DBNull.Value? Convert.ToDecimal(reader["AMOUNT"]):(decimal?)null,  
                                    GST =  reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?)null, 
                                    GSTFree = reader["GST_FREE"] !=DBNull.Value? Convert.ToDecimal(reader["GST_FREE"]):(decimal?)null,                                     
                                    AmountIncGST =reader["TOTALAMT"] !=DBNull.Value? Convert.ToDecimal(reader["TOTALAMT"]):(decimal?)null,                                                                       
                                    VendorName = reader["VENDORNAME"].ToString(), 
                                    Deleted = Convert.ToBoolean(reader["DELETED"]) 
                                }; 
                                creditorInvoiceItems.Add(creditorInvoiceItem); 
                            } 
                        } 
                    } 
                } 
            } 
            return creditorInvoiceItems; 
        } 
  
  
        /// <summary>
        /// Inserts supplier payments into CreditorPayment inside one transaction. The parameters
        /// are added in a different order from the column list, which does not matter because they
        /// are matched by name.
        /// </summary>
        public void SaveCreditorPayment(List<ImportExportService.CreditorPayment> creditorpayments) 
        { 
            using(SQLiteConnection connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open(); 
                using(SQLiteCommand command = new SQLiteCommand(connection)) 
                { 
                    using ( var transaction = connection.BeginTransaction()) 
                    { 
                        foreach(ImportExportService.CreditorPayment creditorPayment in creditorpayments) 
                        { 
                            command.Parameters.Add(new SQLiteParameter("@INVNO", creditorPayment.InvoiceNo)); 
                            command.Parameters.Add(new SQLiteParameter("@ID", creditorPayment.CreditorPaymentID)); 
                            command.Parameters.Add(new SQLiteParameter("@CREDITOR_ID", creditorPayment.CreditorInvoiceID)); 
                            command.Parameters.Add(new SQLiteParameter("@PAID", creditorPayment.Paid)); 
                            command.Parameters.Add(new SQLiteParameter("@PAYDATE", creditorPayment.PayDate)); 
                            command.Parameters.Add(new SQLiteParameter("@CHEQUE", creditorPayment.Cheque)); 
                            command.Parameters.Add(new SQLiteParameter("@BANK_ACC", creditorPayment.BankAccount)); 
                            command.Parameters.Add(new SQLiteParameter("@REF_NO", creditorPayment.ReferenceNo)); 
                            command.Parameters.Add(new SQLiteParameter("@VENDOR_ID", creditorPayment.VendorID)); 
                            command.Parameters.Add(new SQLiteParameter("@TAX_WH", creditorPayment.TaxWh)); 
                            command.Parameters.Add(new SQLiteParameter("@FACTORING", creditorPayment.Factoring)); 
                            command.Parameters.Add(new SQLiteParameter("@GST_PAID", creditorPayment.GSTPaid)); 
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", creditorPayment.GSTAmount)); 
                            command.Parameters.Add(new SQLiteParameter("@GST_FREE", creditorPayment.GSTFree)); 
                            command.Parameters.Add(new SQLiteParameter("@WH_PAID", creditorPayment.WHPaid)); 
                            command.Parameters.Add(new SQLiteParameter("@DELETED", creditorPayment.Deleted)); 
 
                            command.CommandText = @"insert into CreditorPayment (INVNO,ID,CREDITOR_ID,PAID,PAYDATE,CHEQUE,BANK_ACC,REF_NO,VENDOR_ID,TAX_WH,FACTORING,GST_PAID,GST_AMT,GST_FREE,WH_PAID,DELETED)
                                values (@INVNO,@ID,@CREDITOR_ID,@PAID,@PAYDATE,@CHEQUE,@BANK_ACC,@REF_NO,@VENDOR_ID,@TAX_WH,@FACTORING,@GST_PAID,@GST_AMT,@GST_FREE,@WH_PAID,@DELETED)";
                            command.ExecuteNonQuery(); 
                        } 
                        transaction.Commit(); 
                    } 
                } 
            } 
        } 
 
        /// <summary>
        /// Reads all CreditorPayment rows. Unlike in GetCreditor2, CREDITOR_ID may be NULL here and
        /// maps to a null CreditorInvoiceID. ID must parse as a GUID, and DELETED must not be NULL.
        /// </summary>
        public List<ImportExportService.CreditorPayment> GetCreditorPayment() 
        { 
            var creditorpayments = new List<ImportExportService.CreditorPayment>();  //List to return 
            using(var connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open(); 
                var sql = "select * from CreditorPayment"; 
                using(var command = new SQLiteCommand(sql, connection)) 
                { 
                    using(var reader = command.ExecuteReader()) 
                    { 
                        if(reader.HasRows) 
                        { 
                            while(reader.Read()) 
                            { 
                                // FACTORING is read here as a nullable int, whereas
                                // GetDebtorPayments reads its FACTORING column as a required bool.
                                var creditorpayment = new ImportExportService.CreditorPayment 
                                { 
                                    Paid = reader["PAID"] !=DBNull.Value? Convert.ToDecimal(reader["PAID"]):(decimal?)null, 
                                    PayDate =reader["PAYDATE"] !=DBNull.Value? Convert.ToDateTime(reader["PAYDATE"]):(DateTime?)null, 
                                    Cheque = reader["CHEQUE"].ToString(), 
                                    InvoiceNo = reader["INVNO"].ToString(), 
                                    BankAccount = reader["BANK_ACC"].ToString(), 
                                    ReferenceNo = reader["REF_NO"].ToString(), 
                                    TaxWh =reader["TAX_WH"] !=DBNull.Value? Convert.ToDecimal(reader["TAX_WH"]):(decimal?)null, 
                                    Factoring = reader["FACTORING"] !=DBNull.Value? Convert.ToInt32(reader["FACTORING"]):(int?)null, 
                                    GSTPaid = reader["GST_PAID"] !=DBNull.Value? Convert.ToDateTime(reader["GST_PAID"]):(DateTime?)null, 
                                    GSTAmount =  reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?)null,                                     
                                    GSTFree = reader["GST_FREE"] !=DBNull.Value? Convert.ToDecimal(reader["GST_FREE"]):(decimal?)null,     
                                    WHPaid = reader["WH_PAID"] !=DBNull.Value? Convert.ToDateTime(reader["WH_PAID"]):(DateTime?)null, 
                                    CreditorPaymentID = Guid.Parse(reader["ID"].ToString()),
                                    CreditorInvoiceID = reader["CREDITOR_ID"] !=DBNull.Value? Guid.Parse(reader["CREDITOR_ID"].ToString()):(Guid?)null,
                                    Deleted = Convert.ToBoolean(reader["DELETED"])
 
 
                                }; 
                                creditorpayments.Add(creditorpayment); 
                            } 
                        } 
                    } 
                } 
            } 
            return creditorpayments; 
        } 
  
  
        /// <summary>
        /// Inserts credit returns into Crreturn inside one transaction. INVNO receives
        /// CreditorInvoiceID and PONO receives PurchaseOrderItemID, so these two columns hold ids
        /// despite their names.
        /// </summary>
        public void SaveCreditReturn(List<ImportExportService.CreditReturn> creditreturns) 
        { 
            using(SQLiteConnection connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open(); 
                using(SQLiteCommand command = new SQLiteCommand(connection)) 
                { 
                    using ( var transaction = connection.BeginTransaction()) 
                    { 
                        foreach(ImportExportService.CreditReturn creditReturn in creditreturns) 
                        { 
                            command.Parameters.Add(new SQLiteParameter("@ID", creditReturn.CreditReturnID)); 
                            command.Parameters.Add(new SQLiteParameter("@CRNO", creditReturn.CreditNo)); 
                            command.Parameters.Add(new SQLiteParameter("@CRDATE", creditReturn.CreditDate)); 
                            command.Parameters.Add(new SQLiteParameter("@INVNO", creditReturn.CreditorInvoiceID)); 
                            command.Parameters.Add(new SQLiteParameter("@RECDATE", creditReturn.RecDate)); 
                            command.Parameters.Add(new SQLiteParameter("@PONO", creditReturn.PurchaseOrderItemID)); 
                            command.Parameters.Add(new SQLiteParameter("@RET", creditReturn.Return)); 
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", creditReturn.Account)); 
                            command.Parameters.Add(new SQLiteParameter("@TOTALAMT", creditReturn.TotalAmount)); 
                            command.Parameters.Add(new SQLiteParameter("@GST_AMT", creditReturn.GSTAmount)); 
                            command.Parameters.Add(new SQLiteParameter("@AMOUNT", creditReturn.Amount)); 
                            command.Parameters.Add(new SQLiteParameter("@SCRIPT", creditReturn.Script)); 
                            command.Parameters.Add(new SQLiteParameter("@PARTNO", creditReturn.PartNo)); 
                            command.Parameters.Add(new SQLiteParameter("@VENDOR_ID", creditReturn.VendorID)); 
                            command.Parameters.Add(new SQLiteParameter("@QTYCRED", creditReturn.QtyCredited)); 
                            command.Parameters.Add(new SQLiteParameter("@PARTSCHECK_PRTRTN_NO", creditReturn.PartsCheckCreditNo)); 
                            command.Parameters.Add(new SQLiteParameter("@DELETED", creditReturn.Deleted));
                            command.Parameters.Add(new SQLiteParameter("@VendorName", creditReturn.VendorName));

                            command.CommandText = @"insert into Crreturn (ID,CRNO,CRDATE,INVNO,RECDATE,PONO,RET,ACCOUNT,TOTALAMT,GST_AMT,AMOUNT,SCRIPT,PARTNO,VENDOR_ID,QTYCRED,PARTSCHECK_PRTRTN_NO,DELETED,VendorName)
                                values (@ID,@CRNO,@CRDATE,@INVNO,@RECDATE,@PONO,@RET,@ACCOUNT,@TOTALAMT,@GST_AMT,@AMOUNT,@SCRIPT,@PARTNO,@VENDOR_ID,@QTYCRED,@PARTSCHECK_PRTRTN_NO,@DELETED,@VendorName)";
                            command.ExecuteNonQuery(); 
                        } 
                        transaction.Commit(); 
                    } 
                } 
            } 
        } 
 
        /// <summary>
        /// Reads all credit return rows. The query names the table CRReturn while SaveCreditReturn
        /// writes to Crreturn; SQLite matches table names without regard to case, so both refer to
        /// the same table.
        /// </summary>
        public List<ImportExportService.CreditReturn> GetCreditReturn() 
        { 
            var creditreturns = new List<ImportExportService.CreditReturn>();  //List to return 
            using(var connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open(); 
                var sql = "select * from CRReturn"; 
                using(var command = new SQLiteCommand(sql, connection)) 
                { 
                    using(var reader = command.ExecuteReader()) 
                    { 
                        if(reader.HasRows) 
                        { 
                            while(reader.Read()) 
                            { 
                                // RET and QTYCRED come back as nullable ints and the two dates as
                                // nullable DateTimes, while ID and DELETED are required and throw
                                // when invalid or NULL.
                                var creditreturn = new ImportExportService.CreditReturn{ 
                                    CreditNo = reader["CRNO"].ToString(), 
                                    CreditDate = reader["CRDATE"] !=DBNull.Value? Convert.ToDateTime(reader["CRDATE"]):(DateTime?)null, 
                                    RecDate = reader["RECDATE"] !=DBNull.Value? Convert.ToDateTime(reader["RECDATE"]):(DateTime?)null, 
                                    Return =  reader["RET"] !=DBNull.Value? Convert.ToInt32(reader["RET"]):(int?)null, 
                                    Account = reader["ACCOUNT"].ToString(), 
                                    TotalAmount =reader["TOTALAMT"] !=DBNull.Value? Convert.ToDecimal(reader["TOTALAMT"]):(decimal?)null, 
                                    GSTAmount =  reader["GST_AMT"] !=DBNull.Value? Convert.ToDecimal(reader["GST_AMT"]):(decimal?) null, 
                                    Amount =  reader["AMOUNT"] !=DBNull.Value? Convert.ToDecimal(reader["AMOUNT"]):(decimal?)null, 
                                    Script = reader["SCRIPT"].ToString(), 
                                    PartNo = reader["PARTNO"].ToString(), 
                                    QtyCredited =  reader["QTYCRED"] !=DBNull.Value? Convert.ToInt32(reader["QTYCRED"]):(int?)null, 
                                    PartsCheckCreditNo = reader["PARTSCHECK_PRTRTN_NO"].ToString(),
                                    CreditReturnID = Guid.Parse(reader["ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"]),
                                    VendorName = reader["VendorName"].ToString()
                                }; 
                                creditreturns.Add(creditreturn); 
                            } 
                        } 
                    } 
                } 
            } 
            return creditreturns; 
        } 
        #endregion 

        /// <summary>
        /// Deletes every row from the staging tables in one transaction, so either every table
        /// listed is emptied or, if any delete throws, none is. The credential, AccMapping and
        /// WebServiceSetting tables are not touched, so the login, the account mappings and the
        /// service settings survive a clear.
        /// </summary>
        public void ClearAllTables() 
        { 
            using(var connection = new SQLiteConnection(_connectionString)) 
            { 
                connection.Open();
                using (var command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
						// Every table named in this sequence must exist in the database. A DELETE
						// on a table that is not there throws, and the whole clear is rolled back.
						command.CommandText = "delete from Order2 ";
						command.ExecuteNonQuery();

						command.CommandText = "delete from Order1 ";
						command.ExecuteNonQuery();
						
						command.CommandText = "delete from Crreturn ";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from CreditorPayment";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Creditor";
                        command.ExecuteNonQuery();
                       
                        command.CommandText = "delete from Creditor2";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from DebtorPayment";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Debtor";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Debtor2";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Uncleared";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Gltran2";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Vendor";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Customer";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from Insurer";
                        command.ExecuteNonQuery();

                        command.CommandText = "delete from ExportLog";
                        command.ExecuteNonQuery();
                        // Nothing is committed until this line, so a partial clear is never
                        // visible.
                        transaction.Commit();
                    }
                }
            } 
        } 

        /// <summary>
        /// Inserts suppliers into Vendor inside one transaction, including the contact fields
        /// Street, Suburb, Phone and Email.
        /// </summary>
        public void SaveVendor(List<ImportExportService.Vendor> vendors)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.Vendor vendor in vendors)
                        {
                            command.Parameters.Add(new SQLiteParameter("@VENDOR_ID", vendor.VendorID));
                            command.Parameters.Add(new SQLiteParameter("@NAME", vendor.Name));
                            command.Parameters.Add(new SQLiteParameter("@ACCNO", vendor.AccountNo));
                            command.Parameters.Add(new SQLiteParameter("@DISCOUNT", vendor.Discount));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", vendor.VendorGLCode));
                            command.Parameters.Add(new SQLiteParameter("@VENDOR_ABN", vendor.ABN));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", vendor.Deleted));
                            command.Parameters.Add(new SQLiteParameter("@Street", vendor.Street));
                            command.Parameters.Add(new SQLiteParameter("@Suburb", vendor.Suburb));
                            command.Parameters.Add(new SQLiteParameter("@Phone", vendor.Phone));
                            command.Parameters.Add(new SQLiteParameter("@Email", vendor.Email));
                            // The vendor GL code is stored in ACCOUNT and the ABN in VENDOR_ABN,
                            // and GetVendor reads the same columns back.
                            command.CommandText = @"insert into Vendor (VENDOR_ID,NAME,ACCNO,DISCOUNT,ACCOUNT,VENDOR_ABN,DELETED,Street,Suburb,Phone,Email)
                                values (@VENDOR_ID,@NAME,@ACCNO,@DISCOUNT,@ACCOUNT,@VENDOR_ABN,@DELETED,@Street,@Suburb,@Phone,@Email)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }
        /// <summary>
        /// Reads all Vendor rows. Text fields become empty strings when NULL, and DISCOUNT may be
        /// NULL, but VENDOR_ID must parse as a GUID and DELETED must not be NULL.
        /// </summary>
        public List<ImportExportService.Vendor> GetVendor()
        {
            var vendors = new List<ImportExportService.Vendor>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Vendor";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var vendor = new ImportExportService.Vendor
                                {
                                    Name = reader["NAME"].ToString(),
                                    AccountNo = reader["ACCNO"].ToString(),
                                    VendorGLCode = reader["ACCOUNT"].ToString(),
                                    ABN = reader["VENDOR_ABN"].ToString(),
                                    Discount = reader["DISCOUNT"] !=DBNull.Value? Convert.ToDecimal(reader["DISCOUNT"]):(decimal?)null,  
                                    VendorID = Guid.Parse(reader["VENDOR_ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"]),
                                    Street = reader["Street"].ToString(),
                                    Suburb = reader["Suburb"].ToString(),
                                    Phone = reader["Phone"].ToString(),
                                    Email = reader["Email"].ToString()
                                };
                                vendors.Add(vendor);
                            }
                        }
                    }
                }
            }
            return vendors;
        }

        /// <summary>
        /// Inserts customers into Customer inside one transaction. FullName is stored in the NAME
        /// column.
        /// </summary>
        public void SaveCustomer(List<ImportExportService.Customer> Customers)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.Customer Customer in Customers)
                        {
                            command.Parameters.Add(new SQLiteParameter("@CUST_ID", Customer.CustomerID));
                            command.Parameters.Add(new SQLiteParameter("@NAME", Customer.FullName));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", Customer.Account));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", Customer.Deleted));
                            command.Parameters.Add(new SQLiteParameter("@Street", Customer.Street));
                            command.Parameters.Add(new SQLiteParameter("@Suburb", Customer.Suburb));
                            command.Parameters.Add(new SQLiteParameter("@Phone", Customer.Phone));
                            command.Parameters.Add(new SQLiteParameter("@Email", Customer.Email));
                            command.CommandText = @"insert into Customer (CUST_ID,NAME,ACCOUNT,DELETED,Street,Suburb,Phone,Email)
                                values (@CUST_ID,@NAME,@ACCOUNT,@DELETED,@Street,@Suburb,@Phone,@Email)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }
        /// <summary>
        /// Reads all Customer rows. CUST_ID must hold GUID text and DELETED must not be NULL, while
        /// the other fields are text that turns NULL into an empty string.
        /// </summary>
        public List<ImportExportService.Customer> GetCustomer()
        {
            var Customers = new List<ImportExportService.Customer>();  //List to return 
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Customer";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var Customer = new ImportExportService.Customer
                                {
                                    FullName = reader["NAME"].ToString(),
                                    Account = reader["ACCOUNT"].ToString(),
                                    CustomerID = Guid.Parse(reader["CUST_ID"].ToString()),
                                    Deleted = Convert.ToBoolean(reader["DELETED"]),
                                    Street = reader["Street"].ToString(),
                                    Suburb = reader["Suburb"].ToString(),
                                    Phone = reader["Phone"].ToString(),
                                    Email = reader["Email"].ToString()
                                };
                                Customers.Add(Customer);
                            }
                        }
                    }
                }
            }
            return Customers;
        }

        /// <summary>
        /// Inserts insurers into Insurer inside one transaction, binding 25 columns for each
        /// record, covering markups, consumables, flags and contact fields.
        /// </summary>
        public void SaveInsurer(List<ImportExportService.Insurer> insurers)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.Insurer insurer in insurers)
                        {
                            command.Parameters.Add(new SQLiteParameter("@InsurerID", insurer.InsurerID));
                            command.Parameters.Add(new SQLiteParameter("@NAME", insurer.Name));
                            command.Parameters.Add(new SQLiteParameter("@REPAIRER", insurer.RepairerID));
                            command.Parameters.Add(new SQLiteParameter("@NEW_MU", insurer.NewMarkup));
                            command.Parameters.Add(new SQLiteParameter("@ACCOUNT", insurer.InsurerGLCode));
                            command.Parameters.Add(new SQLiteParameter("@INSUR_ABN", insurer.ABN));
                            command.Parameters.Add(new SQLiteParameter("@ARNIE", insurer.Arnie));
                            command.Parameters.Add(new SQLiteParameter("@PNET", insurer.PNET));
                            command.Parameters.Add(new SQLiteParameter("@EXCESS_GST", insurer.ExcessGST));
                            command.Parameters.Add(new SQLiteParameter("@LABOURTYPE", insurer.LabourType));
                            command.Parameters.Add(new SQLiteParameter("@PANEL_CON1", insurer.PanelCons));
                            command.Parameters.Add(new SQLiteParameter("@PANEL_CON2", insurer.PanelConsMin));
                            command.Parameters.Add(new SQLiteParameter("@PAINT_CON", insurer.PaintCons));
                            command.Parameters.Add(new SQLiteParameter("@VERO_BRAND", insurer.VeroBrand));
                            command.Parameters.Add(new SQLiteParameter("@PDR_TYPE", insurer.PDRType));
                            command.Parameters.Add(new SQLiteParameter("@AUTOPAINTLOADING", insurer.AutoPaintLoading));
                            command.Parameters.Add(new SQLiteParameter("@QUOTEMETHOD", insurer.QuotingMethod));
                            // Several markup properties are stored under different column names,
                            // such as UsedMarkup in MARKUPSECOND, and GetInsurer reverses the same
                            // pairing.
                            command.Parameters.Add(new SQLiteParameter("@MARKUPSECOND", insurer.UsedMarkup));
                            command.Parameters.Add(new SQLiteParameter("@MARKUPRECORE", insurer.RecoreMarkup));
                            command.Parameters.Add(new SQLiteParameter("@MARKUPAFTERMARKET", insurer.AfterMarketMarkup));
                            command.Parameters.Add(new SQLiteParameter("@DELETED", insurer.Deleted));
                            command.Parameters.Add(new SQLiteParameter("@Street", insurer.Street));
                            command.Parameters.Add(new SQLiteParameter("@Suburb", insurer.Suburb));
                            command.Parameters.Add(new SQLiteParameter("@Phone", insurer.Phone));
                            command.Parameters.Add(new SQLiteParameter("@Email", insurer.Email));
                            // The verbatim string spans several lines, and SQLite treats the line
                            // breaks as whitespace.
                            command.CommandText = @"insert into insurer (InsurerID,NAME,REPAIRER,NEW_MU,ACCOUNT,INSUR_ABN,ARNIE,PNET,EXCESS_GST,LABOURTYPE,PANEL_CON1,PANEL_CON2,PAINT_CON,VERO_BRAND,PDR_TYPE,AUTOPAINTLOADING,
                                                     QUOTEMETHOD,MARKUPSECOND,MARKUPRECORE,MARKUPAFTERMARKET,DELETED,Street,Suburb,Phone,Email)
                                values (@InsurerID,@NAME,@REPAIRER,@NEW_MU,@ACCOUNT,@INSUR_ABN,@ARNIE,@PNET,@EXCESS_GST,@LABOURTYPE,@PANEL_CON1,@PANEL_CON2,@PAINT_CON,@VERO_BRAND,@PDR_TYPE,
                                @AUTOPAINTLOADING,@QUOTEMETHOD,@MARKUPSECOND,@MARKUPRECORE,@MARKUPAFTERMARKET,@DELETED,@Street,@Suburb,@Phone,@Email)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }
        /// <summary>
        /// Reads all Insurer rows. PNET and DELETED are converted without a null check and throw on
        /// NULL, while ARNIE, EXCESS_GST and AUTOPAINTLOADING come back as null bools.
        /// </summary>
        public List<ImportExportService.Insurer> GetInsurer()
        {
            var insurers = new List<ImportExportService.Insurer>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from Insurer";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var insurer = new ImportExportService.Insurer
                                {
                                    InsurerID = Guid.Parse(reader["InsurerID"].ToString()),
                                    Name = reader["NAME"].ToString(),
                                    RepairerID = reader["REPAIRER"].ToString(),
                                    NewMarkup = reader["NEW_MU"] !=DBNull.Value? Convert.ToDecimal(reader["NEW_MU"]):(decimal?)null,
                                    InsurerGLCode = reader["ACCOUNT"].ToString(),
                                    ABN = reader["INSUR_ABN"].ToString(),
                                    Arnie = reader["ARNIE"] !=DBNull.Value? Convert.ToBoolean(reader["ARNIE"]):(bool?)null,
                                    PNET = Convert.ToBoolean(reader["PNET"]),
                                    ExcessGST = reader["EXCESS_GST"] !=DBNull.Value? Convert.ToBoolean(reader["EXCESS_GST"]):(bool?)null,
                                    LabourType = reader["LABOURTYPE"].ToString(),
                                    PanelCons = reader["PANEL_CON1"] !=DBNull.Value? Convert.ToDecimal(reader["PANEL_CON1"]):(decimal?)null,
                                    PanelConsMin = reader["PANEL_CON2"] !=DBNull.Value? Convert.ToDecimal(reader["PANEL_CON2"]):(decimal?)null,
                                    PaintCons = reader["PAINT_CON"] !=DBNull.Value? Convert.ToDecimal(reader["PAINT_CON"]):(decimal?)null,
                                    VeroBrand = reader["VERO_BRAND"].ToString(),
                                    PDRType = reader["PDR_TYPE"] !=DBNull.Value? Convert.ToInt32(reader["PDR_TYPE"]):(int?)null,
                                    AutoPaintLoading = reader["AUTOPAINTLOADING"] !=DBNull.Value? Convert.ToBoolean(reader["AUTOPAINTLOADING"]):(bool?)null,
                                    QuotingMethod = reader["QUOTEMETHOD"].ToString(),
                                    UsedMarkup = reader["MARKUPSECOND"] !=DBNull.Value? Convert.ToDecimal(reader["MARKUPSECOND"]):(decimal?)null,
                                    RecoreMarkup = reader["MARKUPRECORE"] !=DBNull.Value? Convert.ToDecimal(reader["MARKUPRECORE"]):(decimal?)null,
                                    AfterMarketMarkup = reader["MARKUPAFTERMARKET"] !=DBNull.Value? Convert.ToDecimal(reader["MARKUPAFTERMARKET"]):(decimal?)null,
                                    Deleted = Convert.ToBoolean(reader["DELETED"]),
                                    Street = reader["Street"].ToString(),
                                    Suburb = reader["Suburb"].ToString(),
                                    Phone = reader["Phone"].ToString(),
                                    Email = reader["Email"].ToString()
                                };
                                insurers.Add(insurer);
                            }
                        }
                    }
                }
            }
            return insurers;
        }


        #region New GL account
        /// <summary>
        /// Records new GL accounts in AccMapping and links each one to an old account when an old
        /// account with the same name exists. Both lookup lists are loaded before this method opens
        /// its own connection, so they reflect the state at the start of the call.
        /// </summary>
        public void SaveGLAccount(List<ImportExportService.GLAccount> gLAccounts)
        {
            // WelneTecDatabase supplies the old account list. Each entry exposes OldAccount and
            // OldName, which are copied into the mapping row when the names match.
            WelneTecDatabase database = new WelneTecDatabase();
            var accList = database.GetOldAccount();
            // GetAccMapping opens and closes its own connection before this method opens the one
            // used for inserting.
            var mappingList = GetAccMapping();
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ImportExportService.GLAccount gLAccount in gLAccounts)
                        {
                            // The match ignores surrounding spaces and letter case, so " 4000 "
                            // and "4000" count as the same account. A record whose NewAccount
                            // already has a mapping is skipped, which leaves existing mappings and
                            // their old-account links unchanged. A null NewAccount on either side
                            // throws NullReferenceException.
                            var oldAccount = mappingList.FirstOrDefault(oa => oa.NewAccount.Trim().ToLower() == gLAccount.NewAccount.Trim().ToLower());
                            if (oldAccount == null)
                            {
                                // Old accounts are matched by name, not by number: a new account
                                // named "Sales" links to an old account named " SALES ", but not
                                // to one named "Sales Income".
                                var account = accList.FirstOrDefault(oa => oa.OldName.Trim().ToLower() == gLAccount.NewName.Trim().ToLower());
                                if (account != null)
                                {                                    
                                    command.Parameters.Add(new SQLiteParameter("@OldAccount", account.OldAccount));
                                    command.Parameters.Add(new SQLiteParameter("@OldName", account.OldName));
                                    command.Parameters.Add(new SQLiteParameter("@NewAccount", gLAccount.NewAccount));
                                    command.Parameters.Add(new SQLiteParameter("@NewName", gLAccount.NewName));
                                    command.CommandText = @"insert into AccMapping (NewAccount,NewName,OldAccount,OldName)
                                values (@NewAccount,@NewName,@OldAccount,@OldName)";                                 
                                }
                                else
                                {                   
                                    command.Parameters.Add(new SQLiteParameter("@NewAccount", gLAccount.NewAccount));
                                    command.Parameters.Add(new SQLiteParameter("@NewName", gLAccount.NewName));
                                    // Without a name match only the new account is inserted,
                                    // leaving OldAccount and OldName NULL; GetAccMapping later
                                    // reads them as empty strings.
                                    command.CommandText = @"insert into AccMapping (NewAccount,NewName)
                                values (@NewAccount,@NewName)";
                                }
                                // Runs for either branch; records that were already mapped never
                                // reach this line.
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                }
            }
        }
        /// <summary>
        /// Returns every stored mapping ordered by NewAccount. A NULL old account or old name comes
        /// back as an empty string through ToString. SaveGLAccount also uses this list to decide
        /// which accounts are already mapped.
        /// </summary>
        public List<ImportExportService.GLAccount> GetAccMapping()
        {
            var gLAccounts = new List<ImportExportService.GLAccount>();
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                var sql = "select * from AccMapping order by NewAccount";
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var gLAccount = new ImportExportService.GLAccount
                                {
                                    NewName = reader["NewName"].ToString(),
                                    NewAccount = reader["NewAccount"].ToString(),
                                    OldAccount = reader["OldAccount"].ToString(),
                                    OldName = reader["OldName"].ToString()
                                };
                                gLAccounts.Add(gLAccount);
                            }
                        }
                    }
                }
            }
            return gLAccounts;
        }
        #endregion

        /// <summary>
        /// Records asset ids in ExportLog with their isNew flag, all inside one transaction.
        /// </summary>
        public void SaveExportLog(List<ExportLog> exportLogs)
        {
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(connection))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (ExportLog exportLog in exportLogs)
                        {
                            command.Parameters.Add(new SQLiteParameter("@AssetID", exportLog.AssetID));
                            command.Parameters.Add(new SQLiteParameter("@isNew", exportLog.isNew));

                            command.CommandText = @"insert into ExportLog (AssetID,isNew) values (@AssetID,@isNew)";
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
            }
        }
        /// <summary>
        /// Returns the asset ids logged with the given flag, or an empty list when none match.
        /// </summary>
        public List<Guid> GetExportLog(bool isNew)
        {
            List<Guid> assetIds = new List<Guid>();  //List to return
            using (var connection = new SQLiteConnection(_connectionString))
            {
                connection.Open();
                int valueNew = isNew ? 1 : 0;
                // The flag is written into the SQL text as 1 or 0. Because it comes from a bool,
                // no other value can appear there.
                var sql = "select AssetID from ExportLog where isNew=" + valueNew;
                using (var command = new SQLiteCommand(sql, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Each AssetID must parse as a GUID. One bad value throws
                                // FormatException, and no list is returned.
                                assetIds.Add(Guid.Parse(reader["AssetID"].ToString()));
                            }
                        }
                    }
                }
            }
            return assetIds;
        }


        public bool IfColumnExist(string tableName, string fieldName)
        {
            SQLiteConnection sqlite_conn;
            sqlite_conn = new SQLiteConnection(_connectionString);

            // Test to see if the column is in the table and return if so
            using (sqlite_conn)
            using (var cmd = new SQLiteCommand("PRAGMA table_info(" + QuoteIdentifier(tableName) + ");"))
            {
                DataTable dtb = new DataTable();
                cmd.Connection = sqlite_conn;
                cmd.Connection.Open();
                SQLiteDataAdapter adapter = null;
                try
                { 
                adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(dtb);
                sqlite_conn.Close();
                // The name test uses List.Contains with default string equality, which is
                // case-sensitive. Asking for "email" when the column is "Email" returns false,
                // even though SQLite treats the two names as the same.
                return dtb.AsEnumerable().Select(r => r["name"].ToString()).ToList().Contains(fieldName);              
                }
                catch (Exception)
                {                    
                }
                return false;
            }
        }

        /// <summary>
        /// Appends a column declared as CHAR(50), with both names quoted through QuoteIdentifier.
        /// SQLite rejects ADD COLUMN for a name the table already has, so IfColumnExist can be
        /// checked first to avoid that exception.
        /// </summary>
        public void AddColumn(string tableName, string columnName)
        {
            SQLiteConnection sqlite_conn;
            sqlite_conn = new SQLiteConnection(_connectionString);

            //Append column
            using (sqlite_conn)
            using (var cmd = new SQLiteCommand("ALTER TABLE " + QuoteIdentifier(tableName) + " ADD COLUMN " + QuoteIdentifier(columnName) + " CHAR(50)"))
            {
                cmd.Connection = sqlite_conn;
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Wraps a name in double quotes and doubles any double quote inside it, so SQLite reads it
        /// as one identifier. Example: my"table becomes "my""table". A null name returns null,
        /// which the string concatenations above turn into empty text.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return name == null ? null : "\"" + name.Replace("\"", "\"\"") + "\"";
        }


    }
}
