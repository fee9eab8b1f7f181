using System.Windows;
using System.Windows.Controls;
using Garvovex.Burn.App.Common;

namespace Garvovex.Burn.UI.Common
{
    /// <summary>
    /// A modal message with an OK button, written in code.
    /// </summary>
    public class MessageWindow : Window, IMessageWindow
    {
        public MessageWindow()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.NoResize;
        }

        public void ShowMessage(string message)
        {
            var ok = new Button { Content = "OK", IsDefault = true, Width = 80, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 12, 0, 0) };
            ok.Click += (sender, e) => Close();
            var panel = new StackPanel { Margin = new Thickness(16), MaxWidth = 480 };
            panel.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap });
            panel.Children.Add(ok);
            Content = panel;
            ShowDialog();
        }
    }
}
