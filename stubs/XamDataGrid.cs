// Stand-in for Infragistics' XamDataGrid, which no registry here serves: WPF's own DataGrid, so
// that its rows really show, with only the members that this program calls.
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : DataGrid
    {
        public event EventHandler<RecordFilterChangedEventArgs> RecordFilterChanged;

        public IEnumerable DataSource
        {
            get { return ItemsSource; }
            set { ItemsSource = value; }
        }

        public FieldSettings FieldSettings { get; set; }

        public void ClearCustomizations(CustomizationType customizations)
        {
            Items.Filter = null;
        }
    }

    public enum CustomizationType
    {
        RecordFilters
    }

    public class FieldSettings
    {
        public bool? AllowRecordFiltering { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class RecordFilterChangedEventArgs : RoutedEventArgs
    {
    }
}
