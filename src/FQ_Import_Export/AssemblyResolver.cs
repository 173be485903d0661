using System.Globalization;

namespace FQ_Import_Export
{
    public static class AssemblyResolver
    {
        /// <summary>
        /// The application's version as Major.Minor, written so that Convert.ToDecimal reads it back.
        /// </summary>
        public static string GetVersion()
        {
            var version = typeof(AssemblyResolver).Assembly.GetName().Version;
            return version.Major + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + version.Minor;
        }
    }
}
