/*
 * Describes one web service endpoint by its type, display name and URL.
 */
namespace FQ_Import_Export
{
    public class WebServiceSetting
    {
        public string Type { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }
    }
}
