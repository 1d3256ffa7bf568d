using System.Windows.Controls;

namespace GTectLPRSetup.Views
{
    public partial class ViewerView : UserControl
    {
        public ViewerView()
        {
            InitializeComponent();
        }
    }
}
