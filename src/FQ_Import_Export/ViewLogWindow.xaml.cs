/*
 * Shows the whole text of a file in the window's text box, read once when the window is built.
 */
using System.IO;

namespace FQ_Import_Export
{
    /// <summary>
    /// Interaction logic for ViewLogWindow.xaml
    /// </summary>
    public partial class ViewLogWindow
    {
        public ViewLogWindow(string fileName)
        {
            InitializeComponent();

            // A missing file leaves the box empty.
            if (File.Exists(fileName))
                textBoxLog.Text = File.ReadAllText(fileName);
        }
    }
}
