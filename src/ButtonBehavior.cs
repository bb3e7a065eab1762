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
        public static readonly DependencyProperty ParentDGProperty = DependencyProperty.Register("ParentDG", typeof(XamDataGrid), typeof(ButtonBehavior), new FrameworkPropertyMetadata(null, ParentDGChanged));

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

            AssociatedButton.PreviewMouseLeftButtonUp += AssociatedButtonPreviewMouseLeftButtonUp;
            // A grid assigned later, or bound after attaching, gets its handler in ParentDGChanged.
            if (ParentDG != null)
            {
                ParentDG.RecordFilterChanged += ParentDGRecordFilterChanged;
            }
        }

        /// <summary>
        /// Helper method to remove the event handlers that OnAttached added
        /// </summary>
        protected override void OnDetaching()
        {
            AssociatedButton.PreviewMouseLeftButtonUp -= AssociatedButtonPreviewMouseLeftButtonUp;
            if (ParentDG != null)
            {
                ParentDG.RecordFilterChanged -= ParentDGRecordFilterChanged;
            }

            base.OnDetaching();
        }

        /// <summary>
        /// Moves the filter handler from the old grid to the new one while the behavior is attached
        /// </summary>
        static void ParentDGChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var behavior = (ButtonBehavior)d;
            if (behavior.AssociatedButton == null)
            {
                return;
            }

            if (e.OldValue != null)
            {
                ((XamDataGrid)e.OldValue).RecordFilterChanged -= behavior.ParentDGRecordFilterChanged;
            }

            if (e.NewValue != null)
            {
                ((XamDataGrid)e.NewValue).RecordFilterChanged += behavior.ParentDGRecordFilterChanged;
            }
        }

        void AssociatedButtonPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ParentDG?.ClearCustomizations(CustomizationType.RecordFilters);
            AssociatedButton.IsEnabled = false;
        }

        void ParentDGRecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            AssociatedButton.IsEnabled = true;
        }
    }
}
