/*
 * List item that displays one ActionInfo held in its DataContext. GetCopy gives a new item over a
 * clone of that action. Edit opens a modal OK/Cancel dialog that hosts EditActionSettingsControl
 * on the same ActionInfo and reports whether it closed with a true result.
 */
using System.Windows;
using Ellevia.Components.WPF;
using Ellevia.Resources;
using System.Windows.Controls;
using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for aCTIONSITEM.xaml
  /// </summary>
  public partial class ActionsItem : AppendListBoxItemBase
  {
    public ActionsItem()
    {
      InitializeComponent();
    }

    public override string ItemSourceString
    {
      get
      {
        return  typeof(ActionInfo).Name;
      }
    }


    public override object GetCopy()
    {
      ActionsItem aitem = new ActionsItem();
      ActionInfo    ai = DataContext as ActionInfo;
      ActionInfo    an = new ActionInfo();
      // The copy gets its own cloned ActionInfo, so editing the copy leaves this item's action
      // untouched. DataContext must be an ActionInfo, or this line throws.
      an = ai.Clone() as ActionInfo;
      aitem.DataContext = an;
      aitem.MetaInformation = this.MetaInformation;
      return aitem;
    }

    public override bool Edit()
    {
      DialogWindowBase dialog = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel);
      EditActionSettingsControl editAC = new EditActionSettingsControl();
      // MetaInformation is set before AcInfo because the AcInfo setter builds the parameter items
      // at once and hands each one the control's MetaInformation.
      editAC.MetaInformation = MetaInformation;
      editAC.AcInfo = DataContext as ActionInfo;
      dialog.DialogContent = editAC;
      dialog.DataContext = this;
      // ShowDialog runs through the application dispatcher so the modal dialog is shown on the UI
      // thread. The outcome is then read back from DialogResult.
      Application.Current.Dispatcher.Invoke<bool?>(() => dialog.ShowDialog());
      return dialog.DialogResult == true;
    }

    public string ActionName
    {
      get
      {
        ActionInfo ai = DataContext as ActionInfo;
        return ai.PlainName;
      }
    }

    public static ActionsItem Create( object obj )
    { 
 
 
       return new ActionsItem();
    }

    public override object          MetaInformation
    {
      get;
      set;
    }

  }
}
