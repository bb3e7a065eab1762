using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Demo
{
    public class ButtonBehavior : Behavior<Button>
    {
        /// <summary>
        /// Registered as a dependency property so the grid can be bound in XAML; it defaults to
        /// null.
        /// </summary>
        public static readonly DependencyProperty ParentDGProperty = DependencyProperty.Register("ParentDG", typeof(XamDataGrid), typeof(ButtonBehavior), new FrameworkPropertyMetadata(null));

        Button AssociatedButton
        {
            get { return AssociatedObject; }
        }

        public XamDataGrid ParentDG
        {
            get { return (XamDataGrid)GetValue(ParentDGProperty); }
            set { SetValue(ParentDGProperty, value); }
        }

        /// <summary>
        /// Helper method to initialize event handlers for the control
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedButton.PreviewMouseLeftButtonUp += AssociatedButtonMouseLeftButtonUp;
            // ParentDG is read only here, so it must be set before attaching; a grid assigned
            // later gets no handler.
            ParentDG.RecordFilterChanged += ParentDGRecordFilterChanged;
        }

        void AssociatedButtonMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ParentDG.ClearCustomizations(CustomizationType.RecordFilters);
            AssociatedButton.IsEnabled = false;
        }

        void ParentDGRecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            AssociatedButton.IsEnabled = true;
        }
    }
}
