/*
 * A GridView whose columns can be hidden and shown again from a context menu on the column header.
 * Every column added to Columns is also recorded once in AvailableColumns. The header menu is
 * bound to that list and is never shrunk by removals, so hidden columns stay listed.
 * CollapsableGridViewColumn toggles Hide through its command and raises VisibilityChanged. The
 * grid reacts by removing the column from Columns, or by inserting it back at the position given
 * by AvailableColumns order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using GLibNET.WPF;

namespace Ellevia.Components.WPF
{
    #region ElleviaGridView
    public class GridView : System.Windows.Controls.GridView
    {
        #region Constructor
        /// <summary>
        /// Order matters: AvailableColumns must exist before the Columns subscription, because the
        /// handler adds to it.
        /// </summary>
        public GridView()
            : base()
        {
            AvailableColumns = new System.Collections.ObjectModel.ObservableCollection<GridViewColumn>();
            this.Columns.CollectionChanged += Columns_CollectionChanged;

            ContextMenu cm = new ContextMenu();
            Binding binding = new Binding("AvailableColumns");
            binding.Source = this;
            cm.SetBinding(ContextMenu.ItemsSourceProperty, binding);
            // The item template comes from the XAML string below, so each menu entry binds to a
            // column's Header, HideColumnCommand and Hide.
            cm.ItemTemplate = (DataTemplate)XamlReader.Parse(GridView.HeaderContextMenuXAML);
            ColumnHeaderContextMenu = cm;

            // With reordering off, Columns keeps the relative order of AvailableColumns, which is
            // what the reinsertion search assumes.
            this.SetValue(AllowsColumnReorderProperty, false);
        }
        #endregion

        #region Properties
        public ObservableCollection<GridViewColumn> AvailableColumns
        {
            get { return (ObservableCollection<GridViewColumn>)GetValue(AvailableColumnsProperty); }
            set { SetValue(AvailableColumnsProperty, value); }
        }
        public static readonly DependencyProperty AvailableColumnsProperty =
            DependencyProperty.Register("AvailableColumns", typeof(ObservableCollection<GridViewColumn>), typeof(GridView),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Both style keys are built from GetType(), so a derived class looks for resources keyed
        /// on its own type.
        /// </summary>
        protected override object DefaultStyleKey
        {
            get
            {
                return new ComponentResourceKey(GetType(), "ElleviaGridViewDefaultStyle");
            }
        }

        protected override object ItemContainerDefaultStyleKey
        {
            get
            {
                return new ComponentResourceKey(GetType(), "ElleviaGridViewItemDefaultStyle");
            }
        }
        #endregion

        #region Helper 
        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions are handled; removals from hiding leave AvailableColumns untouched.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (GridViewColumn gvc in e.NewItems)
                {
                    // A column shown again is re-added to Columns and arrives here a second time;
                    // this check keeps it from being listed or subscribed twice.
                    if (!AvailableColumns.Contains(gvc))
                    {
                        if (gvc is CollapsableGridViewColumn)
                        {
                            ((CollapsableGridViewColumn)gvc).VisibilityChanged += (object obj, EventArgs args) =>
                            {
                                // NewValue true means Hide became true, so the column leaves the
                                // visible set.
                                if (((CollapsableGridViewColumn.VisibilityChangedArgs)args).NewValue == true)
                                {
                                    this.Columns.Remove((GridViewColumn)obj);
                                }
                                else
                                {
                                    try
                                    {
                                        // Walks forward from the column's place in
                                        // AvailableColumns to the first later column that is
                                        // currently visible, and inserts before it. With
                                        // AvailableColumns [A,B,C,D] and Columns [A,D], showing B
                                        // checks C (not shown), then D at index 1, giving [A,B,D].
                                        var idx = this.AvailableColumns.IndexOf((GridViewColumn)obj);
                                        var nextidx = -1;
                                        while (nextidx == -1)
                                        {
                                            idx++;
                                            if (idx >= this.AvailableColumns.Count)
                                                break;
                                            nextidx = this.Columns.IndexOf(this.AvailableColumns[idx]);
                                        }
                                        // No later column is visible, so the column is appended at
                                        // the end.
                                        if (nextidx == -1)
                                            nextidx = this.Columns.Count;
                                        this.Columns.Insert(nextidx, (GridViewColumn)obj);
                                    }
                                    catch (Exception) { }
                                }
                            };
                            // A column declared with Hide already true is removed right away, but
                            // it is still recorded below so the menu can show it.
                            if (((CollapsableGridViewColumn)gvc).Hide)
                                this.Columns.Remove(gvc);
                        }

                        AvailableColumns.Add(gvc);
                    }
                }
            }
        }

        /// <summary>
        /// Parsed at runtime, so the ElleviaWpfControls assembly, the ElleviaHookPath resource and the
        /// converter must be resolvable then or parsing throws. The checkmark shows while Hide is
        /// false.
        /// </summary>
        static string HeaderContextMenuXAML =
@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" xmlns:helper=""clr-namespace:Ellevia.Components.WPF.Utils;assembly=ElleviaWpfControls"" xmlns:Converters=""clr-namespace:Ellevia.Components.WPF.Converters;assembly=ElleviaWpfControls""> 
        <DataTemplate.Resources>
          <ResourceDictionary>
            <ResourceDictionary.MergedDictionaries>
              <helper:SharedResourceDictionary Source=""/ElleviaWpfControls;component/Styles/ElleviaWpfGuiStyle.xaml""/>
            </ResourceDictionary.MergedDictionaries>
            <Converters:InverseBoolToVisibilityConverter x:Key=""InverseBoolToVisibilityConverter""/>
          </ResourceDictionary>
        </DataTemplate.Resources>      
        <MenuItem Header=""{Binding Header}"" Command=""{Binding HideColumnCommand}"">
          <MenuItem.Icon>
            <Viewbox Stretch=""Uniform"">
              <Path Data=""{Binding Source={StaticResource ElleviaHookPath}, Path=Data}"" RenderTransformOrigin=""{Binding Source={StaticResource ElleviaHookPath}, Path=RenderTransformOrigin}"" RenderTransform=""{Binding Source={StaticResource ElleviaHookPath}, Path=RenderTransform}"" Stroke=""Green"" StrokeThickness=""3"" Visibility=""{Binding Hide, Converter={StaticResource InverseBoolToVisibilityConverter}}""/>
            </Viewbox>
          </MenuItem.Icon>
        </MenuItem>
      </DataTemplate>";
        #endregion
    }

    #endregion
    #region ElleviaCollapsableGridViewColumn
    /// <summary>
    /// A GridViewColumn with a Hide flag, a command that toggles it and an event that reports each
    /// change to the owning grid.
    /// </summary>
    public class CollapsableGridViewColumn : GridViewColumn
    {
        #region Constructor
        public CollapsableGridViewColumn()
            : base()
        {
            // The command wraps HideColumn; the header menu template binds each entry's Command to
            // it.
            HideColumnCommand = new RelayCommand(new Action<object>(HideColumn));
        }
        #endregion
        /// <summary>
        /// The change callback raises VisibilityChanged with the new Hide value, so only an actual
        /// change notifies the grid.
        /// </summary>
        public static readonly DependencyProperty HideProperty = DependencyProperty.Register("Hide", typeof(bool), typeof(CollapsableGridViewColumn), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, (DependencyObject obj, DependencyPropertyChangedEventArgs args) =>
        {
            var me = obj as CollapsableGridViewColumn;
            if (me.VisibilityChanged != null)
                me.VisibilityChanged(me, new VisibilityChangedArgs() { NewValue = (bool)args.NewValue });
        }));

        public bool Hide
        {
            get { return (bool)GetValue(HideProperty); }
            set { SetValue(HideProperty, value); }
        }

        public class VisibilityChangedArgs : EventArgs
        {
            public Boolean NewValue { get; set; }
        }
        /// <summary>
        /// The sender is the column itself; the args are always VisibilityChangedArgs, which the
        /// grid casts to.
        /// </summary>
        public event EventHandler VisibilityChanged;

        public RelayCommand HideColumnCommand { get; set; }

        /// <summary>
        /// The command argument is ignored; each invocation just flips Hide.
        /// </summary>
        private void HideColumn(object Arg = null)
        {
            Hide = !Hide;
        }
    }

    #endregion
}
