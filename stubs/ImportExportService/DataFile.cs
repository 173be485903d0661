// Stand-in for the WelneTec import/export web service, for tests and runs on this machine:
// the data file it serves (JSON), read with System.Text.Json straight into the client's data contracts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using FQ_Import_Export.ImportExportService;

namespace ImportExportServiceStub
{
    /// <summary>The whole data file: { "Companies": [ ... ] }.</summary>
    public class ServiceData
    {
        public List<Company> Companies { get; set; } = new List<Company>();

        public static ServiceData Load(string path)
        {
            var options = new JsonSerializerOptions
            {
                ReadCommentHandling = JsonCommentHandling.Skip,
                AllowTrailingCommas = true,
                // a misspelt field is an error, not a silently missing value
                UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
                TypeInfoResolver = new DefaultJsonTypeInfoResolver
                {
                    // the contracts' IExtensibleDataObject.ExtensionData is WCF's round-trip bag, not data
                    Modifiers = { ti => RemoveAll(ti.Properties, p => p.PropertyType == typeof(ExtensionDataObject)) },
                },
            };
            var data = JsonSerializer.Deserialize<ServiceData>(File.ReadAllText(path), options)
                ?? throw new InvalidDataException($"{path}: no data");
            foreach (var c in data.Companies)
                c.Users ??= new List<User>();
            return data;
        }

        private static void RemoveAll(IList<JsonPropertyInfo> list, Func<JsonPropertyInfo, bool> match)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (match(list[i])) list.RemoveAt(i);
        }
    }

    /// <summary>One company: its login id, the lowest app version it accepts, its users and its records of each kind.</summary>
    public class Company
    {
        public string CompanyID { get; set; }
        public decimal MinVersion { get; set; }
        public List<User> Users { get; set; } = new List<User>();

        // the 13 kinds, named as in the operations GetUnExport<Kind>ByCompanyID
        public List<GLAccount> GLAccount { get; set; } = new List<GLAccount>();
        public List<Vendor> Vendor { get; set; } = new List<Vendor>();
        public List<Insurer> Insurer { get; set; } = new List<Insurer>();
        public List<Customer> Customer { get; set; } = new List<Customer>();
        public List<CreditReturn> CreditReturn { get; set; } = new List<CreditReturn>();
        public List<CreditorPayment> CreditorPayment { get; set; } = new List<CreditorPayment>();
        public List<CreditorInvoice> CreditorInvoice { get; set; } = new List<CreditorInvoice>();
        public List<CreditorInvoiceItem> CreditorInvoiceItem { get; set; } = new List<CreditorInvoiceItem>();
        public List<Invoice> Invoice { get; set; } = new List<Invoice>();
        public List<InvoiceItem> InvoiceItem { get; set; } = new List<InvoiceItem>();
        public List<InvoicePayment> InvoicePayment { get; set; } = new List<InvoicePayment>();
        public List<GLDetail> GLDetail { get; set; } = new List<GLDetail>();
        public List<Uncleared> Uncleared { get; set; } = new List<Uncleared>();
    }

    /// <summary>A user of a company; the service keeps the plain password and the salt it hands out.</summary>
    public class User
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Salt { get; set; }
    }
}
