/*
 * Pushes lists of ledger lines, debtor and creditor invoices, their items and payments, credit
 * returns, vendors, customers and insurers into SQL Server tables, tagging each imported row with
 * its source GUID in an fqID column. Each insert method loads account mappings and an export-log
 * sink from _fqLiteDB, reads a snapshot of what the target already holds, then walks its list in
 * one transaction, choosing insert, update or delete per record. Links are resolved from
 * earlier-imported rows, so vendors, customers and insurers go before invoices, and parent
 * invoices before their items and payments; otherwise fallback IDs are written. The remaining
 * methods read lookup lists, a maximum receipt number and column metadata, or alter a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using FQ_Import_Export.ImportExportService;
using FQ_Import_Export;
using System.Data.OleDb;

namespace FQ_Import_Export
{
    /// <summary>
    /// Holds no connection between calls: every method opens its own LocalDBConnection, so the
    /// lookup snapshots read at the start of an import come from separate connections and show each
    /// table as it was before the write transaction began.
    /// </summary>
    public class WelneTecDatabase
    {
        /// <summary>
        /// Used by every import method except insertCreditReturn. GetAccMapping supplies the
        /// NewAccount to OldAccount pairs used to translate account codes, and SaveExportLog
        /// receives the IDs touched once a batch has committed.
        /// </summary>
        private readonly SqliteWelneTecDatabase _fqLiteDB = new SqliteWelneTecDatabase();
        /// <summary>
        /// Prepended to invoice numbers before they reach the target. Its 7 characters leave 5 for
        /// the number wherever the result is cut to 12, so invoice 98765 becomes ELLADEX98765 and
        /// 123456 becomes ELLADEX12345.
        /// </summary>
        private static string invoiceNoPrefix = "ELLADEX";

        public WelneTecDatabase()
        {
        }

        #region Record import
        /// <summary>
        /// Writes general-ledger detail lines into Gltran2, keyed by fqID, the text form of
        /// GLDetailID. The existing fqIDs are read once before the transaction, so two entries with
        /// the same GLDetailID in one batch both take the insert branch.
        /// </summary>
        public void insertGltran2(List<GLDetail> gltran2s)
        {
            // Loaded once per call; each line's account is then found by a linear scan of this
            // in-memory list.
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<GLDetail> gltran2OldIDs = GetGLDetailNewID();
            // One entry per processed line. It is written through _fqLiteDB only after the
            // transaction commits, so a batch that fails part way logs nothing at all.
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                try
                {
                    // One command serves every line: its text is swapped per branch and its
                    // parameters are cleared at the end of each iteration, so each statement
                    // carries exactly one set of values.
                    using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                    {
                        // All lines share one transaction. If any statement throws, the
                        // transaction is disposed without Commit, SQL Server rolls back the whole
                        // batch, and SaveExportLog below is never reached.
                        using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                        {
                            cmd.Transaction = sqlTran;
                            foreach (GLDetail gltran2 in gltran2s)
                            {
                                // fqID is the only key used by the update and delete statements,
                                // and the value GetGLDetailNewID reads back to decide whether a
                                // line already exists.
                                cmd.Parameters.Add(new SqlParameter("@fqID", gltran2.GLDetailID.ToString()));
                                cmd.Parameters.Add(new SqlParameter("@TRAN_TYPE", gltran2.TransactionType));
                                cmd.Parameters.Add(new SqlParameter("@TRAN_NO", gltran2.TransactionType));
                                cmd.Parameters.Add(new SqlParameter("@TRAN_DATE", gltran2.TransactionDate));
                                cmd.Parameters.Add(new SqlParameter("@STATUS", gltran2.Status));
                                cmd.Parameters.Add(new SqlParameter("@DR", gltran2.Debit));
                                cmd.Parameters.Add(new SqlParameter("@CR", gltran2.Credit));
                                // REMARKS keeps at most its first 30 characters; a 42-character
                                // remark is stored as characters 1 to 30. A null Remarks throws
                                // here and aborts the batch.
                                cmd.Parameters.Add(new SqlParameter("@REMARKS", gltran2.Remarks.Substring(0, gltran2.Remarks.Length <= 30 ? gltran2.Remarks.Length : 30)));
                                cmd.Parameters.Add(new SqlParameter("@TRAN_KEY", gltran2.TransactionKey));
                                cmd.Parameters.Add(new SqlParameter("@TRAN_CODE", gltran2.TransactionCode));
                                // Account codes are translated through the mapping: a null Account
                                // is looked up as a single space, no matching row writes a single
                                // space, and a match whose OldAccount is null writes an empty
                                // string. With a mapping row NewAccount 4-1000, OldAccount 410,
                                // Account 4-1000 is stored as 410.
                                var acc = accMappings.FirstOrDefault(am => am.NewAccount == (gltran2.Account ?? " "));
                                if (acc == null)
                                {
                                    cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                                }
                                else
                                {
                                    cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                                }
                                // Existence is decided only by GLDetailID against the fqID
                                // snapshot taken before the transaction.
                                var old = gltran2OldIDs.FirstOrDefault(i => i.GLDetailID == gltran2.GLDetailID);
                                if (old == null)//insert new one 
                                {
                                    // A line unknown to the target and not deleted becomes an
                                    // insert logged with isNew true. An unknown line that is
                                    // deleted still runs a delete by fqID, which matches no rows,
                                    // and is logged with isNew false.
                                    if (!gltran2.Deleted)
                                    {
                                        ExportLog newlog = new ExportLog { AssetID = gltran2.GLDetailID, isNew = true };
                                        exportLogs.Add(newlog);
                                        // The insert includes fqID so that the next run's
                                        // GetGLDetailNewID finds this row and updates it instead
                                        // of inserting again.
                                        cmd.CommandText = "insert into Gltran2 (fqID,TRAN_TYPE,TRAN_NO,TRAN_DATE,STATUS,ACCOUNT,DR,CR,REMARKS,TRAN_KEY,TRAN_CODE)\r\n                                      values (@fqID,@TRAN_TYPE,@TRAN_NO,@TRAN_DATE,@STATUS,@ACCOUNT,@DR,@CR,@REMARKS,@TRAN_KEY,@TRAN_CODE)";
                                    }
                                    else
                                    {
                                        ExportLog delog = new ExportLog { AssetID = gltran2.GLDetailID, isNew = false };
                                        exportLogs.Add(delog);
                                        cmd.CommandText = "delete Gltran2 where fqID=@fqID";
                                    }
                                }
                                else
                                {
                                    // A line already in the target is logged with isNew false
                                    // whether it ends up updated or deleted.
                                    ExportLog updatelog = new ExportLog { AssetID = gltran2.GLDetailID, isNew = false };
                                    exportLogs.Add(updatelog);
                                    if (gltran2.Deleted)
                                    {
                                        cmd.CommandText = "delete Gltran2 where fqID=@fqID";
                                    }
                                    else
                                    {
                                        // The update rewrites every column except fqID, so the
                                        // target row always takes the latest source values.
                                        cmd.CommandText = "Update Gltran2 set TRAN_TYPE=@TRAN_TYPE,TRAN_NO=@TRAN_NO,TRAN_DATE=@TRAN_DATE,STATUS=@STATUS,ACCOUNT=@ACCOUNT,DR=@DR\r\n                                        ,CR=@CR,REMARKS=@REMARKS,TRAN_KEY=@TRAN_KEY,TRAN_CODE=@TRAN_CODE where fqID=@fqID";
                                    }
                                }
                                // Every one of the four branches above sets CommandText, so this
                                // always runs the statement chosen for the current line.
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            sqlTran.Commit();
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows with the original stack trace; the using blocks still dispose the
                    // command, transaction and connection on the way out, which rolls back the
                    // uncommitted work.
                    throw;
                }

            }
            // Reached only after Commit, so the log lists exactly the lines of a committed batch,
            // deleted ones included.
            _fqLiteDB.SaveExportLog(exportLogs);
        }

        /// <summary>
        /// Same insert, update or delete flow as insertGltran2 for the Uncleared table, with two
        /// account columns translated and no handler of its own, so exceptions propagate straight
        /// out of the using blocks.
        /// </summary>
        public void insertUncleared(List<Uncleared> uncleareds)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            // fqIDs of Uncleared rows already imported, read on a separate connection before the
            // transaction starts.
            List<Uncleared> unclearedOldIDs = GetUnclearedNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (Uncleared uncleared in uncleareds)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", uncleared.UnclearedID.ToString()));
                            cmd.Parameters.Add(new SqlParameter("@TRAN_DATE", uncleared.TransactionDate));
                            cmd.Parameters.Add(new SqlParameter("@DR", uncleared.Debit));
                            cmd.Parameters.Add(new SqlParameter("@CR", uncleared.Credit));
                            cmd.Parameters.Add(new SqlParameter("@REMARKS", uncleared.Remarks));
                            cmd.Parameters.Add(new SqlParameter("@CHEQUE", uncleared.Cheque));
                            cmd.Parameters.Add(new SqlParameter("@CLEARED", uncleared.Cleared));
                            cmd.Parameters.Add(new SqlParameter("@TRAN_KEY", uncleared.TransactionKey));
                            // TRAN_CODE is mapped to DBNull.Value when null, because a
                            // SqlParameter whose Value is null is treated as not supplied rather
                            // than as SQL NULL; the cast to object gives both branches of the
                            // conditional a common type.
                            cmd.Parameters.Add(new SqlParameter("@TRAN_CODE", uncleared.TransactionCode == null ? System.DBNull.Value : (object)uncleared.TransactionCode));
                            // BANKED and ACCOUNT are translated independently through the same
                            // mapping, each written as a single space when no mapping row matches.
                            var bankedAcc = accMappings.FirstOrDefault(am => am.NewAccount == (uncleared.Banked ?? " "));
                            if (bankedAcc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@BANKED", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@BANKED", bankedAcc.OldAccount ?? ""));
                            }
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (uncleared.Account ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // Existence is checked by UnclearedID against the snapshot from
                            // GetUnclearedNewID.
                            var old = unclearedOldIDs.FirstOrDefault(i => i.UnclearedID == uncleared.UnclearedID);
                            if (old == null)//insert new one 
                            {
                                if (!uncleared.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = uncleared.UnclearedID, isNew = true };
                                    exportLogs.Add(newlog);
                                    // Column order differs from the update below, but parameters
                                    // bind by name, so only the names must match the
                                    // Parameters.Add calls above.
                                    cmd.CommandText = "insert into Uncleared (TRAN_DATE,ACCOUNT,DR,CR,REMARKS,CLEARED,CHEQUE,BANKED,TRAN_KEY,TRAN_CODE,fqID) \r\n                                   values (@TRAN_DATE,@ACCOUNT,@DR,@CR,@REMARKS,@CLEARED,@CHEQUE,@BANKED,@TRAN_KEY,@TRAN_CODE,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = uncleared.UnclearedID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete Uncleared where fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = uncleared.UnclearedID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (uncleared.Deleted)
                                {
                                    cmd.CommandText = "delete Uncleared where fqID=@fqID";
                                }
                                else
                                {
                                    cmd.CommandText = "update Uncleared set TRAN_DATE=@TRAN_DATE,ACCOUNT=@ACCOUNT,DR=@DR,CR=@CR,REMARKS=@REMARKS,\r\n                                        CHEQUE=@CHEQUE,CLEARED=@CLEARED,BANKED=@BANKED,TRAN_KEY=@TRAN_KEY,TRAN_CODE=@TRAN_CODE where fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after a successful commit; an exception in the loop skips it.
            _fqLiteDB.SaveExportLog(exportLogs);

        }

        /// <summary>
        /// Writes invoices into Debtor. Besides the fqID lookup it builds a 12-character INVNO,
        /// resolves INSURER_ID or CUST_ID by name from the target, and treats an invoice as
        /// existing when either its fqID or its INVNO is already there. Customers and insurers must
        /// be imported first, otherwise 0 is written for both IDs.
        /// </summary>
        public void insertDebtor(List<Invoice> invoices)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            // Three snapshots are read before the transaction: existing debtor fqIDs with their
            // INVNO, and every customer and insurer name with its target ID.
            List<Invoice> debtorOldIDs = GetInvoiceNewID();
            List<Customer> customerOldIDs = GetCustomerNewID();
            List<Insurer> insurerOldIDs = GetInsurerNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (Invoice invoice in invoices)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", invoice.InvoiceID.ToString()));
                            // INVNO is prefix + InvoiceNo + "/" + InvoiceType + Suffix, cut to 12
                            // characters; a null Suffix adds nothing. InvoiceNo 1234 of type 1
                            // gives ELLADEX1234/1, 13 characters, stored as ELLADEX1234/;
                            // InvoiceNo 12345 gives ELLADEX12345, losing the slash and type
                            // entirely.
                            string fqInvno = (invoiceNoPrefix + invoice.InvoiceNo + "/" + invoice.InvoiceType + invoice.Suffix).Substring(0, (invoiceNoPrefix + invoice.InvoiceNo + "/" + invoice.InvoiceType + invoice.Suffix).Length <= 12 ? (invoiceNoPrefix + invoice.InvoiceNo + "/" + invoice.InvoiceType + invoice.Suffix).Length : 12);
                            cmd.Parameters.Add(new SqlParameter("@INVNO", fqInvno));
                            cmd.Parameters.Add(new SqlParameter("@INVDATE", invoice.InvoiceDate));
                            cmd.Parameters.Add(new SqlParameter("@AMOUNT", invoice.TotalExGST));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", invoice.GST));
                            cmd.Parameters.Add(new SqlParameter("@TOTALAMT", invoice.TotalIncGST));
                            // PANEL is the sum of RepairTotal and RRTotal, which are also sent on
                            // their own as RA and RR further down.
                            cmd.Parameters.Add(new SqlParameter("@PANEL", invoice.RepairTotal + invoice.RRTotal));
                            cmd.Parameters.Add(new SqlParameter("@PAINT", invoice.PaintTotal));
                            cmd.Parameters.Add(new SqlParameter("@PARTS", invoice.PartsTotal));
                            // From here each optional total, date or flag is mapped to
                            // DBNull.Value when null, so the column receives SQL NULL rather than
                            // an unsent parameter.
                            cmd.Parameters.Add(new SqlParameter("@MISC", invoice.MiscTotal == null ? System.DBNull.Value : (object)invoice.MiscTotal));
                            cmd.Parameters.Add(new SqlParameter("@EXTRA_CHG", invoice.ExtraCharge == null ? System.DBNull.Value : (object)invoice.ExtraCharge));
                            // REFERENCE keeps at most its first 20 characters and must not be
                            // null.
                            cmd.Parameters.Add(new SqlParameter("@REFERENCE", invoice.Reference.Substring(0, invoice.Reference.Length <= 20 ? invoice.Reference.Length : 20)));
                            // INVTYPE is the letter Q when InvoiceType is 5, otherwise the type's
                            // own text, so type 2 is stored as "2".
                            cmd.Parameters.Add(new SqlParameter("@INVTYPE", invoice.InvoiceType == 5 && invoice.InvoiceType != null ? "Q" : invoice.InvoiceType.ToString()));
                            cmd.Parameters.Add(new SqlParameter("@GST_PAID", invoice.GSTPaidDate == null ? System.DBNull.Value : (object)invoice.GSTPaidDate));
                            cmd.Parameters.Add(new SqlParameter("@INV_REMARK", invoice.InvoiceRemark == null ? System.DBNull.Value : (object)invoice.InvoiceRemark));
                            cmd.Parameters.Add(new SqlParameter("@EXTACC", invoice.ExternalAccount == null ? System.DBNull.Value : (object)invoice.ExternalAccount));
                            cmd.Parameters.Add(new SqlParameter("@EXPORTED", invoice.Exported == null ? System.DBNull.Value : (object)invoice.Exported));
                            cmd.Parameters.Add(new SqlParameter("@CHANGED", invoice.Changed == null ? System.DBNull.Value : (object)invoice.Changed));
                            cmd.Parameters.Add(new SqlParameter("@RR", invoice.RRTotal == null ? System.DBNull.Value : (object)invoice.RRTotal));
                            cmd.Parameters.Add(new SqlParameter("@RA", invoice.RepairTotal == null ? System.DBNull.Value : (object)invoice.RepairTotal));
                            cmd.Parameters.Add(new SqlParameter("@SUBL", invoice.SubletTotal == null ? System.DBNull.Value : (object)invoice.SubletTotal));
                            cmd.Parameters.Add(new SqlParameter("@FG", invoice.FGTotal == null ? System.DBNull.Value : (object)invoice.FGTotal));
                            cmd.Parameters.Add(new SqlParameter("@CRUSH", invoice.CrushTotal == null ? System.DBNull.Value : (object)invoice.CrushTotal));
                            cmd.Parameters.Add(new SqlParameter("@MECH", invoice.MechTotal == null ? System.DBNull.Value : (object)invoice.MechTotal));
                            cmd.Parameters.Add(new SqlParameter("@CD", invoice.CDTotal == null ? System.DBNull.Value : (object)invoice.CDTotal));
                            // InvoiceGLCode goes through the same account mapping; unmatched codes
                            // are stored as a single space.
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (invoice.InvoiceGLCode ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // Insurer is matched by case-insensitive name, so a source value
                            // "Example Mutual" matches a target row named "EXAMPLE MUTUAL".
                            // ToLower runs on invoice.Insurer for each candidate, so a null
                            // Insurer throws as soon as the target holds any insurer row.
                            var insurer = insurerOldIDs.FirstOrDefault(vd => vd.Name.ToLower() == invoice.Insurer.ToLower());
                            if (insurer != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@INSURER_ID", insurer.LG_InsurerID));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@INSURER_ID", "0"));
                            }
                            // Insurer and customer are exclusive: when an insurer matched, CUST_ID
                            // is 0 and the customer name is never looked at; otherwise INSURER_ID
                            // is 0 and the customer is matched by case-insensitive FullName,
                            // falling back to 0.
                            if (insurer != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@CUST_ID", "0"));
                            }
                            else
                            {
                                var customer = customerOldIDs.FirstOrDefault(vd => vd.FullName.ToLower() == invoice.Customer.ToLower());
                                if (customer != null)
                                {
                                    cmd.Parameters.Add(new SqlParameter("@CUST_ID", customer.LG_CustomerID));
                                }
                                else
                                {
                                    cmd.Parameters.Add(new SqlParameter("@CUST_ID", "0"));
                                }
                            }
                            // An invoice counts as existing when its fqID matches or when a target
                            // row already carries the same truncated INVNO, so two invoices whose
                            // numbers collide after the 12-character cut both take the update or
                            // delete branch, each keyed by its own fqID.
                            var old = debtorOldIDs.FirstOrDefault(i => i.InvoiceID == invoice.InvoiceID || i.LG_InvoiceNo == fqInvno);
                            if (old == null)//insert new one 
                            {
                                if (!invoice.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = invoice.InvoiceID, isNew = true };
                                    exportLogs.Add(newlog);
                                    // The insert stores fqID and the resolved IDs;
                                    // insertDebtorPayment later reads INVNO, cust_id and
                                    // insurer_id back through GetInvoiceNewID.
                                    cmd.CommandText = "insert into Debtor (INVNO,INVDATE,INSURER_ID,AMOUNT,GST_AMT,TOTALAMT,PANEL,PAINT,PARTS,MISC,EXTRA_CHG,REFERENCE,ACCOUNT,INVTYPE,GST_PAID,INV_REMARK,EXTACC,EXPORTED,CHANGED,RR,RA,SUBL,FG,CRUSH,MECH,CD,CUST_ID,fqID)\r\n                                values (@INVNO,@INVDATE,@INSURER_ID,@AMOUNT,@GST_AMT,@TOTALAMT,@PANEL,@PAINT,@PARTS,@MISC,@EXTRA_CHG,@REFERENCE,@ACCOUNT,@INVTYPE,@GST_PAID,@INV_REMARK,@EXTACC,@EXPORTED,@CHANGED,@RR,@RA,@SUBL,@FG,@CRUSH,@MECH,@CD,@CUST_ID,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = invoice.InvoiceID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete Debtor WHERE fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = invoice.InvoiceID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (invoice.Deleted)
                                {
                                    cmd.CommandText = "delete Debtor WHERE fqID=@fqID";
                                }
                                else
                                {
                                    // The update rewrites INVNO and the resolved insurer and
                                    // customer IDs too, so a newly imported customer or insurer is
                                    // linked into existing rows on the next run.
                                    cmd.CommandText = "update Debtor set INVNO=@INVNO,INVDATE=@INVDATE,INSURER_ID=@INSURER_ID,AMOUNT=@AMOUNT,GST_AMT=@GST_AMT,TOTALAMT=@TOTALAMT,\r\n                                PANEL=@PANEL,PAINT=@PAINT,PARTS=@PARTS,MISC=@MISC,EXTRA_CHG=@EXTRA_CHG,REFERENCE=@REFERENCE,ACCOUNT=@ACCOUNT,INVTYPE=@INVTYPE,GST_PAID=@GST_PAID,\r\n                                INV_REMARK=@INV_REMARK,EXTACC=@EXTACC,EXPORTED=@EXPORTED,CHANGED=@CHANGED,RR=@RR,RA=@RA,SUBL=@SUBL,FG=@FG,CRUSH=@CRUSH,MECH=@MECH,CD=@CD,\r\n                                CUST_ID=@CUST_ID WHERE fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits.
            _fqLiteDB.SaveExportLog(exportLogs);

        }

        /// <summary>
        /// Writes invoice lines into Debtor2. A line is tied to its invoice only through the INVNO
        /// text, and its existence is decided by fqID alone.
        /// </summary>
        public void insertDebtor2(List<InvoiceItem> invoiceItems)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<InvoiceItem> debtor2OldIDs = GetInvoiceItemNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (InvoiceItem invoiceItem in invoiceItems)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", invoiceItem.InvoiceItemID.ToString()));
                            // INVNO here is the prefix followed directly by InvoiceNo, with no
                            // slash, type, suffix or 12-character cut.
                            cmd.Parameters.Add(new SqlParameter("@INVNO", invoiceNoPrefix + invoiceItem.InvoiceNo));
                            cmd.Parameters.Add(new SqlParameter("@SCRIPT", invoiceItem.InvoiceItemDesc));
                            // A null TotalExGST or Quantity is sent as 0 rather than NULL, while
                            // GST and TotalIncGST are passed as they come.
                            cmd.Parameters.Add(new SqlParameter("@AMOUNT", invoiceItem.TotalExGST == null ? 0 : invoiceItem.TotalExGST));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", invoiceItem.GST));
                            cmd.Parameters.Add(new SqlParameter("@TOTALAMT", invoiceItem.TotalIncGST));
                            cmd.Parameters.Add(new SqlParameter("@QTY", invoiceItem.Quantity == null ? 0 : invoiceItem.Quantity));
                            // InvoiceGLCode is translated through the mapping; a null code is
                            // looked up as a single space and an unmatched one stored as a single
                            // space.
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (invoiceItem.InvoiceGLCode ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // Existence is checked only by InvoiceItemID against the Debtor2 fqIDs
                            // read before the transaction.
                            var old = debtor2OldIDs.FirstOrDefault(i => i.InvoiceItemID == invoiceItem.InvoiceItemID);
                            if (old == null)//insert new one 
                            {
                                if (!invoiceItem.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = invoiceItem.InvoiceItemID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into Debtor2 (INVNO,SCRIPT,ACCOUNT,AMOUNT,GST_AMT,TOTALAMT,QTY,fqID)\r\n                                values (@INVNO,@SCRIPT,@ACCOUNT,@AMOUNT,@GST_AMT,@TOTALAMT,@QTY,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = invoiceItem.InvoiceItemID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete Debtor2 where fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = invoiceItem.InvoiceItemID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (invoiceItem.Deleted)
                                {
                                    cmd.CommandText = "delete Debtor2 where fqID=@fqID";
                                }
                                else
                                {
                                    cmd.CommandText = "update Debtor2 set INVNO=@INVNO,SCRIPT=@SCRIPT,ACCOUNT=@ACCOUNT,\r\n                                        AMOUNT=@AMOUNT,GST_AMT=@GST_AMT,TOTALAMT=@TOTALAMT,QTY=@QTY where fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits.
            _fqLiteDB.SaveExportLog(exportLogs);

        }

        /// <summary>
        /// Writes invoice payments into DebtorPayment, copying CUST_ID and INSURER_ID from the
        /// matching Debtor row, so the Debtor rows need to be imported before their payments.
        /// </summary>
        public void insertDebtorPayment(List<InvoicePayment> invoicepayments)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<InvoicePayment> debtorpaymentOldIDs = GetInvoicePaymentNewID();
            // Reuses GetInvoiceNewID to get each imported debtor row's INVNO together with its
            // target customer and insurer IDs.
            List<Invoice> invoiceOldIDs = GetInvoiceNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (InvoicePayment invoicePayment in invoicepayments)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", invoicePayment.InvoicePaymentID.ToString()));
                            // INVNO is the prefix plus InvoiceNo with no length cut.
                            cmd.Parameters.Add(new SqlParameter("@INVNO", invoiceNoPrefix + invoicePayment.InvoiceNo.ToString()));
                            cmd.Parameters.Add(new SqlParameter("@PAID", invoicePayment.AmountPaid));
                            cmd.Parameters.Add(new SqlParameter("@PAYDATE", invoicePayment.PayDate));
                            cmd.Parameters.Add(new SqlParameter("@CHEQUE", invoicePayment.ChequeNo));
                            // FACTORING is converted with Convert.ToInt16 when present; the three
                            // GST fields follow the null-to-DBNull pattern.
                            cmd.Parameters.Add(new SqlParameter("@FACTORING", invoicePayment.Factoring == null ? System.DBNull.Value : (object)Convert.ToInt16(invoicePayment.Factoring)));
                            cmd.Parameters.Add(new SqlParameter("@GST_PAID", invoicePayment.GSTPaid == null ? System.DBNull.Value : (object)invoicePayment.GSTPaid));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", invoicePayment.GSTAmount == null ? System.DBNull.Value : (object)invoicePayment.GSTAmount));
                            cmd.Parameters.Add(new SqlParameter("@GST_FREE", invoicePayment.GSTFree == null ? System.DBNull.Value : (object)invoicePayment.GSTFree));
                            // BankAccount is translated to BANK_ACC through the account mapping,
                            // defaulting to a single space.
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (invoicePayment.BankAccount ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@BANK_ACC", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@BANK_ACC", acc.OldAccount ?? ""));
                            }
                            // The payment's invoice is found by comparing each debtor INVNO with
                            // prefix + InvoiceNo cut to 12: InvoiceNo 5678 looks for ELLADEX5678,
                            // InvoiceNo 123456 looks for ELLADEX12345.
                            var invoice = invoiceOldIDs.FirstOrDefault(vd => vd.LG_InvoiceNo == (invoiceNoPrefix + invoicePayment.InvoiceNo).Substring(0, (invoiceNoPrefix + invoicePayment.InvoiceNo).Length <= 12 ? (invoiceNoPrefix + invoicePayment.InvoiceNo).Length : 12));
                            if (invoice != null)
                            {
                                // On a match the debtor row's IDs are copied, a null ID being
                                // written as 0; with no match both IDs are sent as the string "0".
                                cmd.Parameters.Add(new SqlParameter("@CUST_ID", invoice.LG_CustomerID == null ? 0 : invoice.LG_CustomerID));
                                cmd.Parameters.Add(new SqlParameter("@INSURER_ID", invoice.LG_InsurerID == null ? 0 : invoice.LG_InsurerID));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@CUST_ID", "0"));
                                cmd.Parameters.Add(new SqlParameter("@INSURER_ID", "0"));
                            }                          
                            // Existence is checked by InvoicePaymentID against the DebtorPayment
                            // fqIDs snapshot.
                            var old = debtorpaymentOldIDs.FirstOrDefault(i => i.InvoicePaymentID == invoicePayment.InvoicePaymentID);
                            if (old == null)//insert new one 
                            {
                                if (!invoicePayment.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = invoicePayment.InvoicePaymentID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into DebtorPayment (INVNO,CUST_ID,INSURER_ID,PAID,PAYDATE,CHEQUE,BANK_ACC,FACTORING,GST_PAID,GST_AMT,GST_FREE,fqID)\r\n                                values (@INVNO,@CUST_ID,@INSURER_ID,@PAID,@PAYDATE,@CHEQUE,@BANK_ACC,@FACTORING,@GST_PAID,@GST_AMT,@GST_FREE,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = invoicePayment.InvoicePaymentID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete DebtorPayment where fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = invoicePayment.InvoicePaymentID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (invoicePayment.Deleted)
                                {
                                    cmd.CommandText = "delete DebtorPayment where fqID=@fqID";
                                }
                                else
                                {
                                    cmd.CommandText = "update DebtorPayment set INVNO=@INVNO,CUST_ID=@CUST_ID,INSURER_ID=@INSURER_ID,PAID=@PAID,PAYDATE=@PAYDATE,\r\n                                    CHEQUE=@CHEQUE,BANK_ACC=@BANK_ACC,FACTORING=@FACTORING,GST_PAID=@GST_PAID,GST_AMT=@GST_AMT,GST_FREE=@GST_FREE where fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits.
            _fqLiteDB.SaveExportLog(exportLogs);

        }

        /// <summary>
        /// Writes supplier invoices into Creditor. It resolves VENDOR_ID by vendor name and keeps
        /// INVNO distinct across the target and the current batch by replacing the tail with -A, -B
        /// and so on when a number is already held by a different fqID.
        /// </summary>
        public void insertCreditor(List<CreditorInvoice> creditorinvoices)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<CreditorInvoice> creditorOldIDs = GetCreditorInvoiceNewID();
            List<Vendor> vendorOldIDs = GetVendorNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            // Every INVNO assigned during this call, including those of deleted and updated items,
            // so later items in the same batch cannot take one; entries are never removed.
            List<string> invnosProcess = new List<string>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (CreditorInvoice creditorinvoice in creditorinvoices)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", creditorinvoice.CreditorInvoiceID.ToString()));
                            // INVNO is the prefix plus InvoiceNo, cut to 12 on the next line;
                            // InvoiceNo 9876 gives ELLADEX9876.
                            string invno = invoiceNoPrefix + creditorinvoice.InvoiceNo.ToString();//PanelCows add 'ELLADEX' prefix
                            invno = invno.Substring(0, invno.Length <= 12 ? invno.Length : 12);

                            cmd.Parameters.Add(new SqlParameter("@INVDATE", creditorinvoice.InvoiceDate));
                            cmd.Parameters.Add(new SqlParameter("@GST_PAID", creditorinvoice.GSTPaid == null ? System.DBNull.Value : (object)creditorinvoice.GSTPaid));
                            cmd.Parameters.Add(new SqlParameter("@ABN", creditorinvoice.ABN == null ? System.DBNull.Value : (object)creditorinvoice.ABN));
                            cmd.Parameters.Add(new SqlParameter("@CAPITAL", creditorinvoice.Capital == null ? System.DBNull.Value : (object)creditorinvoice.Capital));
                            cmd.Parameters.Add(new SqlParameter("@BAS", creditorinvoice.BAS == null ? System.DBNull.Value : (object)creditorinvoice.BAS));
                            cmd.Parameters.Add(new SqlParameter("@DUE", creditorinvoice.Due == null ? System.DBNull.Value : (object)creditorinvoice.Due));
                            cmd.Parameters.Add(new SqlParameter("@GST_FREE", creditorinvoice.GSTFree == null ? System.DBNull.Value : (object)creditorinvoice.GSTFree));
                            cmd.Parameters.Add(new SqlParameter("@AMOUNT", creditorinvoice.Amount == null ? System.DBNull.Value : (object)creditorinvoice.Amount));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", creditorinvoice.GSTAmount == null ? System.DBNull.Value : (object)creditorinvoice.GSTAmount));
                            cmd.Parameters.Add(new SqlParameter("@TOTALAMT", creditorinvoice.TotalAmount == null ? System.DBNull.Value : (object)creditorinvoice.TotalAmount));
                            cmd.Parameters.Add(new SqlParameter("@FACTORED", creditorinvoice.Factored == null ? System.DBNull.Value : (object)creditorinvoice.Factored));
                            cmd.Parameters.Add(new SqlParameter("@REMARKS", creditorinvoice.Remarks == null ? System.DBNull.Value : (object)creditorinvoice.Remarks));
                            cmd.Parameters.Add(new SqlParameter("@PARTSCHECK_PRTRTN_NO", creditorinvoice.PartsCheckInvoiceNo == null ? System.DBNull.Value : (object)creditorinvoice.PartsCheckInvoiceNo));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (creditorinvoice.GLCode ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // Vendor matched by case-insensitive name; a null VendorName throws
                            // once the target has any vendor row, and no match writes VENDOR_ID 1.
                            var vendor = vendorOldIDs.FirstOrDefault(vd => vd.Name.ToLower() == creditorinvoice.VendorName.ToLower());
                            if (vendor != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", vendor.LG_VendorID));
                            }
                            else {
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", 1));
                            } 
                            // Existence is decided by CreditorInvoiceID only; the INVNO clash
                            // check below does not affect which branch runs.
                            var old = creditorOldIDs.FirstOrDefault(i => i.CreditorInvoiceID == creditorinvoice.CreditorInvoiceID);
                            // A clash is a target row with the same INVNO but a different fqID, so
                            // a row being updated never clashes with itself.
                            var dupinv = creditorOldIDs.FirstOrDefault(i => i.CreditorInvoiceID !=creditorinvoice.CreditorInvoiceID && i.InvoiceNo == invno);
                            // When the number is taken in the target or earlier in this batch, its
                            // first 10 characters get a dash and a letter: ELLADEX98765 becomes
                            // ELLADEX987-A, or ELLADEX987-B when -A is also taken.
                            if (dupinv != null || invnosProcess.Contains(invno))
                            {
                                // The loop tries A through Y only, stopping before Z; if all 25
                                // candidates are taken, invno keeps the clashing number.
                                for (var c = 'A'; c < 'Z'; c++)
                                {
                                    string invnoTemp = invno.Substring(0, invno.Length <= 10 ? invno.Length : 10)+"-"+c.ToString();
                                    
                                    // Each candidate must be free both in the target snapshot,
                                    // ignoring this item's own row, and in invnosProcess.
                                    if (creditorOldIDs.FirstOrDefault(i => i.CreditorInvoiceID != creditorinvoice.CreditorInvoiceID && i.InvoiceNo == invnoTemp) == null && !invnosProcess.Contains(invnoTemp))
                                    {
                                        invno = invnoTemp;
                                        break;
                                    }
                                }
                            }
                            // invno is at most 12 characters by now, including the 12-character
                            // suffixed form, so this cut leaves it unchanged.
                            cmd.Parameters.Add(new SqlParameter("@INVNO", invno.Substring(0, invno.Length <= 12 ? invno.Length : 12)));
                            if (old == null)//insert new one 
                            {
                                if (!creditorinvoice.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = creditorinvoice.CreditorInvoiceID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into Creditor (INVNO,INVDATE,ACCOUNT,GST_PAID,ABN,CAPITAL,BAS,DUE,GST_FREE,AMOUNT,GST_AMT,TOTALAMT,FACTORED,REMARKS,PARTSCHECK_PRTRTN_NO,VENDOR_ID,fqID)\r\n                                values (@INVNO,@INVDATE,@ACCOUNT,@GST_PAID,@ABN,@CAPITAL,@BAS,@DUE,@GST_FREE,@AMOUNT,@GST_AMT,@TOTALAMT,@FACTORED,@REMARKS,@PARTSCHECK_PRTRTN_NO,@VENDOR_ID,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = creditorinvoice.CreditorInvoiceID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete Creditor where fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = creditorinvoice.CreditorInvoiceID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (creditorinvoice.Deleted)
                                {
                                    cmd.CommandText = "delete Creditor where fqID=@fqID";
                                }
                                else
                                {
                                    // The update also writes the possibly suffixed INVNO, so an
                                    // existing row is renumbered when an earlier item in the batch
                                    // already took its number.
                                    cmd.CommandText = "update Creditor set INVNO=@INVNO,INVDATE=@INVDATE,ACCOUNT=@ACCOUNT,GST_PAID=@GST_PAID,ABN=@ABN,CAPITAL=@CAPITAL,BAS=@BAS,DUE=@DUE,GST_FREE=@GST_FREE,\r\n                                                                                AMOUNT=@AMOUNT,GST_AMT=@GST_AMT,TOTALAMT=@TOTALAMT,FACTORED=@FACTORED,REMARKS=@REMARKS,PARTSCHECK_PRTRTN_NO=@PARTSCHECK_PRTRTN_NO,VENDOR_ID=@VENDOR_ID where fqID=@fqID";
                                }
                            }
                            // Recorded before the statement runs, so deleted items reserve their
                            // number as well.
                            invnosProcess.Add(invno);
                            
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits.
            _fqLiteDB.SaveExportLog(exportLogs);
        }

        /// <summary>
        /// Writes creditor invoice lines into Creditor2, linking each to its Creditor row's target
        /// ID and to a vendor. Creditor invoices and vendors need to be imported first, otherwise
        /// CREDITOR_ID and VENDOR_ID fall back to 1.
        /// </summary>
        public void insertCreditor2(List<CreditorInvoiceItem> creditorInvoiceItems)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<CreditorInvoiceItem> creditor2OldIDs = GetCreditorInvoiceItemNewID();
            // An empty list returns here, after the Creditor2 lookup but before the other lookups,
            // the transaction and any export-log write.
            if (creditorInvoiceItems.Count == 0)
                return;
            List<CreditorInvoice> creditorOldIDs = GetCreditorInvoiceNewID();
            List<Vendor> vendorOldIDs = GetVendorNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (CreditorInvoiceItem creditorInvoiceItem in creditorInvoiceItems)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", creditorInvoiceItem.CreditorInvoiceItemID.ToString()));
                            // INVNO is the prefix plus InvoiceNo cut to 12, without the
                            // dash-letter suffix insertCreditor may add.
                            string invno = invoiceNoPrefix + creditorInvoiceItem.InvoiceNo;//PanelCows add 'ELLADEX' prefix
                            cmd.Parameters.Add(new SqlParameter("@INVNO", invno.Substring(0, invno.Length <= 12 ? invno.Length : 12)));
                            // DESCRIPT keeps the first 40 characters of ItemDesc, which must not
                            // be null.
                            cmd.Parameters.Add(new SqlParameter("@DESCRIPT", creditorInvoiceItem.ItemDesc.Substring(0, creditorInvoiceItem.ItemDesc.Length <= 40 ? creditorInvoiceItem.ItemDesc.Length : 40)));
                            cmd.Parameters.Add(new SqlParameter("@AMOUNT", creditorInvoiceItem.AmountExGST));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", creditorInvoiceItem.GST));
                            cmd.Parameters.Add(new SqlParameter("@TOTALAMT", creditorInvoiceItem.AmountIncGST));
                            cmd.Parameters.Add(new SqlParameter("@GST_FREE", creditorInvoiceItem.GSTFree == null ? System.DBNull.Value : (object)creditorInvoiceItem.GSTFree));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (creditorInvoiceItem.ItemGLCode ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // The parent creditor is found by CreditorInvoiceID first and, failing
                            // that, by the 12-character INVNO; the first match wins when several
                            // rows share the number.
                            var creditorinvoice = creditorOldIDs.FirstOrDefault(ci => ci.CreditorInvoiceID == creditorInvoiceItem.CreditorInvoiceID) ?? creditorOldIDs.FirstOrDefault(ci => ci.InvoiceNo == invno.Substring(0, invno.Length <= 12 ? invno.Length : 12));
                            if (creditorinvoice != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@CREDITOR_ID", creditorinvoice.LG_Creditor_ID));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@CREDITOR_ID", 1));
                            } 
                            // Vendor matched by exact, case-sensitive name, unlike the
                            // case-insensitive match in insertCreditor, so "Acme" and "ACME" do
                            // not match here.
                            var vendor = vendorOldIDs.FirstOrDefault(vd => vd.Name == creditorInvoiceItem.VendorName);
                            if (vendor != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", vendor.LG_VendorID));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", 1));
                            } 
                            // Existence is checked by CreditorInvoiceItemID against the Creditor2
                            // fqIDs read before the transaction.
                            var old = creditor2OldIDs.FirstOrDefault(i => i.CreditorInvoiceItemID == creditorInvoiceItem.CreditorInvoiceItemID);
                            if (old == null)//insert new one 
                            {
                                if (!creditorInvoiceItem.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = creditorInvoiceItem.CreditorInvoiceItemID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into Creditor2 (CREDITOR_ID,INVNO,DESCRIPT,ACCOUNT,AMOUNT,GST_AMT,TOTALAMT,GST_FREE,VENDOR_ID,fqID)\r\n                                values (@CREDITOR_ID,@INVNO,@DESCRIPT,@ACCOUNT,@AMOUNT,@GST_AMT,@TOTALAMT,@GST_FREE,@VENDOR_ID,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = creditorInvoiceItem.CreditorInvoiceItemID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete Creditor2 where fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = creditorInvoiceItem.CreditorInvoiceItemID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (creditorInvoiceItem.Deleted)
                                {
                                    cmd.CommandText = "delete Creditor2 where fqID=@fqID";
                                }
                                else
                                {
                                    cmd.CommandText = "update Creditor2 set CREDITOR_ID=@CREDITOR_ID,INVNO=@INVNO,DESCRIPT=@DESCRIPT,\r\n                                                                      ACCOUNT=@ACCOUNT,AMOUNT=@AMOUNT,GST_AMT=@GST_AMT,TOTALAMT=@TOTALAMT,GST_FREE=@GST_FREE,VENDOR_ID=@VENDOR_ID where fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits.
            _fqLiteDB.SaveExportLog(exportLogs);

        }

        /// <summary>
        /// Writes supplier payments into CreditorPayment, taking CREDITOR_ID and VENDOR_ID from the
        /// matching Creditor row. Unmatched payments get NULL for both, which is exactly the state
        /// ClearCreditorPayment deletes.
        /// </summary>
        public void insertCreditorPayment(List<CreditorPayment> creditorpayments)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<CreditorPayment> creditorpaymentOldIDs = GetCreditorPaymentNewID();
            List<CreditorInvoice> creditorinvoiceOldIDs = GetCreditorInvoiceNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (CreditorPayment creditorPayment in creditorpayments)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", creditorPayment.CreditorPaymentID.ToString()));
                            // A null InvoiceNo gives an empty INVNO rather than the bare prefix;
                            // otherwise it is prefix plus number, cut to 12 on the next line.
                            string invno = (creditorPayment.InvoiceNo == null ? "" : invoiceNoPrefix + creditorPayment.InvoiceNo);//PanelCows add 'ELLADEX' prefix
                            invno = invno.Substring(0, invno.Length <= 12 ? invno.Length : 12);

                            cmd.Parameters.Add(new SqlParameter("@INVNO", invno.Substring(0, invno.Length <= 12 ? invno.Length : 12)));
                            cmd.Parameters.Add(new SqlParameter("@PAID", creditorPayment.Paid == null ? System.DBNull.Value : (object)creditorPayment.Paid));
                            cmd.Parameters.Add(new SqlParameter("@PAYDATE", creditorPayment.PayDate == null ? System.DBNull.Value : (object)creditorPayment.PayDate));
                            cmd.Parameters.Add(new SqlParameter("@CHEQUE", creditorPayment.Cheque == null ? System.DBNull.Value : (object)creditorPayment.Cheque));
                            // REF_NO keeps the first 10 characters of ReferenceNo, which must not
                            // be null.
                            cmd.Parameters.Add(new SqlParameter("@REF_NO", creditorPayment.ReferenceNo.Substring(0, creditorPayment.ReferenceNo.Length <= 10 ? creditorPayment.ReferenceNo.Length : 10)));
                            // TAX_WH becomes 0 when null, while the other optional amounts below
                            // become NULL.
                            cmd.Parameters.Add(new SqlParameter("@TAX_WH", creditorPayment.TaxWh == null ? 0 : creditorPayment.TaxWh));
                            cmd.Parameters.Add(new SqlParameter("@FACTORING", creditorPayment.Factoring == null ? System.DBNull.Value : (object)Convert.ToInt16(creditorPayment.Factoring)));
                            cmd.Parameters.Add(new SqlParameter("@GST_PAID", creditorPayment.GSTPaid == null ? System.DBNull.Value : (object)creditorPayment.GSTPaid));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", creditorPayment.GSTAmount == null ? System.DBNull.Value : (object)creditorPayment.GSTAmount));
                            cmd.Parameters.Add(new SqlParameter("@GST_FREE", creditorPayment.GSTFree == null ? System.DBNull.Value : (object)creditorPayment.GSTFree));
                            cmd.Parameters.Add(new SqlParameter("@WH_PAID", creditorPayment.WHPaid == null ? System.DBNull.Value : (object)creditorPayment.WHPaid));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (creditorPayment.BankAccount ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@BANK_ACC", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@BANK_ACC", acc.OldAccount ?? ""));
                            }
                            // The creditor is matched by CreditorInvoiceID first, then by INVNO;
                            // with an empty INVNO the second lookup matches only a Creditor row
                            // whose INVNO is empty.
                            var creditorinvoice = creditorinvoiceOldIDs.FirstOrDefault(ci => ci.CreditorInvoiceID == creditorPayment.CreditorInvoiceID) ?? creditorinvoiceOldIDs.FirstOrDefault(ci => ci.InvoiceNo == invno);

                            if (creditorinvoice != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@CREDITOR_ID", creditorinvoice.LG_Creditor_ID));
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", creditorinvoice.LG_Vendor_ID));
                            }
                            else
                            {
                                // Both IDs become NULL here, not the 1 used for unmatched links in
                                // insertCreditor and insertCreditor2.
                                cmd.Parameters.Add(new SqlParameter("@CREDITOR_ID", System.DBNull.Value));
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", System.DBNull.Value));
                            }
                            // Existence is checked by CreditorPaymentID against the
                            // CreditorPayment fqIDs snapshot.
                            var old = creditorpaymentOldIDs.FirstOrDefault(i => i.CreditorPaymentID == creditorPayment.CreditorPaymentID);
                            if (old == null)//insert new one 
                            {
                                if (!creditorPayment.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = creditorPayment.CreditorPaymentID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into CreditorPayment (CREDITOR_ID,INVNO,VENDOR_ID,PAID,PAYDATE,CHEQUE,BANK_ACC,REF_NO,TAX_WH,FACTORING,GST_PAID,GST_AMT,GST_FREE,WH_PAID,fqID)\r\n                                values (@CREDITOR_ID,@INVNO,@VENDOR_ID,@PAID,@PAYDATE,@CHEQUE,@BANK_ACC,@REF_NO,@TAX_WH,@FACTORING,@GST_PAID,@GST_AMT,@GST_FREE,@WH_PAID,@fqID)";
                                }
                                else
                                {
                                    ExportLog delog = new ExportLog { AssetID = creditorPayment.CreditorPaymentID, isNew = false };
                                    exportLogs.Add(delog);
                                    cmd.CommandText = "delete CreditorPayment where fqID=@fqID";
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = creditorPayment.CreditorPaymentID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (creditorPayment.Deleted)
                                {
                                    cmd.CommandText = "delete CreditorPayment where fqID=@fqID";
                                }
                                else
                                {
                                    cmd.CommandText = "Update CreditorPayment set CREDITOR_ID=@CREDITOR_ID,INVNO=@INVNO,VENDOR_ID=@VENDOR_ID,PAID=@PAID,PAYDATE=@PAYDATE,\r\n                                        CHEQUE=@CHEQUE,BANK_ACC=@BANK_ACC,REF_NO=@REF_NO,TAX_WH=@TAX_WH,FACTORING=@FACTORING,GST_PAID=@GST_PAID,GST_AMT=@GST_AMT,GST_FREE=@GST_FREE,WH_PAID=@WH_PAID where fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits.
            _fqLiteDB.SaveExportLog(exportLogs);
        }

        /// <summary>
        /// Adds vendors not yet in the target, matched by case-insensitive name. Existing vendors
        /// are left unchanged and deleted source vendors are skipped, so this method only inserts,
        /// and only inserts are logged.
        /// </summary>
        public void insertVendor(List<Vendor> vendors)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<Vendor> vendorOldIDs = GetVendorNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (Vendor vendor in vendors)
                        {
                            // fqID is stored on insert but plays no part in matching, which goes
                            // by name.
                            cmd.Parameters.Add(new SqlParameter("@fqID", vendor.VendorID.ToString()));
                            cmd.Parameters.Add(new SqlParameter("@NAME", vendor.Name == null ? System.DBNull.Value : (object)vendor.Name));
                            cmd.Parameters.Add(new SqlParameter("@ACCNO", vendor.AccountNo == null ? System.DBNull.Value : (object)vendor.AccountNo));
                            cmd.Parameters.Add(new SqlParameter("@DISCOUNT", vendor.Discount == null ? System.DBNull.Value : (object)vendor.Discount));
                            cmd.Parameters.Add(new SqlParameter("@VENDOR_ABN", vendor.ABN == null ? System.DBNull.Value : (object)vendor.ABN));
                            cmd.Parameters.Add(new SqlParameter("@Street", vendor.Street == null ? System.DBNull.Value : (object)vendor.Street));
                            cmd.Parameters.Add(new SqlParameter("@Suburb", vendor.Suburb == null ? System.DBNull.Value : (object)vendor.Suburb));
                            cmd.Parameters.Add(new SqlParameter("@Phone", vendor.Phone == null ? System.DBNull.Value : (object)vendor.Phone));
                            cmd.Parameters.Add(new SqlParameter("@Email", vendor.Email == null ? System.DBNull.Value : (object)vendor.Email));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (vendor.VendorGLCode ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }

                            // Compared against every Vendor row, including rows without fqID; a
                            // null vendor.Name throws here even though @NAME accepts null. Two
                            // vendors of the same name in one batch are both inserted, since the
                            // snapshot is not refreshed.
                            var old = vendorOldIDs.FirstOrDefault(v => v.Name.ToLower() == vendor.Name.ToLower());
                            if (old == null)//insert new one 
                            {
                                if (!vendor.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = vendor.VendorID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into Vendor (NAME,ACCNO,DISCOUNT,ACCOUNT,VENDOR_ABN,Street,Suburb,Phone,Email,fqID)\r\n                                values (@NAME,@ACCNO,@DISCOUNT,@ACCOUNT,@VENDOR_ABN,@Street,@Suburb,@Phone,@Email,@fqID)";
                                    // ExecuteNonQuery runs only in the insert branch; skipped
                                    // vendors still have their parameters cleared below.
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            _fqLiteDB.SaveExportLog(exportLogs);
        }
        /// <summary>
        /// Same insert-only flow as insertVendor for the Customer table, matching existing rows by
        /// case-insensitive FullName.
        /// </summary>
        public void insertCustomer(List<Customer> Customers)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<Customer> customerOldIDs = GetCustomerNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (Customer customer in Customers)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", customer.CustomerID.ToString()));
                            // NAME keeps the first 35 characters of FullName, which must not be
                            // null; FIRSTNAME is a single space for every customer.
                            cmd.Parameters.Add(new SqlParameter("@NAME", customer.FullName.Substring(0, customer.FullName.Length <= 35 ? customer.FullName.Length : 35)));
                            cmd.Parameters.Add(new SqlParameter("@FIRSTNAME", " "));
                            cmd.Parameters.Add(new SqlParameter("@CUST_ABN", customer.ABN == null ? System.DBNull.Value : (object)customer.ABN));
                            cmd.Parameters.Add(new SqlParameter("@Street", customer.Street == null ? System.DBNull.Value : (object)customer.Street));
                            cmd.Parameters.Add(new SqlParameter("@Suburb", customer.Suburb == null ? System.DBNull.Value : (object)customer.Suburb));
                            cmd.Parameters.Add(new SqlParameter("@Phone", customer.Phone == null ? System.DBNull.Value : (object)customer.Phone));
                            cmd.Parameters.Add(new SqlParameter("@Email", customer.Email == null ? System.DBNull.Value : (object)customer.Email));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (customer.Account ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // Compares the whole FullName against the NAME values returned by
                            // GetCustomerNewID for every Customer row.
                            var old = customerOldIDs.FirstOrDefault(c => c.FullName.ToLower() == customer.FullName.ToLower());
                            if (old == null)//insert new one 
                            {
                                if (!customer.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = customer.CustomerID, isNew = true };
                                    exportLogs.Add(newlog);
                                    // The Phone parameter is written to the Phone_B column.
                                    cmd.CommandText = "insert into Customer (NAME,CUST_ABN,ACCOUNT,FIRSTNAME,Street,Suburb,Phone_B,Email,fqID)\r\n                                values (@NAME,@CUST_ABN,@ACCOUNT,@FIRSTNAME,@Street,@Suburb,@Phone,@Email,@fqID)";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            _fqLiteDB.SaveExportLog(exportLogs);
        }

        /// <summary>
        /// Insert-only flow for the insurer table, matching existing rows by exact, case-sensitive
        /// Name.
        /// </summary>
        public void insertInsurer(List<Insurer> insurers)
        {
            List<GLAccount> accMappings = _fqLiteDB.GetAccMapping();
            List<Insurer> insurerOldIDs = GetInsurerNewID();
            List<ExportLog> exportLogs = new List<ExportLog>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (Insurer insurer in insurers)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", insurer.InsurerID.ToString()));
                            cmd.Parameters.Add(new SqlParameter("@NAME", insurer.Name == null ? System.DBNull.Value : (object)insurer.Name));
                            cmd.Parameters.Add(new SqlParameter("@REPAIRER", insurer.RepairerID == null ? System.DBNull.Value : (object)insurer.RepairerID));
                            cmd.Parameters.Add(new SqlParameter("@NEW_MU", insurer.NewMarkup == null ? System.DBNull.Value : (object)insurer.NewMarkup));
                            cmd.Parameters.Add(new SqlParameter("@INSUR_ABN", insurer.ABN == null ? System.DBNull.Value : (object)insurer.ABN));
                            // Several optional settings take defaults instead of NULL: ARNIE
                            // false, the three consumable fields and the three markups 0, and
                            // PDR_TYPE -1.
                            cmd.Parameters.Add(new SqlParameter("@ARNIE", insurer.Arnie == null ? false : insurer.Arnie));
                            cmd.Parameters.Add(new SqlParameter("@PNET", insurer.PNET));
                            cmd.Parameters.Add(new SqlParameter("@EXCESS_GST", insurer.ExcessGST == null ? System.DBNull.Value : (object)insurer.ExcessGST));
                            cmd.Parameters.Add(new SqlParameter("@LABOURTYPE", insurer.LabourType == null ? System.DBNull.Value : (object)insurer.LabourType));
                            cmd.Parameters.Add(new SqlParameter("@PANEL_CON1", insurer.PanelCons == null ? 0 : insurer.PanelCons));
                            cmd.Parameters.Add(new SqlParameter("@PANEL_CON2", insurer.PanelConsMin == null ? 0 : insurer.PanelConsMin));
                            cmd.Parameters.Add(new SqlParameter("@PAINT_CON", insurer.PaintCons == null ? 0 : insurer.PaintCons));
                            cmd.Parameters.Add(new SqlParameter("@VERO_BRAND", insurer.VeroBrand == null ? System.DBNull.Value : (object)insurer.VeroBrand));
                            cmd.Parameters.Add(new SqlParameter("@PDR_TYPE", insurer.PDRType == null ? -1 : insurer.PDRType));
                            cmd.Parameters.Add(new SqlParameter("@AUTOPAINTLOADING", insurer.AutoPaintLoading == null ? System.DBNull.Value : (object)insurer.AutoPaintLoading));
                            cmd.Parameters.Add(new SqlParameter("@QUOTEMETHOD", insurer.QuotingMethod == null ? System.DBNull.Value : (object)insurer.QuotingMethod));
                            cmd.Parameters.Add(new SqlParameter("@MARKUPSECOND", insurer.UsedMarkup == null ? 0 : insurer.UsedMarkup));
                            cmd.Parameters.Add(new SqlParameter("@MARKUPRECORE", insurer.RecoreMarkup == null ? 0 : insurer.RecoreMarkup));
                            cmd.Parameters.Add(new SqlParameter("@MARKUPAFTERMARKET", insurer.AfterMarketMarkup == null ? 0 : insurer.AfterMarketMarkup));
                            cmd.Parameters.Add(new SqlParameter("@Street", insurer.Street == null ? System.DBNull.Value : (object)insurer.Street));
                            cmd.Parameters.Add(new SqlParameter("@Suburb", insurer.Suburb == null ? System.DBNull.Value : (object)insurer.Suburb));
                            cmd.Parameters.Add(new SqlParameter("@Phone", insurer.Phone == null ? System.DBNull.Value : (object)insurer.Phone));
                            cmd.Parameters.Add(new SqlParameter("@Email", insurer.Email == null ? System.DBNull.Value : (object)insurer.Email));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (insurer.InsurerGLCode ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            // An insurer whose name differs from a target row only in case is
                            // inserted as a new row.
                            var old = insurerOldIDs.FirstOrDefault(v => v.Name == insurer.Name);
                            if (old == null)//insert new one 
                            {
                                if (!insurer.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = insurer.InsurerID, isNew = true };
                                    exportLogs.Add(newlog);
                                    // ECOM, FGRATE, CRUSHRATE, CDRATE and MECHRATE are written as
                                    // literal 0 rather than taken from the insurer.
                                    cmd.CommandText = "insert into insurer (NAME,REPAIRER,NEW_MU,ACCOUNT,INSUR_ABN,ARNIE,PNET,EXCESS_GST,LABOURTYPE,PANEL_CON1,PANEL_CON2,PAINT_CON,VERO_BRAND,PDR_TYPE,AUTOPAINTLOADING,\r\n                                                     QUOTEMETHOD,MARKUPSECOND,MARKUPRECORE,MARKUPAFTERMARKET,ECOM,FGRATE,CRUSHRATE,CDRATE,MECHRATE,Street,Suburb,Phone,Email,fqID)\r\n                                values (@NAME,@REPAIRER,@NEW_MU,@ACCOUNT,@INSUR_ABN,@ARNIE,@PNET,@EXCESS_GST,@LABOURTYPE,@PANEL_CON1,@PANEL_CON2,@PAINT_CON,@VERO_BRAND,@PDR_TYPE,@AUTOPAINTLOADING,@QUOTEMETHOD,@MARKUPSECOND,@MARKUPRECORE,@MARKUPAFTERMARKET,0,0,0,0,0,@Street,@Suburb,@Phone,@Email,@fqID)";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved only after the transaction commits; only inserted insurers appear in it.
            _fqLiteDB.SaveExportLog(exportLogs);
        }

        /// <summary>
        /// Writes credit returns into CRRETURN with the fqID-driven insert, update or delete,
        /// resolving Vendor_ID by exact, case-sensitive vendor name and writing NULL when none
        /// matches.
        /// </summary>
        public void insertCreditReturn(List<CreditReturn> creditReturns)
        {
            // Uses its own SqliteWelneTecDatabase instance for the mappings and the log rather
            // than the _fqLiteDB field.
            SqliteWelneTecDatabase fqLiteDB = new SqliteWelneTecDatabase();
            List<GLAccount> accMappings = fqLiteDB.GetAccMapping();
            List<ExportLog> exportLogs = new List<ExportLog>();
            List<CreditReturn> creditReturnOldIDs = GetCreditReturnNewID();
            List<Vendor> vendorOldIDs = GetVendorNewID();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        foreach (CreditReturn creditReturn in creditReturns)
                        {
                            cmd.Parameters.Add(new SqlParameter("@fqID", creditReturn.CreditReturnID.ToString()));
                            cmd.Parameters.Add(new SqlParameter("@CRNO", creditReturn.CreditNo == null ? System.DBNull.Value : (object)creditReturn.CreditNo));
                            cmd.Parameters.Add(new SqlParameter("@CRDATE", creditReturn.CreditDate == null ? System.DBNull.Value : (object)creditReturn.CreditDate));
                            cmd.Parameters.Add(new SqlParameter("@RECDATE", creditReturn.RecDate == null ? System.DBNull.Value : (object)creditReturn.RecDate));
                            cmd.Parameters.Add(new SqlParameter("@RET", creditReturn.Return == null ? System.DBNull.Value : (object)creditReturn.Return));
                            cmd.Parameters.Add(new SqlParameter("@TOTALAMT", creditReturn.TotalAmount == null ? System.DBNull.Value : (object)creditReturn.TotalAmount));
                            cmd.Parameters.Add(new SqlParameter("@GST_AMT", creditReturn.GSTAmount == null ? System.DBNull.Value : (object)creditReturn.GSTAmount));
                            cmd.Parameters.Add(new SqlParameter("@AMOUNT", creditReturn.Amount == null ? System.DBNull.Value : (object)creditReturn.Amount));
                            cmd.Parameters.Add(new SqlParameter("@SCRIPT", creditReturn.Script == null ? System.DBNull.Value : (object)creditReturn.Script));
                            cmd.Parameters.Add(new SqlParameter("@PARTNO", creditReturn.PartNo == null ? System.DBNull.Value : (object)creditReturn.PartNo));
                            cmd.Parameters.Add(new SqlParameter("@QTYCRED", creditReturn.QtyCredited == null ? System.DBNull.Value : (object)creditReturn.QtyCredited));
                            cmd.Parameters.Add(new SqlParameter("@PARTSCHECK_PRTRTN_NO", creditReturn.PartsCheckCreditNo == null ? System.DBNull.Value : (object)creditReturn.PartsCheckCreditNo));
                            var acc = accMappings.FirstOrDefault(am => am.NewAccount == (creditReturn.Account ?? " "));
                            if (acc == null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", " "));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@ACCOUNT", acc.OldAccount ?? ""));
                            }
                            var vendor = vendorOldIDs.FirstOrDefault(vd => vd.Name == creditReturn.VendorName);
                            if (vendor != null)
                            {
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", vendor.LG_VendorID));
                            }
                            else
                            {
                                cmd.Parameters.Add(new SqlParameter("@VENDOR_ID", System.DBNull.Value));
                            }
                            // Existence is checked by CreditReturnID against the CRRETURN fqIDs
                            // snapshot.
                            var old = creditReturnOldIDs.FirstOrDefault(i => i.CreditReturnID == creditReturn.CreditReturnID);
                            if (old == null)//insert new one 
                            {
                                if (!creditReturn.Deleted)
                                {
                                    ExportLog newlog = new ExportLog { AssetID = creditReturn.CreditReturnID, isNew = true };
                                    exportLogs.Add(newlog);
                                    cmd.CommandText = "insert into CRRETURN (CRNO,CRDATE,RECDATE,RET,ACCOUNT,TOTALAMT,GST_AMT,AMOUNT,SCRIPT,PARTNO,QTYCRED,PARTSCHECK_PRTRTN_NO,fqID,Vendor_ID)\r\n                                values (@CRNO,@CRDATE,@RECDATE,@RET,@ACCOUNT,@TOTALAMT,@GST_AMT,@AMOUNT,@SCRIPT,@PARTNO,@QTYCRED,@PARTSCHECK_PRTRTN_NO,@fqID,@VENDOR_ID)";
                                }
                                else
                                {
                                    // CommandText is set before the log entry here; the order is
                                    // immaterial, since nothing runs until ExecuteNonQuery.
                                    cmd.CommandText = "delete CRRETURN where fqID=@fqID";
                                    ExportLog delog = new ExportLog { AssetID = creditReturn.CreditReturnID, isNew = false };
                                    exportLogs.Add(delog);
                                }
                            }
                            else
                            {
                                ExportLog updatelog = new ExportLog { AssetID = creditReturn.CreditReturnID, isNew = false };
                                exportLogs.Add(updatelog);
                                if (creditReturn.Deleted)
                                {
                                    cmd.CommandText = "delete CRRETURN where fqID=@fqID";
                                }
                                else
                                {
                                    cmd.CommandText = "update CRRETURN set CRNO=@CRNO,CRDATE=@CRDATE,RECDATE=@RECDATE,RET=@RET,ACCOUNT=@ACCOUNT,TOTALAMT=@TOTALAMT,GST_AMT=@GST_AMT,\r\n                                                                       AMOUNT=@AMOUNT,SCRIPT=@SCRIPT,PARTNO=@PARTNO,QTYCRED=@QTYCRED,PARTSCHECK_PRTRTN_NO=@PARTSCHECK_PRTRTN_NO,Vendor_ID=@VENDOR_ID where fqID=@fqID";
                                }
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        sqlTran.Commit();
                    }
                }
            }
            // Saved through the local instance only after the transaction commits.
            fqLiteDB.SaveExportLog(exportLogs);

        }
        #endregion

        #region All objects new IDs
        /// <summary>
        /// Reads every Vendor row, with or without fqID, as Name and target VENDOR_ID pairs; all
        /// other Vendor fields stay at their defaults. VENDOR_ID must be a non-null int, or the
        /// cast throws.
        /// </summary>
        public List<Vendor> GetVendorNewID()
        {
            List<Vendor> vendors = new List<Vendor>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = "select * from Vendor";
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // HasRows only guards the loop; an empty table returns an empty list,
                        // never null.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var vendor = new Vendor()
                                {
                                    Name = reader["NAME"].ToString(),
                                    LG_VendorID = (int)reader["VENDOR_ID"],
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
        /// Reads every Customer row as NAME into FullName and CUST_ID into LG_CustomerID, for name
        /// matching in insertCustomer and insertDebtor.
        /// </summary>
        public List<Customer> GetCustomerNewID()
        {
            List<Customer> customers = new List<Customer>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = "select * from Customer";
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var customer = new Customer()
                                {
                                    FullName = reader["NAME"].ToString(),
                                    LG_CustomerID = (int)reader["CUST_ID"],
                                };
                                customers.Add(customer);
                            }
                        }
                    }
                }
            }
            return customers;
        }
        /// <summary>
        /// Reads every Insurer row as NAME and Insurer_ID, for name matching in insertInsurer and
        /// insertDebtor.
        /// </summary>
        public List<Insurer> GetInsurerNewID()
        {
            List<Insurer> insurers = new List<Insurer>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = "select * from Insurer";
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var insurer = new Insurer()
                                {
                                    Name = reader["NAME"].ToString(),
                                    LG_InsurerID = (int)reader["Insurer_ID"],
                                };
                                insurers.Add(insurer);
                            }
                        }
                    }
                }
            }
            return insurers;
        }

        /// <summary>
        /// Reads only rows this importer wrote (fqID not null): fqID as a Guid plus target
        /// creditor_id, vendor_id and INVNO, used for existence checks, INVNO clash detection and
        /// parent lookups.
        /// </summary>
        public List<CreditorInvoice> GetCreditorInvoiceNewID()
        {
            List<CreditorInvoice> creditors = new List<CreditorInvoice>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID, creditor_id,vendor_id,invno from creditor where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var creditor = new CreditorInvoice()
                                {
                                    CreditorInvoiceID = Guid.Parse(reader["fqID"].ToString()),
                                    LG_Creditor_ID = (int)reader["creditor_id"],
                                    LG_Vendor_ID = (int)reader["vendor_id"],
                                    InvoiceNo = reader["INVNO"].ToString(),
                                };
                                creditors.Add(creditor);
                            }
                        }
                    }
                }
            }
            return creditors;
        }

        /// <summary>
        /// Returns only the fqIDs of imported Creditor2 rows, each wrapped with just
        /// CreditorInvoiceItemID filled.
        /// </summary>
        public List<CreditorInvoiceItem> GetCreditorInvoiceItemNewID()
        {
            List<CreditorInvoiceItem> creditor2s = new List<CreditorInvoiceItem>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from creditor2 where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var creditor2 = new CreditorInvoiceItem()
                                {
                                    CreditorInvoiceItemID = Guid.Parse(reader["fqID"].ToString())
                                };
                                creditor2s.Add(creditor2);
                            }
                        }
                    }
                }
            }
            return creditor2s;
        }
        /// <summary>
        /// Returns the fqIDs of imported CreditorPayment rows for the existence check in
        /// insertCreditorPayment.
        /// </summary>
        public List<CreditorPayment> GetCreditorPaymentNewID()
        {
            List<CreditorPayment> creditorpayments = new List<CreditorPayment>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from creditorPayment where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var creditorpayment = new CreditorPayment()
                                {
                                    CreditorPaymentID = Guid.Parse(reader["fqID"].ToString()),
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
        /// Returns the fqIDs of imported CRRETURN rows for the existence check in
        /// insertCreditReturn.
        /// </summary>
        public List<CreditReturn> GetCreditReturnNewID()
        {
            List<CreditReturn> creditReturns = new List<CreditReturn>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from crreturn where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var creditReturn = new CreditReturn()
                                {
                                    CreditReturnID = Guid.Parse(reader["fqID"].ToString()),
                                };
                                creditReturns.Add(creditReturn);
                            }
                        }
                    }
                }
            }
            return creditReturns;
        }
        /// <summary>
        /// Returns the fqIDs of imported Uncleared rows for the existence check in insertUncleared.
        /// </summary>
        public List<Uncleared> GetUnclearedNewID()
        {
            List<Uncleared> uncleareds = new List<Uncleared>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from Uncleared where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var uncleared = new Uncleared()
                                {
                                    UnclearedID = Guid.Parse(reader["fqID"].ToString()),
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
        /// Returns the fqIDs of imported Gltran2 rows for the existence check in insertGltran2.
        /// </summary>
        public List<GLDetail> GetGLDetailNewID()
        {
            List<GLDetail> gltran2s = new List<GLDetail>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from Gltran2 where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var gltran2 = new GLDetail()
                                {
                                    GLDetailID = Guid.Parse(reader["fqID"].ToString()),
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
        /// Returns imported Debtor rows with INVNO and target customer and insurer IDs;
        /// insertDebtor uses them for existence and insertDebtorPayment to copy the IDs. cust_id
        /// and insurer_id must be non-null, since the int cast throws on DBNull.
        /// </summary>
        public List<Invoice> GetInvoiceNewID()
        {
            List<Invoice> debtors = new List<Invoice>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID,invno,insurer_id,cust_id from debtor where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var debtor = new Invoice()
                                {
                                    InvoiceID = Guid.Parse(reader["fqID"].ToString()),
                                    LG_InvoiceNo = reader["INVNO"].ToString(),
                                    LG_CustomerID = (int)reader["cust_id"],
                                    LG_InsurerID = (int)reader["insurer_id"],
                                };
                                debtors.Add(debtor);
                            }
                        }
                    }
                }
            }
            return debtors;
        }
        /// <summary>
        /// Returns the fqIDs of imported Debtor2 rows for the existence check in insertDebtor2.
        /// </summary>
        public List<InvoiceItem> GetInvoiceItemNewID()
        {
            List<InvoiceItem> debtor2s = new List<InvoiceItem>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from debtor2 where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var debtor2 = new InvoiceItem()
                                {
                                    InvoiceItemID = Guid.Parse(reader["fqID"].ToString())
                                };
                                debtor2s.Add(debtor2);
                            }
                        }
                    }
                }
            }
            return debtor2s;
        }
        /// <summary>
        /// Returns the fqIDs of imported DebtorPayment rows for the existence check in
        /// insertDebtorPayment.
        /// </summary>
        public List<InvoicePayment> GetInvoicePaymentNewID()
        {
            List<InvoicePayment> debtorpayments = new List<InvoicePayment>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                string sql = "select fqID from debtorPayment where fqID is not null";
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var debtorpayment = new InvoicePayment()
                                {
                                    InvoicePaymentID = Guid.Parse(reader["fqID"].ToString()),
                                };
                                debtorpayments.Add(debtorpayment);
                            }
                        }
                    }
                }
            }
            return debtorpayments;
        }
        /// <summary>
        /// Lists every GLACCT account code with its name as OldAccount and OldName, leaving the
        /// other GLAccount fields unset.
        /// </summary>
        public List<GLAccount> GetOldAccount()
        {
            List<GLAccount> oldaccs = new List<GLAccount>();
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    cmd.CommandText = "select ACCOUNT,NAME from GLACCT";
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                var oldacc = new GLAccount()
                                {
                                    OldName = reader["NAME"].ToString(),
                                    OldAccount = reader["ACCOUNT"].ToString(),
                                };
                                oldaccs.Add(oldacc);
                            }
                        }
                    }
                }
            }
            return oldaccs;
        }

        /// <summary>
        /// Returns the highest receipt_id in debtorpayment, or 0 when the table is empty or every
        /// receipt_id is null, because of coalesce. The int cast needs receipt_id to be an int
        /// column.
        /// </summary>
        public int GetMaxInvPmtNo()
        {
            int maxInvPmtNo;
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        cmd.CommandText = "select coalesce(max(receipt_id), 0) from debtorpayment";
                        maxInvPmtNo = (int)cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        // The transaction wraps a single read, so Commit only ends it.
                        sqlTran.Commit();
                    }
                }
            }
            return maxInvPmtNo;
        }

        /// <summary>
        /// Deletes imported CreditorPayment rows, those with an fqID, whose CREDITOR_ID is null,
        /// which is what insertCreditorPayment writes when no Creditor row matched; rows without
        /// fqID are never touched.
        /// </summary>
        public void ClearCreditorPayment()
        {
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        cmd.CommandText = "delete from CREDITORPAYMENT where fqID is not null and CREDITOR_ID is null";
                        cmd.ExecuteNonQuery();
                        sqlTran.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Counts matching rows in information_schema.columns, passing both names as parameters; a
        /// null name is sent as an empty string.
        /// </summary>
        public bool IfColumnExist(string tableName, string columnName)
        {
            using (LocalDBConnection cnn = new LocalDBConnection())
            {
                using (SqlCommand cmd = cnn.PanelSQLConnection.CreateCommand())
                {
                    using (SqlTransaction sqlTran = cnn.PanelSQLConnection.BeginTransaction())
                    {
                        cmd.Transaction = sqlTran;
                        cmd.CommandText = "select count(*) from information_schema.columns where column_name=@columnName and table_name=@tableName";
                        cmd.Parameters.Add(new SqlParameter("@columnName", columnName ?? ""));
                        cmd.Parameters.Add(new SqlParameter("@tableName", tableName ?? ""));
                        int count = (int)cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        sqlTran.Commit();
                        // Only a count of exactly 1 returns true; 0 returns false, and so does 2
                        // or more, for example when same-named tables in two schemas both have the
                        // column.
                        if (count == 1)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a varchar(40) column by building the ALTER TABLE text from the two names.
        /// Exceptions from ExecuteNonQuery, such as one for an existing column, are caught and
        /// dropped, so only IfColumnExist shows the outcome; failures while opening the connection
        /// or building the command are outside the try and still propagate.
        /// </summary>
        public void AddColumn(string tableName, string columnName)
        {
            string sql = "ALTER TABLE " + tableName + " ADD " + columnName + " varchar(40)";
            using (LocalDBConnection cnn = new LocalDBConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cnn.PanelSQLConnection))
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
