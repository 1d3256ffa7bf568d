using System.Windows.Controls;

namespace GTectLPRSetup.Views
{
    public partial class ResultsView : UserControl
    {
        public ResultsView()
        {
            InitializeComponent();
        }
    }
}
