/*
 * User control for editing one ActionInfo. Assigning AcInfo rebuilds the list of parameter items,
 * and changing CurrentMCParameter reloads the parameter sets offered for the chosen media channel.
 * Which sets are offered depends on the action code: the VMD and GTect parameter-set actions list
 * VMD sets, the AD action lists AD sets, and every other action leaves the list empty.
 * MetaInformation must be set before AcInfo so that the parameter items receive it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ElleviaActionsDlgsWPF;
using ElleviaActionsDlgsWPF.Data;
using System.Collections.ObjectModel;
using Ellevia.GSharedUtilitiesNET;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for EditActionSettingsControl.xaml
  /// </summary>
  public partial class EditActionSettingsControl : UserControl
  {
    /// <summary>
    /// The default is a single ActionInfo instance held in the metadata, so every control of this
    /// type that has not had AcInfo set shares it.
    /// </summary>
    public static readonly DependencyProperty ActionInfoProperty =
        DependencyProperty.Register("AcInfo", typeof(ActionInfo),
         typeof(EditActionSettingsControl), new PropertyMetadata(new ActionInfo()));


    public static readonly DependencyProperty ParameterListProperty =
    DependencyProperty.Register("ParameterList", typeof(System.Collections.IEnumerable),
     typeof(EditActionSettingsControl));

    List<ActionParameterListItem> Parameters;
    private ObservableCollection<ParameterSetInfoStruct> ParameterSetList;
    private MediaChannelInfoStruct CurrentSelectedMediaChannel;

    public EditActionSettingsControl()
    {
      InitializeComponent();
      Parameters = new List<ActionParameterListItem>();
      CurrentSelectedMediaChannel = new MediaChannelInfoStruct();
      ParameterSetList = new ObservableCollection<ParameterSetInfoStruct>();
    }

    public static readonly DependencyProperty MCParameterProperty =
   DependencyProperty.Register("CurrentMCParameter", typeof(object),
    typeof(EditActionSettingsControl), new PropertyMetadata(OnCurrentMCParameterChanged));

    public ActionInfo AcInfo
    {
      get { return (ActionInfo)GetValue(ActionInfoProperty); }
      set
      {
        // GetActionParams runs only when AcInfo is assigned through this wrapper. WPF bindings and
        // styles set the dependency property directly and skip this setter.
        SetValue(ActionInfoProperty, value);
        GetActionParams();
      }
    }

    public System.Collections.IEnumerable ParameterList
    {
      get
      {
        // Returns the private list that GetActionParams builds, not the value stored in
        // ParameterListProperty.
        return Parameters;
      }
    }

    public ObservableCollection<ParameterSetInfoStruct> ParameterSets
    {
      get { return ParameterSetList; }
      set { ParameterSetList = value; }
    }

    public MediaChannelInfoStruct CurrentMediaChannel
    {
      get { return CurrentSelectedMediaChannel; }
      set
      { CurrentSelectedMediaChannel = value; }
    }

    public object CurrentMCParameter
    {
      get { return GetValue(MCParameterProperty); }
      set { SetValue(MCParameterProperty, value); }
    }

    private static void OnCurrentMCParameterChanged(DependencyObject DO, DependencyPropertyChangedEventArgs Args)
    {
      // A value that is not a MediaChannelInfoStruct arrives here as null and is passed on as
      // null.
      MediaChannelInfoStruct mc = Args.NewValue as MediaChannelInfoStruct;
      EditActionSettingsControl eac = DO as EditActionSettingsControl;
      eac.ReadParameterSetsForMediaChannel(mc);
    }

    public void ReadParameterSetsForMediaChannel(MediaChannelInfoStruct MediaChannel)
    {
      // ParameterSetList is observable, so clearing and refilling it updates any bound view.
      // Actions with codes not listed below end up with an empty list.
      ParameterSetList.Clear();
      switch (AcInfo.ActionCode)
      { 
        case ALVEZO.Ellevia.PLC.ActionCode.Code.ChangeVMDParameterSet:
        case ALVEZO.Ellevia.PLC.ActionCode.Code.ChangeGTectParameterSet:
          // AcInfo.Resources must be a GSetConfigurationObject, or the direct cast throws
          // InvalidCastException. VMD and GTect parameter-set actions both draw on the ptVMD
          // setting type.
          foreach (ParameterSetInfoStruct ParameterSet in ((GSetConfigurationObject)AcInfo.Resources).GetParamaterSetsForMediaChannel(MediaChannel,ALVEZO.Ellevia.Wrapper.DBI.ElleviaIASSettingTypes.ptVMD))
            ParameterSetList.Add(ParameterSet);
          break;
        case ALVEZO.Ellevia.PLC.ActionCode.Code.ChangeADParameterSet:
          foreach (ParameterSetInfoStruct ParameterSet in ((GSetConfigurationObject)AcInfo.Resources).GetParamaterSetsForMediaChannel(MediaChannel,  ALVEZO.Ellevia.Wrapper.DBI.ElleviaIASSettingTypes.ptAD))
            ParameterSetList.Add(ParameterSet);
          break;
      }
    }

    public void GetActionParams()
    {
      Parameters.Clear();

      foreach (ParameterInfo Parm in AcInfo.ActionParameters)
      {
        ActionParameterListItem item = new ActionParameterListItem()
          {
            MetaInformation = MetaInformation,
            DataContext = Parm
          };
        Parameters.Add(item);
      }
    }

    public object MetaInformation { get; set; }

    private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
    }
  }
}
