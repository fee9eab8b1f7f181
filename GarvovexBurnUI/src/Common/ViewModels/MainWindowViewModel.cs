using System.ComponentModel;
using System.Runtime.CompilerServices;
using Garvovex.Burn.App.Common;
using Garvovex.Burn.Common;

namespace Garvovex.Burn.UI.Common.ViewModels
{
    /// <summary>
    /// What the main window shows: the product's title, the current page and
    /// whether the window may be left.
    /// </summary>
    public class MainWindowViewModel : INotifyPropertyChanged
    {
        private readonly FlowTools _flowTools;
        private object _currentView;
        private bool _exitEnabled = true;

        public MainWindowViewModel(FlowTools flowTools, IMessageHelper messageHelper)
        {
            _flowTools = flowTools;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title => _flowTools.BootstrapperApp.ProductConfiguration.ProductNameWithPublicVersion;

        public object CurrentView
        {
            get { return _currentView; }
            set { _currentView = value; Changed(); }
        }

        public bool ExitEnabled
        {
            get { return _exitEnabled; }
            set { _exitEnabled = value; Changed(); }
        }

        private void Changed([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
