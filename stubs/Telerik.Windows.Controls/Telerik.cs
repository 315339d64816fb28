// Stand-in for Telerik UI for WPF, which no package registry here serves: only the members that
// this repository calls, built on WPF's own controls.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using Telerik.Windows;
using Telerik.Windows.Data;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Data
{
    public interface ISuspendNotifications
    {
        void SuspendNotifications();
        void ResumeNotifications();
    }

    public enum FilterOperator
    {
        IsEqualTo
    }
}

namespace Telerik.Windows.Controls
{
    public class RadWindow : Window
    {
    }

    public class RadTreeViewItem : TreeViewItem
    {
    }

    public class RadTreeView : TreeView
    {
        /// <summary>Raised when the selection changes.</summary>
        public event EventHandler<RadRoutedEventArgs> Selected;

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            this.Selected?.Invoke(this, new RadRoutedEventArgs());
        }
    }

    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            // Read-only, so the grid has no new-item row: SelectedItem is a row or null, and no
            // edit is open when the filter changes.
            this.IsReadOnly = true;
            this.Columns = new RadGridViewColumns(this);
        }

        public new RadGridViewColumns Columns { get; }
    }

    public class RadGridViewColumns
    {
        private readonly RadGridView _grid;

        internal RadGridViewColumns(RadGridView grid)
        {
            _grid = grid;
        }

        /// <summary>The auto-generated column of the property with that name, or null.</summary>
        public RadGridViewColumn this[string name] =>
            ((DataGrid)_grid).Columns.Any(c => c.SortMemberPath == name) ? new RadGridViewColumn(_grid, name) : null;
    }

    public class RadGridViewColumn
    {
        internal RadGridViewColumn(RadGridView grid, string name)
        {
            this.ColumnFilterDescriptor = new ColumnFilterDescriptor(grid, name);
        }

        public ColumnFilterDescriptor ColumnFilterDescriptor { get; }
    }

    /// <summary>
    /// The filter of one column. Changes to FieldFilter.Filter1 take effect on
    /// ResumeNotifications, which keeps only the rows whose property equals Filter1.Value.
    /// </summary>
    public class ColumnFilterDescriptor : ISuspendNotifications
    {
        private readonly RadGridView _grid;
        private readonly string _name;

        internal ColumnFilterDescriptor(RadGridView grid, string name)
        {
            _grid = grid;
            _name = name;
            this.FieldFilter = new FieldFilter(grid);
        }

        public FieldFilter FieldFilter { get; }

        public void SuspendNotifications()
        {
        }

        public void ResumeNotifications()
        {
            var value = this.FieldFilter.Filter1.Value;
            _grid.Items.Filter = row => Equals(row.GetType().GetProperty(_name).GetValue(row), value);
        }
    }

    public class FieldFilter
    {
        private readonly RadGridView _grid;

        internal FieldFilter(RadGridView grid)
        {
            _grid = grid;
        }

        public FilterDescriptor Filter1 { get; } = new FilterDescriptor();

        /// <summary>Removes the filter, so every row shows again.</summary>
        public void Clear()
        {
            _grid.Items.Filter = null;
        }
    }

    public class FilterDescriptor
    {
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// Shows a label and a text box for each public property of CurrentItem; the text boxes write
    /// back into the item where the property can be written and the form is not read-only.
    /// </summary>
    public class RadDataForm : ContentControl
    {
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register(
            nameof(CurrentItem), typeof(object), typeof(RadDataForm),
            new PropertyMetadata((d, e) => ((RadDataForm)d).ShowCurrentItem()));

        public object CurrentItem
        {
            get => this.GetValue(CurrentItemProperty);
            set => this.SetValue(CurrentItemProperty, value);
        }

        public bool IsReadOnly { get; set; }

        private void ShowCurrentItem()
        {
            var fields = new UniformGrid { Columns = 2 };
            foreach (var property in this.CurrentItem?.GetType().GetProperties() ?? [])
            {
                var editable = property.CanWrite && !this.IsReadOnly;
                var textBox = new TextBox { IsReadOnly = !editable };
                textBox.SetBinding(TextBox.TextProperty, new Binding(property.Name)
                {
                    Source = this.CurrentItem,
                    Mode = editable ? BindingMode.TwoWay : BindingMode.OneWay
                });
                fields.Children.Add(new Label { Content = property.Name });
                fields.Children.Add(textBox);
            }
            this.Content = fields;
        }
    }
}
