/*
 * Lets the user pick an action from its own ActionCollection and turn it into an action string,
 * which is passed as the parameter of the bound ProcessBuiltActionCommand. Setting MetaInformation
 * re-runs ActionList.Initialize with the new value, so parameter values and selection are stored
 * under the old context and restored for the new one. ShowCenterPLCParameters,
 * ShowGenericAuditParameters and Priority each refresh the "CenterPLCParameters" and/or
 * "GenericAuditParameters" CollectionViewSource resources. Refreshing re-runs the two filter
 * handlers at the end of the class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF.Extensions;

namespace ElleviaActionsDlgsWPF
{
    /// <summary>
    /// Interaktionslogik für ActionBuilder.xaml
    /// </summary>
    public partial class ActionBuilder : UserControl
    {
        /// <summary>
        /// Receives the finished action string as its Execute parameter; while it is null, pressing
        /// the build button does nothing.
        /// </summary>
        public static readonly DependencyProperty ProcessBuiltActionCommandProperty =
            DependencyProperty.Register("ProcessBuiltActionCommand", typeof(ICommand), typeof(ActionBuilder));

        /// <summary>
        /// The default ActionCollection in the metadata is replaced per instance in the constructor,
        /// so every ActionBuilder that never sets ActionList works on its own collection.
        /// </summary>
        public static readonly DependencyProperty ActionListProperty =
            DependencyProperty.Register("ActionList", typeof(ActionCollection), typeof(ActionBuilder)
                , new PropertyMetadata(new ActionCollection()));

        /// <summary>
        /// Each change of value calls Initialize on the current ActionList with the new value. The
        /// default is null and produces no change callback, so the constructor makes the first
        /// Initialize(null) call itself.
        /// </summary>
        public static readonly DependencyProperty MetaInformationProperty =
            DependencyProperty.Register("MetaInformation", typeof(object), typeof(ActionBuilder)
                , new PropertyMetadata(null, MetaInformationChanged));

        /// <summary>
        /// A change only refreshes the CenterPLCParameters view, so FilterCenterPLCParameters is
        /// asked again about every item.
        /// </summary>
        public static readonly DependencyProperty ShowCenterPLCParametersProperty =
            DependencyProperty.Register("ShowCenterPLCParameters", typeof(bool), typeof(ActionBuilder)
            , new PropertyMetadata(false, ShowCenterPLCParametersChanged));

        public static readonly DependencyProperty ShowGenericAuditParametersProperty =
            DependencyProperty.Register("ShowGenericAuditParameters", typeof(bool), typeof(ActionBuilder)
            , new PropertyMetadata(false, ShowGenericAuditParametersChanged));

        public static readonly DependencyProperty FilterActionsOnPriorityProperty =
            DependencyProperty.Register("FilterActionsOnPriority", typeof(bool), typeof(ActionBuilder)
            , new PropertyMetadata(true, FilterActionsOnPriorityChanged));

        /// <summary>
        /// Default is Priority5; parameters above the current priority are hidden by the filters
        /// below.
        /// </summary>
        public static readonly DependencyProperty PriorityProperty =
            DependencyProperty.Register("Priority", typeof(ALVEZO.Ellevia.PLC.ActionPriority), typeof(ActionBuilder)
            , new PropertyMetadata(ALVEZO.Ellevia.PLC.ActionPriority.Priority5, PriorityChanged));

        public static readonly DependencyProperty BuildButtonContentProperty =
            DependencyProperty.Register("BuildButtonContent", typeof(object), typeof(ActionBuilder));

        public static readonly DependencyProperty BuildButtonToolTipProperty =
            DependencyProperty.Register("BuildButtonToolTip", typeof(string), typeof(ActionBuilder)
            , new PropertyMetadata(string.Empty));

        public ICommand ProcessBuiltActionCommand
        {
            get { return (ICommand)GetValue(ProcessBuiltActionCommandProperty); }
            set { SetValue(ProcessBuiltActionCommandProperty, value); }
        }

        public ActionCollection ActionList
        {
            get { return (ActionCollection)GetValue(ActionListProperty); }
            set { SetValue(ActionListProperty, value); }
        }

        public object MetaInformation
        {
            get { return GetValue(MetaInformationProperty); }
            set { SetValue(MetaInformationProperty, value); }
        }

        public bool ShowCenterPLCParameters
        {
            get { return (bool)GetValue(ShowCenterPLCParametersProperty); }
            set { SetValue(ShowCenterPLCParametersProperty, value); }
        }

        public bool ShowGenericAuditParameters
        {
            get { return (bool)GetValue(ShowGenericAuditParametersProperty); }
            set { SetValue(ShowGenericAuditParametersProperty, value); }
        }

        public bool FilterActionsOnPriority
        {
            get { return (bool)GetValue(FilterActionsOnPriorityProperty); }
            set { SetValue(FilterActionsOnPriorityProperty, value); }
        }

        public ALVEZO.Ellevia.PLC.ActionPriority Priority
        {
            get { return (ALVEZO.Ellevia.PLC.ActionPriority)GetValue(PriorityProperty); }
            set { SetValue(PriorityProperty, value); }
        }

        public object BuildButtonContent
        {
            get { return GetValue(BuildButtonContentProperty); }
            set { SetValue(BuildButtonContentProperty, value); }
        }

        public string BuildButtonToolTip
        {
            get { return (string)GetValue(BuildButtonToolTipProperty); }
            set { SetValue(BuildButtonToolTipProperty, value); }
        }

        /// <summary>
        /// Sets the value before InitializeComponent, so bindings created while the markup loads
        /// see this instance's own collection and not the one shared in the metadata default.
        /// </summary>
        public ActionBuilder()
        {
            SetCurrentValue(ActionListProperty, new ActionCollection());
            InitializeComponent();
            // Fills the lists with no context yet; later MetaInformation changes reinitialise the
            // same collection.
            ActionList.Initialize(null);
        }

        private static void MetaInformationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var actions = ((ActionCollection)d.GetValue(ActionListProperty));
            actions.Initialize(e.NewValue);
        }

        /// <summary>
        /// FindResource throws when no resource with this key is in scope, so the key has to match
        /// the markup.
        /// </summary>
        private static void ShowCenterPLCParametersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (CollectionViewSource)((ActionBuilder)d).FindResource("CenterPLCParameters");
            view.View.Refresh();
        }

        private static void ShowGenericAuditParametersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (CollectionViewSource)((ActionBuilder)d).FindResource("GenericAuditParameters");
            view.View.Refresh();
        }

        private static void FilterActionsOnPriorityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Priority is part of both filter tests, so both views are refreshed.
        /// </summary>
        private static void PriorityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (CollectionViewSource)((ActionBuilder)d).FindResource("CenterPLCParameters");
            view.View.Refresh();
            view = (CollectionViewSource)((ActionBuilder)d).FindResource("GenericAuditParameters");
            view.View.Refresh();
        }

        /// <summary>
        /// Builds only when an action is selected and a command is set. Execute is called directly
        /// with the built string.
        /// </summary>
        private void BuildActionString()
        {
            if (ActionList.SelectedAction != null
                && ProcessBuiltActionCommand != null)
            {
                var target = string.Empty;
                // Starts from an empty string passed by ref; every build is a plain action.
                ActionList.SelectedAction.AsActionString(ref target, ALVEZO.Ellevia.PLC.MessageClass.ElleviaAction);
                ProcessBuiltActionCommand.Execute(target);
            }
        }

        private void BuildActionString_Click(object sender, RoutedEventArgs e)
        {
            BuildActionString();
        }

        /// <summary>
        /// Accepts an item only while the flag is on and the item's priority is not above Priority.
        /// For example, with Priority at Priority5 a Priority5 parameter is shown, because only
        /// strictly higher values are rejected. With the flag off, nothing is shown at any
        /// priority. Items are cast with "as", so the view's source is expected to hold
        /// ParameterInfo objects.
        /// </summary>
        private void FilterCenterPLCParameters(object sender, FilterEventArgs e)
        {
            e.Accepted = ShowCenterPLCParameters
                         && !((e.Item as ParameterInfo).Priority > Priority);
        }

        /// <summary>
        /// Same rule as the centre PLC filter, but gated by ShowGenericAuditParameters.
        /// </summary>
        private void FilterGenericAuditParameters(object sender, FilterEventArgs e)
        {
            e.Accepted = ShowGenericAuditParameters
                         && !((e.Item as ParameterInfo).Priority > Priority);
        }
    }
}
