using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Garvovex.Burn.UI.Sense
{
    /// <summary>
    /// A page of the wizard in its plainest form, written in code: a field for each text, number
    /// and yes/no setting of the page's configuration, bound both ways.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ConfigurationView : UserControl
    {
        public ConfigurationView()
        {
            DataContextChanged += (sender, e) => Build();
        }

        private void Build()
        {
            var panel = new StackPanel { Margin = new Thickness(12) };
            var properties = DataContext?.GetType().GetProperties().Where(x => x.CanRead && x.CanWrite && (x.PropertyType == typeof(string) || x.PropertyType == typeof(bool) || x.PropertyType == typeof(int)));
            foreach (var property in properties ?? Enumerable.Empty<System.Reflection.PropertyInfo>())
            {
                var binding = new Binding(property.Name) { Mode = BindingMode.TwoWay };
                if (property.PropertyType == typeof(bool))
                {
                    var checkBox = new CheckBox { Content = property.Name, Margin = new Thickness(0, 4, 0, 4) };
                    checkBox.SetBinding(ToggleButton.IsCheckedProperty, binding);
                    panel.Children.Add(checkBox);
                    continue;
                }

                panel.Children.Add(new Label { Content = property.Name });
                var textBox = new TextBox();
                textBox.SetBinding(TextBox.TextProperty, binding);
                panel.Children.Add(textBox);
            }

            Content = new ScrollViewer { Content = panel };
        }
    }
}
