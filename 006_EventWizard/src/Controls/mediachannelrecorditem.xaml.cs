/*
 * List item for a Models.RecordChannel. GetCopy builds a new item over a clone of the record
 * channel. Edit opens a modal OK/Cancel dialog with EditRecordChannelControl bound to the same
 * RecordChannel. The static Create and GetSourceObjectType return a fresh item and the data type
 * it shows.
 */
using System;
using System.Windows;
using Ellevia.Components.WPF;
using Ellevia.Resources;
using System.Windows.Controls;
using Ellevia.GSharedUtilitiesNET;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for MediaChannelRecordItem.xaml
  /// </summary>
  public partial class MediaChannelRecordItem : AppendListBoxItemBase
  {
    public MediaChannelRecordItem()
    {
      InitializeComponent();
    }

    public static readonly  DependencyProperty  IsEditableProperty = 
    DependencyProperty.Register("IsEditable", typeof(bool),
     typeof(MediaChannelRecordItem), new PropertyMetadata(true));

    public override string ItemSourceString
    {
      get
      {
        return typeof(Models.RecordChannel).Name;
      }
    }


    public bool IsEditable
    {
      get { return (bool)GetValue(IsEditableProperty); }
      set { SetValue(IsEditableProperty, value); }
    }

    public override object GetCopy()
    {
      MediaChannelRecordItem mci = new MediaChannelRecordItem();
      // DataContext must be a RecordChannel; otherwise the as-cast gives null and Clone throws.
      Models.RecordChannel  mcisrc = (DataContext as Models.RecordChannel).Clone() as Models.RecordChannel;
      mci.DataContext = mcisrc;
      mci.MetaInformation = MetaInformation;
      return mci;
    }

    public override bool Edit()
    {
      DialogWindowBase dialog = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel);
      EditRecordChannelControl editwr = new EditRecordChannelControl();
      dialog.DialogContent = editwr;
      dialog.DataContext = DataContext;
      // The dialog is shown through the application dispatcher so the modal dialog runs on the UI
      // thread. Edit returns true only when DialogResult ends up true.
      Application.Current.Dispatcher.Invoke<bool?>(() => dialog.ShowDialog());
      return dialog.DialogResult == true;
    }

    public static object Create( object obj )
    { 
 
 
       return new MediaChannelRecordItem();
    }

    public static Type GetSourceObjectType( )
    { 
 
 
       return   typeof(Models.RecordChannel);
    }

    #region MetaInformation

    public override object MetaInformation
    {
      get;
      set;
    }

    #endregion MetaInformation




  }
}
