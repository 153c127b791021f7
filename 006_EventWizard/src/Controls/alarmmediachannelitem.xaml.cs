/*
 * List item for an AlarmMediaChannel. Edit shows the editor stored under the AlarmMediaChannelEdit
 * resource key in a modal OK/Cancel dialog. GetCopy builds a new item over a clone of the data.
 */
using System;
using System.Windows;
using Ellevia.Components.WPF;
using Ellevia.Resources;
using System.Windows.Controls;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for AlarmmediachannelItem.xaml
  /// </summary>
  public partial class AlarmMediaChannelItem : AppendListBoxItemBase
  {
    public AlarmMediaChannelItem()
    {
      InitializeComponent();
    }

    public override bool Edit()
    {
      DialogWindowBase  dialog = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel);
      // FindResource throws if no resource with this key is found from this element upward.
      object      editcontrol = FindResource("AlarmMediaChannelEdit");
      dialog.DialogContent = editcontrol;
      dialog.DataContext = DataContext;
      dialog.Tag = MetaInformation;
      bool? result = dialog.ShowDialog();
      // A dialog closed with no result (null) counts as cancelled.
      return result.HasValue && result.Value;
   }

    public override object GetCopy()
    {
      // DataContext must implement ICloneable; otherwise the cast gives null and Clone throws.
      return   new AlarmMediaChannelItem()
      {
        MetaInformation = this.MetaInformation,
        DataContext = (DataContext as ICloneable).Clone()
      };
    }


   public override object              MetaInformation
    {
      get;
      set;
    }

   public override string ItemSourceString
   {
     get 
     {
       return typeof(Models.AlarmMediaChannel).Name;
     }
   }

  }
}
