// Stand-in for the WelneTec import/export web service, for tests and runs on this machine.
// A small ASP.NET Core program that answers the client's SOAP 1.1 (WCF basicHttpBinding) calls itself,
// with System.Xml and DataContractSerializer, from a JSON data file (see DataFile.cs and the README).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace ImportExportServiceStub
{
    public static class ImportExportServiceHost
    {
        /// <summary>
        /// Reads the data file, starts the service on <paramref name="url"/> (e.g. "http://127.0.0.1:0";
        /// several may be given separated by ';') and returns the running app; its address is
        /// app.Urls + "/ImportExportService.svc". Stop it with StopAsync / DisposeAsync.
        /// </summary>
        public static WebApplication Start(string dataFile, string url)
        {
            var service = new SoapService(ServiceData.Load(dataFile));
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            app.MapPost("/ImportExportService.svc", service.Handle);
            foreach (var u in url.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                app.Urls.Add(u);
            app.StartAsync().GetAwaiter().GetResult();
            Console.WriteLine($"ImportExportService stand-in: {service.CompanyCount} companies from {dataFile}, listening on "
                + string.Join(", ", app.Urls.Select(u => u + "/ImportExportService.svc")));
            return app;
        }

        private static int Main(string[] args)
        {
            if (args.Length == 0 || args[0].StartsWith("--", StringComparison.Ordinal))
            {
                Console.Error.WriteLine("usage: ImportExportService <data file> [--urls http://localhost:8733]");
                return 2;
            }
            var config = new ConfigurationBuilder().AddEnvironmentVariables("ASPNETCORE_").AddCommandLine(args.Skip(1).ToArray()).Build();
            WebApplication app;
            try
            {
                app = Start(args[0], config["urls"] ?? "http://localhost:8733");
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is System.Text.Json.JsonException)
            {
                Console.Error.WriteLine($"ImportExportService: {ex.Message}");
                return 1;
            }
            app.WaitForShutdown();
            return 0;
        }
    }

    /// <summary>A request the service refuses: answered with a SOAP fault whose faultcode is s:Client.</summary>
    internal sealed class ClientFault : Exception
    {
        public ClientFault(string message) : base(message) { }
    }

    /// <summary>The operations of IImportExportService, over the companies of one data file.</summary>
    internal sealed class SoapService
    {
        private const string Tempuri = "http://tempuri.org/";
        private const string ActionPrefix = Tempuri + "IImportExportService/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private static readonly string[] Kinds =
        {
            "GLAccount", "Vendor", "Insurer", "Customer", "CreditReturn", "CreditorPayment", "CreditorInvoice",
            "CreditorInvoiceItem", "Invoice", "InvoiceItem", "InvoicePayment", "GLDetail", "Uncleared",
        };

        private readonly Dictionary<string, Company> _companies;
        // per company: the record IDs reported exported (new or updated) since the program started
        private readonly Dictionary<string, HashSet<Guid>> _exported = new Dictionary<string, HashSet<Guid>>(StringComparer.OrdinalIgnoreCase);

        public SoapService(ServiceData data)
        {
            _companies = data.Companies.ToDictionary(c => c.CompanyID, StringComparer.OrdinalIgnoreCase);
        }

        public int CompanyCount => _companies.Count;

        public async Task Handle(HttpContext ctx)
        {
            string op = "?", companyID = "";
            byte[] reply;
            try
            {
                var buffer = new MemoryStream();
                await ctx.Request.Body.CopyToAsync(buffer, ctx.RequestAborted);
                buffer.Position = 0;
                XDocument doc;
                try
                {
                    using var reader = XmlReader.Create(buffer, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit });
                    doc = XDocument.Load(reader);
                }
                catch (XmlException ex)
                {
                    throw new ClientFault("The request is not well-formed XML: " + ex.Message);
                }
                var call = doc.Root?.Element(XName.Get("Body", SoapNs))?.Elements().FirstOrDefault()
                    ?? throw new ClientFault("The request is not a SOAP 1.1 envelope with a body element.");

                string action = ctx.Request.Headers["SOAPAction"].ToString().Trim().Trim('"');
                if (action.Length == 0) op = call.Name.LocalName;
                else if (action.StartsWith(ActionPrefix, StringComparison.Ordinal)) op = action.Substring(ActionPrefix.Length);
                else throw new ClientFault($"Unknown SOAPAction '{action}'.");
                if (call.Name != XName.Get(op, Tempuri))
                    throw new ClientFault($"The body element {call.Name} does not match the operation {op}.");

                companyID = Arg<string>(call, "companyID");
                var (result, resultType, detail) = Invoke(op, call, companyID);
                reply = Envelope(w =>
                {
                    w.WriteStartElement(op + "Response", Tempuri);
                    if (resultType != null)
                        new DataContractSerializer(resultType, op + "Result", Tempuri).WriteObject(w, result);
                    w.WriteEndElement();
                });
                Console.WriteLine($"{op} company={companyID} {detail}");
            }
            catch (Exception ex) when (!ctx.RequestAborted.IsCancellationRequested)
            {
                string message = ex is ClientFault ? ex.Message
                    : ex is SerializationException ? "Bad parameter: " + ex.Message
                    : ex.GetType().Name + ": " + ex.Message;
                string code = ex is ClientFault || ex is SerializationException ? "s:Client" : "s:Server";
                reply = Envelope(w =>
                {
                    w.WriteStartElement("s", "Fault", SoapNs);
                    w.WriteElementString("faultcode", code);
                    w.WriteStartElement("faultstring");
                    w.WriteAttributeString("xml", "lang", null, "en-US");
                    w.WriteString(message);
                    w.WriteEndElement();
                    w.WriteEndElement();
                });
                ctx.Response.StatusCode = StatusCodes.Status500InternalServerError;
                Console.WriteLine($"{op} company={companyID} fault: {message}");
            }
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength = reply.Length;
            await ctx.Response.Body.WriteAsync(reply, ctx.RequestAborted);
        }

        /// <summary>Runs one operation: its result, the result's type (null for a void one) and a note for the console.</summary>
        private (object, Type, string) Invoke(string op, XElement call, string companyID)
        {
            switch (op)
            {
                case "GetPasswordKey":
                {
                    var user = FindUser(FindCompany(companyID), Arg<string>(call, "username"));
                    // an unknown user gets an empty salt; its ValidateLogin then answers 2
                    return (user?.Salt ?? "", typeof(string), user == null ? "unknown user" : "records=1");
                }
                case "ValidateLogin":
                {
                    int result = ValidateLogin(FindCompany(companyID), Arg<string>(call, "username"),
                        Arg<string>(call, "password"), Arg<decimal>(call, "version"));
                    return (result, typeof(int), "result=" + result);
                }
                case "InsertExportLog":
                case "UpdateExportLog":
                {
                    var company = FindCompany(companyID);
                    var ids = Arg<List<Guid>>(call, "assetIDs") ?? new List<Guid>();
                    lock (_exported)
                    {
                        if (!_exported.TryGetValue(company.CompanyID, out var done))
                            _exported[company.CompanyID] = done = new HashSet<Guid>();
                        done.UnionWith(ids);
                    }
                    return (null, null, $"records={ids.Count} user={Arg<string>(call, "username")}");
                }
            }
            const string get = "GetUnExport", by = "ByCompanyID";
            string kind = op.StartsWith(get, StringComparison.Ordinal) && op.EndsWith(by, StringComparison.Ordinal)
                ? op.Substring(get.Length, op.Length - get.Length - by.Length) : null;
            if (kind == null || !Kinds.Contains(kind))
                throw new ClientFault($"Unknown operation '{op}'.");

            var records = UnExported(FindCompany(companyID), kind);
            return (records, records.GetType(), "records=" + records.Count);
        }

        private static int ValidateLogin(Company company, string username, string password, decimal version)
        {
            if (version < company.MinVersion) return 1;
            var user = FindUser(company, username);
            if (user == null || password != Sha1Hex(user.Password + user.Salt)) return 2;
            var details = company.GLDetail ?? new List<FQ_Import_Export.ImportExportService.GLDetail>();
            if (details.Sum(d => d.Debit) != details.Sum(d => d.Credit)) return 3;
            return 0;
        }

        /// <summary>The company's records of one kind, less those reported exported; GLAccount has no ID: all of them.</summary>
        private IList UnExported(Company company, string kind)
        {
            var property = typeof(Company).GetProperty(kind);
            var all = (IList)property.GetValue(company);
            var result = (IList)Activator.CreateInstance(property.PropertyType);
            if (all == null) return result;
            var idProperty = property.PropertyType.GetGenericArguments()[0].GetProperty(kind + "ID");
            lock (_exported)
            {
                _exported.TryGetValue(company.CompanyID, out var done);
                foreach (var record in all)
                    if (record != null && (idProperty == null || done == null || !done.Contains((Guid)idProperty.GetValue(record))))
                        result.Add(record);
            }
            return result;
        }

        private Company FindCompany(string companyID)
        {
            if (companyID != null && _companies.TryGetValue(companyID, out var company)) return company;
            throw new ClientFault($"Unknown company '{companyID}'.");
        }

        private static User FindUser(Company company, string username) =>
            company.Users.FirstOrDefault(u => u != null && string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase));

        private static string Sha1Hex(string text) => Convert.ToHexStringLower(SHA1.HashData(Encoding.UTF8.GetBytes(text)));

        /// <summary>A parameter of the call, read as the WCF client wrote it (absent: the type's default).</summary>
        private static T Arg<T>(XElement call, string name)
        {
            var element = call.Element(XName.Get(name, Tempuri));
            if (element == null) return default;
            using var reader = element.CreateReader();
            return new DataContractSerializer(typeof(T), name, Tempuri).ReadObject(reader) is T value ? value : default;
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            var stream = new MemoryStream();
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", SoapNs);
                w.WriteStartElement("s", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}
