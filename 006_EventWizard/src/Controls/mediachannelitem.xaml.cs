/*
 * List item for a MediaChannelInfoStruct that has no editor of its own. GetCopy builds a new item
 * over a property-by-property copy of the channel. The static Create and GetSourceObjectType
 * return a fresh item and the data type it shows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Ellevia.GSharedUtilitiesNET;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for Mediachannelitem.xaml
  /// </summary>
  public partial class MediaChannelItem : AppendListBoxItemBase
  {
    public MediaChannelItem()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Defaults to true for every item unless it is set or bound otherwise.
    /// </summary>
    public static readonly  DependencyProperty  IsEditableProperty = 
    DependencyProperty.Register("IsEditable", typeof(bool),
     typeof(MediaChannelItem), new PropertyMetadata(true));



    public override string ItemSourceString
    {
      get
      {
        return typeof(MediaChannelInfoStruct).Name;
      }
    }

    public bool IsEditable
    {
      get { return (bool)GetValue(IsEditableProperty); }
      set { SetValue(IsEditableProperty, value); }
    }

    public override object GetCopy()
    {
      MediaChannelItem mci =  new MediaChannelItem();
      MediaChannelInfoStruct mcisrc = DataContext as MediaChannelInfoStruct;
      // Nineteen properties are copied one by one into a new object, so a property added to
      // MediaChannelInfoStruct reaches copies only once it is added here. DataContext must be a
      // MediaChannelInfoStruct, or the reads below throw.
      MediaChannelInfoStruct mcid = new MediaChannelInfoStruct();
      mcid.Active = mcisrc.Active;
      mcid.ADChannel = mcisrc.ADChannel;
      mcid.ADLicensed = mcisrc.ADLicensed;
      mcid.Description = mcisrc.Description;
      mcid.DSPChannel = mcisrc.DSPChannel;
      mcid.FPCTypeServer = mcisrc.FPCTypeServer;
      mcid.FPCTypeSetup = mcisrc.FPCTypeSetup;
      mcid.GlobalNumber = mcisrc.GlobalNumber;
      mcid.Group = mcisrc.Group;
      mcid.GTectVMXLicensed = mcisrc.GTectVMXLicensed;
      mcid.HWExists = mcisrc.HWExists;
      mcid.IPCamera = mcisrc.IPCamera;
      mcid.MappedID = mcisrc.MappedID;
      mcid.MediaChannel = mcisrc.MediaChannel;
      mcid.Name = mcisrc.Name;
      mcid.PluginChannel = mcisrc.PluginChannel;
      mcid.TCCam = mcisrc.TCCam;
      mcid.VMDChannel = mcisrc.VMDChannel;
      mcid.VMDLicensed = mcisrc.VMDLicensed;
      mci.DataContext = mcid;
      mci.MetaInformation = MetaInformation;
      return mci;
    }

    public override bool Edit()
    {
      return false;
    }

    public static object Create( object obj )
    { 
 
 
       return new MediaChannelItem();
    }

    public static Type GetSourceObjectType( )
    { 
 
 
       // This is the same type whose name ItemSourceString reports.
       return   typeof(MediaChannelInfoStruct);
    }
    
    public override object          MetaInformation
    {
      get;
      set;
    }
  }
}
