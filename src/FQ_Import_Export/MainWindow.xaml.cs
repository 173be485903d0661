namespace FQ_Import_Export
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// InitializeComponent loads MainWindow.xaml and must run before any named element is
        /// touched.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
