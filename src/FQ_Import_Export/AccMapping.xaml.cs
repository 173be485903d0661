/*
 * Shows the rows returned by SqliteWelneTecDatabase.GetAccMapping in a data grid, loaded once when
 * the window is built.
 */
namespace FQ_Import_Export
{
    /// <summary>
    /// Interaction logic for AccMapping.xaml
    /// </summary>
    public partial class AccMapping
    {
        public AccMapping()
        {
            InitializeComponent();

            dataGridMapping.ItemsSource = new SqliteWelneTecDatabase().GetAccMapping();
        }
    }
}
