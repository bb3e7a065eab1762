/*
 * Shows sample employees in the grid and links the clear-filters button to it.
 */
using System.Windows;
using System.Windows.Threading;

namespace Demo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            dataGrid.DataSource = new MainWindowViewModel().EmployeeList;
            // ParentDG is set before Attach, so OnAttached subscribes to the grid's filter-change
            // event.
            new ButtonBehavior { ParentDG = dataGrid }.Attach(clearFiltersButton);
        }
    }
}
