using System.Windows;

namespace GTectLPRSetup
{
    public partial class App : Application
    {
    }
}
