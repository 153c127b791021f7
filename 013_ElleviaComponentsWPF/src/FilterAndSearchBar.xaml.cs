/*
 * Filters one or more collections by a search text and an optional group picked in a combo box.
 * Text changes filter at once or, when TextBoxDelayDuration is positive, only once typing has
 * paused for that many milliseconds; group changes and ApplyFilter filter at once. Each run
 * replaces the Filter predicate on the default collection view of every FilterTarget's Binding and
 * of SingleFilterTarget. The predicate reads each item's name and group through dotted property
 * paths resolved with TypeDescriptor, and keeps items whose group equals the chosen one and whose
 * name contains the text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Timers;

namespace Ellevia.Components.WPF
{
    public partial class FilterAndSearchBar : UserControl
    {
        #region Dependency Properties
        // Using a DependencyProperty as the backing store for NameProperty.
        public static readonly DependencyProperty NamePropertyProperty =
            DependencyProperty.Register("NameProperty", typeof(string), typeof(FilterAndSearchBar), new PropertyMetadata("Name"));

        // Using a DependencyProperty as the backing store for GroupProperty.
        public static readonly DependencyProperty GroupPropertyProperty =
            DependencyProperty.Register("GroupProperty", typeof(string), typeof(FilterAndSearchBar), new PropertyMetadata("Group"));

        // Using a DependencyProperty as the backing store for Targets.
        public static readonly DependencyProperty TargetsProperty =
            DependencyProperty.Register("Targets", typeof(FilterTargetCollection), typeof(FilterAndSearchBar));

        // Using a DependencyProperty as the backing store for Groups.
        public static readonly DependencyProperty GroupsProperty =
            DependencyProperty.Register("Groups", typeof(IEnumerable), typeof(FilterAndSearchBar));

        // Using a DependencyProperty as the backing store for Title.
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(FilterAndSearchBar), new PropertyMetadata(string.Empty));

        // Using a DependencyProperty as the backing store for SingleFilterTarget.
        public static readonly DependencyProperty SingleFilterTargetProperty =
            DependencyProperty.Register("SingleFilterTarget", typeof(object), typeof(FilterAndSearchBar));

        // Using a DependencyProperty as the backing store for FilterTextVisibility.
        public static readonly DependencyProperty FilterTextVisibilityProperty =
            DependencyProperty.Register("FilterTextVisibility", typeof(Visibility), typeof(FilterAndSearchBar), new PropertyMetadata(Visibility.Visible));

        // Using a DependencyProperty as the backing store for TextBoxDelayDuration.
        public static readonly DependencyProperty TextBoxDelayDurationProperty =
            DependencyProperty.Register("TextBoxDelayDuration", typeof(int), typeof(FilterAndSearchBar), new PropertyMetadata(0));

        // Using a DependencyProperty as the backing store for EvaluateOnlyLiteralAndNumbers.
        public static readonly DependencyProperty EvaluateOnlyLiteralAndNumbersProperty =
            DependencyProperty.Register("EvaluateOnlyLiteralAndNumbers", typeof(bool), typeof(FilterAndSearchBar), new PropertyMetadata(false));
        #endregion Dependency Properties

        private Timer _TextBoxDelayTimer;      // Is null while no delayed filtering is pending
        /// <summary>
        /// Matches every character that is not an ASCII letter, digit or underscore, so removing
        /// the matches turns "AB-12" into "AB12" and "Müller" into "Mller".
        /// </summary>
        private static readonly string EvaluateOnlyLiteralAndNumbersRegEx = @"[^A-Za-z0-9_]";

        #region Public Properties
        /// <summary>
        /// Property path read from each item for text matching; it may be dotted, such as
        /// "Owner.Name", and null makes each item itself the name.
        /// </summary>
        [System.ComponentModel.Category("FilterAndSearchBar")]
        public String NameProperty
        {
            get { return (string)GetValue(NamePropertyProperty); }
            set { SetValue(NamePropertyProperty, value); }
        }

        /// <summary>
        /// Path to each item's group value, compared with Equals against the selected combo box
        /// value and read only when a group is chosen.
        /// </summary>
        [System.ComponentModel.Category("FilterAndSearchBar")]
        public String GroupProperty
        {
            get { return (string)GetValue(GroupPropertyProperty); }
            set { SetValue(GroupPropertyProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public FilterTargetCollection Targets
        {
            get { return (FilterTargetCollection)GetValue(TargetsProperty); }
            set { SetValue(TargetsProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public IEnumerable Groups
        {
            get { return (IEnumerable)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public object SingleFilterTarget
        {
            get { return (object)GetValue(SingleFilterTargetProperty); }
            set { SetValue(SingleFilterTargetProperty, value); }
        }

        [System.ComponentModel.Category("FilterAndSearchBar")]
        public Visibility FilterTextVisibility
        {
            get { return (Visibility)GetValue(FilterTextVisibilityProperty); }
            set { SetValue(FilterTextVisibilityProperty, value); }
        }

        /// <summary>
        /// Delay in milliseconds for text changes; zero or less filters on every keystroke.
        /// </summary>
        [System.ComponentModel.Category("FilterAndSearchBar")]
        public int TextBoxDelayDuration
        {
            get { return (int)GetValue(TextBoxDelayDurationProperty); }
            set { SetValue(TextBoxDelayDurationProperty, value); }
        }

        /// <summary>
        /// When true, both the search text and each item name lose every character outside letters,
        /// digits and underscore before comparing.
        /// </summary>
        [System.ComponentModel.Category("FilterAndSearchBar")]
        public bool EvaluateOnlyLiteralAndNumbers
        {
            get { return (bool)GetValue(EvaluateOnlyLiteralAndNumbersProperty); }
            set { SetValue(EvaluateOnlyLiteralAndNumbersProperty, value); }
        }
        #endregion Public Properties

        public FilterAndSearchBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the inherited Focus and sends keyboard focus to the search box rather than to the
        /// control itself.
        /// </summary>
        public void Focus()
        {
            SearchBox.Focus();
        }

        public void ClearSearchText(object sender, MouseEventArgs e)
        {
            // Setting Text raises TextChanged, so SearchBoxChanged runs and the empty text drops
            // the text filter, after the delay when one is set.
            SearchBox.Text = string.Empty;
        }

        protected void SearchBoxChanged(object sender, TextChangedEventArgs e)
        {
            if (TextBoxDelayDuration > 0)            // if Timer in use, then delay filtering
            {
                if (_TextBoxDelayTimer == null)        // Timer not running yet, start the delay
                {
                    _TextBoxDelayTimer = new Timer(TextBoxDelayDuration);
                    _TextBoxDelayTimer.Start();
                    // System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler
                    // does its work through Dispatcher.Invoke on the UI thread before touching the
                    // controls.
                    _TextBoxDelayTimer.Elapsed += (S, A) =>
                      Dispatcher.Invoke(new Action(() =>
                      {
                        // The timer repeats by default, so a later tick may already be queued
                        // after an earlier one stopped and cleared it; this check makes such a
                        // tick do nothing.
                        if (_TextBoxDelayTimer != null)
                          {
                              AdjustFilter(SearchBox?.Text, GetSelectedIndex()>0 ? GroupComboBox.SelectedValue : null);
                              _TextBoxDelayTimer.Stop();
                              _TextBoxDelayTimer = null;
                          }

                      }));
                }
                else
                {
                    _TextBoxDelayTimer.Stop();      // Restart Timer, user is still typing
                    _TextBoxDelayTimer.Start();
                }
            }
            else  // else filter immediatly
            {
                AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
            }
        }

        /// <summary>
        /// Position of the selected value among the items; callers treat index 0 as the entry that
        /// means no group filter, and a value not found in Items gives -1 with the same result.
        /// </summary>
        private int GetSelectedIndex()
        {
            return GroupComboBox.Items.IndexOf(GroupComboBox.SelectedValue);
        }

        protected void GroupComboBoxSelectedChanged(object sender, SelectionChangedEventArgs e)
        {
            // Nothing selected? Select the first item in this case
            if (GroupComboBox.SelectedValue == null)
            {
                GroupComboBox.SelectedIndex = 0;
            }

            AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
        }

        /// <summary>
        /// Lets callers reapply the current text and group without a UI event.
        /// </summary>
        public void ApplyFilter()
        {
            AdjustFilter(SearchBox?.Text, GetSelectedIndex() > 0 ? GroupComboBox.SelectedValue : null);
        }

        protected void AdjustFilter(string SearchText, object Group)
        {
            // Each target gets its own predicate over the same text and group; a target whose
            // Binding is null makes the overload below throw.
            if (Targets != null)
            {
                foreach (FilterTarget FilterTarget in Targets)
                {
                    AdjustFilter(FilterTarget.Binding, SearchText, Group);
                }
            }

            if (SingleFilterTarget != null)
            {
                AdjustFilter(SingleFilterTarget, SearchText, Group);
            }
        }

        protected void AdjustFilter(object Source, string SearchText, object Group)
        { 
            if (Source == null)
            {
                throw new ArgumentNullException("Source (FilterTarget)");
            }

            // The default view is shared by every control bound directly to the same source, so
            // this filter applies to all of them.
            var collection = CollectionViewSource.GetDefaultView(Source);

            if (EvaluateOnlyLiteralAndNumbers)
            {
                // Cleaned once here; the predicate cleans each name the same way so both sides
                // compare on the same characters.
                SearchText = Regex.Replace(SearchText, EvaluateOnlyLiteralAndNumbersRegEx, "");
            }

            // The predicate captures SearchText and Group, so it must be replaced on every change;
            // assigning Filter makes the view evaluate all items again.
            collection.Filter = (x =>
            {
                // Extract Name-Value from Object (if NameProperty is null, the item itself is the name)
                string Name = NameProperty != null ? (string)GetPropertyByName(x, NameProperty) : (string)x;
                // Group is read only when filtering by group; an item lacking the named property
                // makes GetPropertyByName throw during the refresh, and with NameProperty null
                // each item must be a string or the cast throws.
                object obGroup = Group != null ? GetPropertyByName(x, GroupProperty) : null;

                if (EvaluateOnlyLiteralAndNumbers && Name != null)
                {
                    Name = Regex.Replace(Name, EvaluateOnlyLiteralAndNumbersRegEx, "");
                }

                // An item passes when no group is chosen or its group equals Group, and the text
                // is empty or the name contains it ignoring case; search "ann" keeps "Joanna" but
                // drops an item whose name is null.
                return ( (Group == null || (obGroup != null && obGroup.Equals(Group)))
                    && (string.IsNullOrEmpty(SearchText) || (Name != null && Name.IndexOf(SearchText, StringComparison.CurrentCultureIgnoreCase) >= 0)));
            });
        }

        // Get Value of Property by "Name". Evaluate nested Properties (separated by Dot)
        protected object GetPropertyByName(object Obj, string PropertyName)
        {
            string PropertyNameRest = null;

            // Only the first dot splits: "Address.City.Name" reads Address here and hands
            // "City.Name" to the recursive call.
            if (PropertyName.Contains("."))      // contains nested Property ?
            {
                string[] Result = PropertyName.Split(new char[] { '.' }, 2);
                PropertyName = Result[0];
                PropertyNameRest = Result[1];        // Nested Property
            }

            Type type = Obj.GetType();
            // TypeDescriptor finds the runtime type's public properties plus any custom
            // descriptors; an unknown name throws InvalidOperationException instead of returning
            // null.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(Obj.GetType());
            var prop = props[PropertyName];
            if (prop == null)
                throw new InvalidOperationException();

            var objResult = prop.GetValue(Obj);
            // A null intermediate value in a nested path yields null for the whole path.
            return (string.IsNullOrEmpty(PropertyNameRest) || objResult == null ? objResult : GetPropertyByName(objResult, PropertyNameRest));
        }

        private void GroupComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }

    /// <summary>
    /// Holds the FilterTarget entries listed for the Targets property; AdjustFilter visits them in
    /// order.
    /// </summary>
    public class FilterTargetCollection : System.Collections.ObjectModel.Collection<FilterTarget>
    {
        public FilterTargetCollection()
        {
        }
    }

    /// <summary>
    /// One filter source; as a DependencyObject, its Binding value can itself be data-bound.
    /// </summary>
    public class FilterTarget : DependencyObject
    {
        public static readonly DependencyProperty BindingProperty =
            DependencyProperty.Register(nameof(Binding), typeof(object), typeof(FilterTarget));

        /// <summary>
        /// Collection whose default view is filtered; it must be non-null whenever a filter runs.
        /// </summary>
        public object Binding
        {
            get { return GetValue(BindingProperty); }
            set { SetValue(BindingProperty, value); }
        }
    }
}
