/*
 * Groups a company login ID, username and password for one login.
 */
namespace FQ_Import_Export
{
    public class LocalCredential
    {
        public string CompanyLoginId { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
