/*
 * Provides a user control that exposes a channel list, an optional grouping list, an item template
 * and a double-click command as dependency properties for XAML binding. The properties have no
 * change callbacks, so the XAML part decides how they are shown. The code-behind only re-runs a
 * FilterAndSearchBar's filter whenever a binding pushes new data into that bar.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.ComponentModel;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.Components.WPF;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaktionslogik für MediaChannelList.xaml
  /// </summary>
  public partial class MediaChannelList : UserControl
  {
    #region DependencyProperties
    /// <summary>
    /// Each property here defaults to null and has no change callback, so setting one only updates
    /// whatever is bound to it.
    /// </summary>
    public static readonly DependencyProperty MediaChannelsProperty =
       DependencyProperty.Register("MediaChannels", typeof(System.Collections.IEnumerable), typeof(MediaChannelList),
           new PropertyMetadata(null));
    /// <summary>
    /// The field name and the registered name differ. XAML bindings must use the registered name
    /// "MediaChannelGroups", and code uses this field.
    /// </summary>
    public static readonly DependencyProperty MediaChanelGroupsProperty =
       DependencyProperty.Register("MediaChannelGroups", typeof(System.Collections.IEnumerable), typeof(MediaChannelList),
           new PropertyMetadata(null));
    public static readonly DependencyProperty MediaChannelTemplateProperty =
       DependencyProperty.Register("MediaChannelTemplate", typeof(DataTemplate), typeof(MediaChannelList),
           new PropertyMetadata(null));
    /// <summary>
    /// The command is only stored here. Whatever binds to it decides when it runs and what
    /// parameter it gets.
    /// </summary>
    public static readonly DependencyProperty ItemDoubleClickProperty =
         DependencyProperty.Register("ItemDoubleClick", typeof(ICommand), typeof(MediaChannelList),
             new PropertyMetadata(null));
    #endregion
    /// <summary>
    /// MEDIACHANNELS - Die Liste der verfügbaren MediaChannels
    /// </summary>
    [Category("MediaChannelList")]
    public System.Collections.IEnumerable MediaChannels
    {
      get { return (System.Collections.IEnumerable)GetValue(MediaChannelsProperty); }
      set { SetValue(MediaChannelsProperty, value); }
    }

    /// <summary>
    /// MEDIACHANNELGROUPS - Interne Liste um Mediachannels zu gruppieren
    /// </summary>
    [Category("MediaChannelList")]
    public System.Collections.IEnumerable MediaChannelGroups
    {
      get { return (System.Collections.IEnumerable)GetValue(MediaChanelGroupsProperty); }
      set { SetValue(MediaChanelGroupsProperty, value); }
    }

    /// <summary>
    /// MEDIACHANNELTEMPLATE - Das DataTemplate für die Darstellung im ListView
    /// </summary>
    [Category("MediaChannelList")]
    public DataTemplate MediaChannelTemplate
    {
      get { return (DataTemplate)GetValue(MediaChannelTemplateProperty); }
      set { SetValue(MediaChannelTemplateProperty, value); }
    }

    /// <summary>
    /// ITEMDOUBLECLICK - Das Command was auf Doppeklick ausgeführt wird.
    /// </summary>
    [Category("MediaChannelList")]
    public ICommand ItemDoubleClick
    {
      get { return (ICommand)GetValue(ItemDoubleClickProperty); }
      set { SetValue(ItemDoubleClickProperty, value); }
    }

    public MediaChannelList()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Runs when a binding updates its target. The filter is applied again so the visible items
    /// match the newly delivered source. The type check skips updates whose original source is any
    /// other element.
    /// </summary>
    private void FilterAndSearchBar_TargetUpdated(object sender, DataTransferEventArgs e)
    {
      FilterAndSearchBar filterAndSearchBar = e.OriginalSource as FilterAndSearchBar;
      if (filterAndSearchBar != null)
      {
        filterAndSearchBar.ApplyFilter();
      }
    }

  }
}
