using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Garvovex.Burn.App.Common;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.UI.Common.Logic;
using Garvovex.Burn.UI.Common.ViewModels;
using Garvovex.Burn.UI.Sense;
using Garvovex.Burn.UI.Workflow;

namespace Garvovex.Burn.UI
{
    /// <summary>
    /// The installer's wizard window, written in code. When shown it starts its workflow, which
    /// navigates it page by page; the buttons hand the page's configuration back to the
    /// workflow.
    /// </summary>
    public class MainWindow : Window, IWindow, INavigationManager
    {
        private readonly IViewConfiguration _configuration;
        private readonly Activity _workflow;
        private readonly SenseNavigationMapper _navigationMapper;
        private readonly MefHelper _mefHelper;
        private readonly MainWindowViewModel _viewModel;
        private readonly FlowTools _flowTools;
        private readonly WorkflowManager _workflowManager;
        private readonly StackPanel _buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(8) };
        private IViewConfiguration _currentConfiguration;

        public MainWindow(IViewConfiguration configuration, Activity workflow, IMessageHelper messageHelper, SenseNavigationMapper navigationMapper, MefHelper mefHelper, MainWindowViewModel viewModel, string title, FlowTools flowTools)
        {
            _configuration = configuration;
            _workflow = workflow;
            _navigationMapper = navigationMapper;
            _mefHelper = mefHelper;
            _viewModel = viewModel;
            _flowTools = flowTools;
            _workflowManager = new WorkflowManager(flowTools) { NavigationManager = this };

            DataContext = viewModel;
            Title = string.IsNullOrEmpty(title) ? viewModel.Title : title;
            Width = 800;
            Height = 560;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            var page = new ContentControl();
            page.SetBinding(ContentProperty, new Binding(nameof(MainWindowViewModel.CurrentView)));
            var layout = new DockPanel();
            DockPanel.SetDock(_buttons, Dock.Bottom);
            layout.Children.Add(_buttons);
            layout.Children.Add(page);
            Content = layout;

            Loaded += (sender, e) => _workflowManager.StartWorkflow(_workflow, GetInputs());
            Closing += (sender, e) => e.Cancel = !_viewModel.ExitEnabled;
        }

        /// <summary>
        /// The configuration goes to each input argument of the workflow that takes it.
        /// </summary>
        private Dictionary<string, object> GetInputs()
        {
            return _workflow.GetType().GetProperties()
                .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(InArgument<>) && x.PropertyType.GetGenericArguments()[0].IsInstanceOfType(_configuration))
                .ToDictionary(x => x.Name, x => (object)_configuration);
        }

        public void ToggleExitButton(bool enable)
        {
            _viewModel.ExitEnabled = enable;
        }

        public void NavigateTo(NavigationEnum navigation, WindowAnimationTypeEnum windowAnimationType, IViewConfiguration configuration)
        {
            Dispatcher.Invoke(() =>
            {
                _currentConfiguration = configuration;
                var view = (FrameworkElement)_mefHelper.GetExport(_navigationMapper.Map(navigation));
                view.DataContext = configuration;
                _viewModel.CurrentView = view;
                SetButtonConfiguration(configuration.ButtonConfiguration);
            });
        }

        public void NavigateActivityFinshed()
        {
            Dispatcher.Invoke(() => _buttons.IsEnabled = false);
        }

        void INavigationManager.Close()
        {
            Dispatcher.Invoke(() =>
            {
                _viewModel.ExitEnabled = true;
                Close();
            });
        }

        /// <summary>
        /// Next goes on, Finish and Apply confirm the page; Cancel asks the workflow to handle
        /// the cancel, or, when it does not wait for one, cancels the run.
        /// </summary>
        public void SetButtonConfiguration(ButtonConfiguration buttonConfiguration)
        {
            Dispatcher.Invoke(() =>
            {
                _buttons.Children.Clear();
                _buttons.IsEnabled = true;
                AddButton("Next", buttonConfiguration.Next, () => Navigate(ButtonEnum.Next));
                AddButton(string.IsNullOrEmpty(buttonConfiguration.ApplyText) ? "Apply" : buttonConfiguration.ApplyText, buttonConfiguration.Apply, () => Navigate(ButtonEnum.Ok));
                AddButton("Finish", buttonConfiguration.Finish, () => Navigate(ButtonEnum.Ok));
                AddButton("Cancel", buttonConfiguration.Cancel, () =>
                {
                    if (!_workflowManager.ResumeBookmark(BookmarkConstants.CancelHandledBookmark, null) && _flowTools.BootstrapperApp.Cancel())
                    {
                        _viewModel.ExitEnabled = true;
                        Close();
                    }
                });
            });
        }

        private void Navigate(ButtonEnum action)
        {
            _workflowManager.ResumeBookmark(BookmarkConstants.NavigateBookmark, new InputMessage { Config = _currentConfiguration, Action = action });
        }

        private void AddButton(string text, VisibilityEnum visibility, Action click)
        {
            if (visibility == VisibilityEnum.Collapsed || visibility == VisibilityEnum.Hidden)
            {
                return;
            }

            var button = new Button { Content = text, MinWidth = 80, Margin = new Thickness(4, 0, 0, 0), IsEnabled = visibility != VisibilityEnum.Disabled };
            button.Click += (sender, e) => click();
            _buttons.Children.Add(button);
        }

        public void SetMouseToWait()
        {
            Dispatcher.Invoke(() => Mouse.OverrideCursor = Cursors.Wait);
        }

        public void SetMouseToNormal()
        {
            Dispatcher.Invoke(() => Mouse.OverrideCursor = null);
        }
    }
}
