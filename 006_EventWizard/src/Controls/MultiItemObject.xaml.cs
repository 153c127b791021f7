using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Ellevia.Components.WPF;
using Ellevia.Resources;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;
using System.Xml.Serialization;
using Ellevia.GSharedUtilitiesNET;
using System.Xml.Schema;
using System.Collections;
using System.Windows.Threading;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaktionslogik für MultiItemObject.xaml
  /// </summary>
  public partial class MultiItemObject : AppendListBoxItemBase
  {
    #region DependencyProperties
    /// <summary>
    /// Setting multiData rebuilds MultiItemList through DataListCollectionChanged, but only on
    /// replacement of the whole object, not on changes inside it.
    /// </summary>
    public static readonly DependencyProperty multiDataProperty =
       DependencyProperty.Register("multiData", typeof(MultiDataBase), typeof(MultiItemObject),
           new PropertyMetadata(null, DataListCollectionChanged));

    public static readonly DependencyProperty MediaChannelsProperty =
      DependencyProperty.Register("MediaChannels", typeof(IEnumerable<MediaChannelInfoStruct>), typeof(MultiItemObject),
          new PropertyMetadata(null));
    public static readonly DependencyProperty ContainerClassProperty =
      DependencyProperty.Register("ContainerClass", typeof(AppendListBoxItemBase), typeof(MultiItemObject),
          new PropertyMetadata(null));
    public static readonly DependencyProperty MultiItemListProperty =
      DependencyProperty.Register("MultiItemList", typeof(IList), typeof(MultiItemObject),
          new PropertyMetadata(null));
    public static readonly DependencyProperty DeletedMultiItemsProperty =
        DependencyProperty.Register("DeletedMultiItems", typeof(IList), typeof(MultiItemObject),
            new PropertyMetadata(null));
    public static readonly DependencyProperty ItemIndexerProperty =
      DependencyProperty.Register("ItemIndexer", typeof(String), typeof(MultiItemObject),
          new PropertyMetadata("GlobalNumber"));
    public static readonly DependencyProperty MultiItemStringProperty =
      DependencyProperty.Register("MultiItemString", typeof(String), typeof(MultiItemObject),
          new PropertyMetadata("init"));
    public static readonly DependencyProperty MultiItemStringSeperatorProperty =
      DependencyProperty.Register("MultiItemStringSeperator", typeof(String), typeof(MultiItemObject),
          new PropertyMetadata(";"));
    public static readonly DependencyProperty MultiItemStringStartTagProperty =
      DependencyProperty.Register("MultiItemStringStartTag", typeof(String), typeof(MultiItemObject),
          new PropertyMetadata("{"));
    public static readonly DependencyProperty MultiItemStringEndTagProperty =
      DependencyProperty.Register("MultiItemStringEndTag", typeof(String), typeof(MultiItemObject),
          new PropertyMetadata("}"));
    public static readonly DependencyProperty IsMultiItemProperty =
        DependencyProperty.Register("IsMultiItem", typeof(bool), typeof(MultiItemObject),
            new PropertyMetadata(false));
    /// <summary>
    /// AmountOfMultipleObjects and IsSerialEvent share one callback, so changing either one
    /// recomputes EffectivelyAmountOfObjects.
    /// </summary>
    public static readonly DependencyProperty AmountOfMultipleObjectsProperty =
       DependencyProperty.Register("AmountOfMultipleObjects", typeof(int), typeof(MultiItemObject),
           new PropertyMetadata(11, OnAmountOfMultipleObjectsChanged));
    public static readonly DependencyProperty IsSerialEventProperty =
      DependencyProperty.Register("IsSerialEvent", typeof(bool), typeof(MultiItemObject),
          new PropertyMetadata(false, OnAmountOfMultipleObjectsChanged));
    public static readonly DependencyProperty EffectivelyAmountOfObjectsProperty =
       DependencyProperty.Register("EffectivelyAmountOfObjects", typeof(int), typeof(MultiItemObject),
           new PropertyMetadata(0));
    public static readonly DependencyProperty EditMultiItemControlProperty =
      DependencyProperty.Register("EditMultiItemControl", typeof(EditMultiItemControl), typeof(MultiItemObject),
          new PropertyMetadata(null));
      public static readonly DependencyProperty ItemHeightProperty =
      DependencyProperty.Register("ItemHeight", typeof(int), typeof(MultiItemObject),
          new PropertyMetadata(20));

    /// <summary>
    /// Serializes CheckAmountOfMultipleObjects so that EffectivelyAmountOfObjects is written by one
    /// caller at a time.
    /// </summary>
    private object LockObject = new object();
    #endregion
    #region Properties

    /// <summary>
    /// MULTIDATA - Die Klasse die das INotifyCollectionChanged Interface implementiert, so dass auf
    ///     Änderungen reagiert werden kann. Der Aufruf an AddDroppedItem wird mit einem Parameter aufgerufen.
    ///     
    /// Hier wird die Liste für das PPP (PipelinePreProcessing) darin gespeichert.
    /// </summary>
    public MultiDataBase multiData { get { return (MultiDataBase)GetValue(multiDataProperty); } set { SetValue(multiDataProperty, value); } }

    /// <summary>
    /// MEDIACHANNELS - Die Liste der verfügbaren MediaChannels
    /// </summary>
    public IEnumerable<MediaChannelInfoStruct> MediaChannels { get { return (IEnumerable<MediaChannelInfoStruct>)GetValue(MediaChannelsProperty); } set { SetValue(MediaChannelsProperty, value); } }

    /// <summary>
    /// CONTAINERCLASS - Die Instanz eines Objekts, welches ein ItemSourceString implementiert,
    ///     in welcher eingefügt wird.
    /// </summary>
    public AppendListBoxItemBase ContainerClass { get { return (AppendListBoxItemBase)GetValue(ContainerClassProperty); } set { SetValue(ContainerClassProperty, value); } }

    /// <summary>
    /// LISTCLASS - die Liste der in der Auflistung befindlichen Objekte       
    /// </summary>
    private IList MultiItemList { get { return (IList)GetValue(MultiItemListProperty); }
      set { SetValue(MultiItemListProperty, value); }
    }

    /// <summary>
    /// DASCLASS - Collection von Geräten, die keine Ereignisse mehr haben. 
    /// </summary>
    private IList DeletedMultiItems
    {
      get { return (IList)GetValue(DeletedMultiItemsProperty); }
      set { SetValue(DeletedMultiItemsProperty, value); }
    }

    /// <summary>
    /// ITEMINDEXER - Der Name des Properties in der Auflistung bei einem Mehrfachdrag. Dieser wird für die
    /// Anzeige verwendet.
    ///  </summary>
    public String ItemIndexer
    {
      get { return (String)GetValue(ItemIndexerProperty); }
      set { SetValue(ItemIndexerProperty, value); }
    }

    /// <summary>
    /// MULTIITEMSTRING - Der Verbindungsstring eines Items mit MultiItemStringEndTag
    /// </summary>
    public String MultiItemString
    {
      get { return (String)GetValue(MultiItemStringProperty); }
      set { SetValue(MultiItemStringProperty, value); }
    }

    /// <summary>
    /// MULTIITEMSTRINGSEPERATOR - Der Verbindungsstring zweier MultiItemobjects
    /// </summary>
    public String MultiItemStringSeperator
    {
      get { return (String)GetValue(MultiItemStringSeperatorProperty); }
      set { SetValue(MultiItemStringSeperatorProperty, value); }
    }

    /// <summary>
    /// MULTIITEMSTRINGSTARTTAG -  Der Anfang des Verbindungsstring zweier MultiItemobjects
    /// </summary>
    public String MultiItemStringStartTag
    {
      get { return (String)GetValue(MultiItemStringStartTagProperty); }
      set { SetValue(MultiItemStringStartTagProperty, value); }
    }

    /// <summary>
    /// MULTIITEMSTRINGSENDTAG - Das Ende des Verbindungsstring zweier MultiItemobjects
    /// </summary>
    public String MultiItemStringEndTag
    {
      get { return (String)GetValue(MultiItemStringEndTagProperty); }
      set { SetValue(MultiItemStringEndTagProperty, value); }
    }

    /// <summary>
    /// ISMULTIITEM - true / false Erstes Item oder MultiItem / MultiItemObject
    /// </summary>
    public bool IsMultiItem
    {
      get { return (bool)GetValue(IsMultiItemProperty); }
      set { SetValue(IsMultiItemProperty, value); }
    }

    /// <summary>
    /// AMOUNTOFMULTIPLEOBJECTS - Anzahl der Objekte seriell
    /// </summary>
    public int AmountOfMultipleObjects
    {
      get { return (int)GetValue(AmountOfMultipleObjectsProperty); }
      set { SetValue(AmountOfMultipleObjectsProperty, value); }
    }

    /// <summary>
    /// ISSERIALEVENT - Ist es seriell oder nicht/3D
    /// </summary>
    public bool IsSerialEvent
    {
      get { return (bool)GetValue(IsSerialEventProperty); }
      set { SetValue(IsSerialEventProperty, value); }
    }

    /// <summary>
    /// CHECKAMOUNTOFMULTIPLEOBJECTS - AMOUNTOFMULTIPLEOBJECTS darf 1 nicht unterschreiten
    /// </summary>
    public void CheckAmountOfMultipleObjects(object param)
    {
      // The result is AmountOfMultipleObjects only when different items are allowed and the event
      // is serial; otherwise it is 1. For example, 5 gives 5 in serial mode and 1 in single mode,
      // and 0 or a negative value gives 1.
      lock (LockObject)
      {

        // multiData must not be null here, and this callback can fire for IsSerialEvent or
        // AmountOfMultipleObjects set in XAML before the constructor assigns multiData.
        if (multiData.DifferentItemsAllowed && IsSerialEvent)
        {
          if (AmountOfMultipleObjects >= 1)
          {
            EffectivelyAmountOfObjects = AmountOfMultipleObjects;
          }
          else
          {
            EffectivelyAmountOfObjects = 1;
            //Error: Kein richtiger Wert in AmountOfMultipleObjects gesetzt
          }
        }
        else
        {
          EffectivelyAmountOfObjects = 1;
        }
      }
    }

    /// <summary>
    /// ONAMOUNTOFMULTIPLEOBJECTSCHANGED - Callback von AmountOfMultipleObjectsProperty
    /// </summary>
    static void OnAmountOfMultipleObjectsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      MultiItemObject multiItemObject = (MultiItemObject)d;

      multiItemObject.CheckAmountOfMultipleObjects(null);
    }

    /// <summary>
    /// EFFECTIVELLYAMOUNTOFOBJECTS - Registriertes AmountOfMultipleObjects
    /// </summary>
    public int EffectivelyAmountOfObjects
    {
      get { return (int)GetValue(EffectivelyAmountOfObjectsProperty); }
      set { SetValue(EffectivelyAmountOfObjectsProperty, value); }
    }

    /// <summary>
    /// EDITMULTIITEMCONTROL - Container für EditMultiItemControl, wird bei View ausgeblendet
    /// </summary>
    public EditMultiItemControl editMultiItemControl
    {
      get { return (EditMultiItemControl)GetValue(EditMultiItemControlProperty); }
      set { SetValue(EditMultiItemControlProperty, value); }
    }

    /// <summary>
    /// ITEMHEIGHT - Höhe von ItemControl vom Gerät
    /// </summary>
    public int ItemHeight
    {
      get { return (int)GetValue(ItemHeightProperty); }
      set { SetValue(ItemHeightProperty, value); }
    }
    #endregion
    /// <summary>
    /// MULTIITEMOBJECT - Konstruktor für alle AppendListBoxItem;  Voreinstellung für Tags bei der Darstellung mehrerer, identischer Objekten
    /// </summary>
    ///<returns>-</returns>
    public MultiItemObject()
    {
      InitializeComponent();

      // The lists are created here because a shared default on the dependency property would be
      // shared by every instance.
      MultiItemList = new ObservableCollection<object>();
      DeletedMultiItems = new ObservableCollection<object>();

      // Assigning multiData here already triggers DataListCollectionChanged, which clears
      // MultiItemList; with no ContainerClass yet it stops there and leaves the list empty.
      multiData = new MultiData();

    }

    #region Eventhandler

    /// <summary>
    /// DATALISTCOLLECTIONCHANGED - EventHandler für DataList, nachdem ein Objekt hineingelegt wurden
    /// </summary>
    /// <returns>-</returns>
    static void DataListCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // The list is always cleared first, so with no usable container class the item list stays
      // empty rather than stale.
      MultiItemObject myClass = (MultiItemObject)d;
      MultiDataBase multiData = myClass.multiData;
      IList List = myClass.MultiItemList; ;

      // Liste der darzustellenden Items ersteinmal löschen
      List.Clear();

      // wenn Container-Klasse für die Darstellung nicht existiert => Abbruch
      String itemSourceString = "";
      if (!myClass.GetContainerItemSourceString(ref itemSourceString))
        return;

      foreach (var item in multiData)
      {
       // A null entry in multiData becomes an EmptyItem so its position in the list is kept.
       if (item == null)
        {
          EmptyItem item1 = new EmptyItem();
          List.Add(item1);
        }
        else
        {
          // Only items whose full type name contains the container's ItemSourceString get a
          // display container; other types are silently left out.
          if (item.GetType().ToString().Contains(itemSourceString))
          {
            AppendListBoxItemBase newItem = myClass.CreateContainerInstance();
            newItem.DataContext = item;
            newItem.MetaInformation = myClass.MetaInformation;
            List.Add(newItem); //  Liste der Items füllen mit Containerklasse für Darstellung             
          }
        }
      }
    }


    #endregion

    #region Functions
    /// <summary>
    /// GETCONTAINERITEMSOURCESTRING - Einfügen von Containerklassen (z.B.PipelineAllTimeControlEvent)
    /// </summary>
    ///<returns>-</returns>
    public bool GetContainerItemSourceString(ref String ItemSourceString)
    {
      // Ggf. Containerklasse in multiItemobject verwenden
      if (ContainerClass == null)
        return false;

      Type type = ContainerClass.GetType();
      // A throwaway instance is created because ItemSourceString is read from a fresh object, not
      // from ContainerClass itself. The container type therefore needs a public parameterless
      // constructor.
      Object instance = Activator.CreateInstance(type);
      PropertyInfo propertyInfo = type.GetProperty("ItemSourceString");

      if (propertyInfo == null)
        return false;

      // Throws if the property returns null.
      ItemSourceString = propertyInfo.GetValue(instance, null).ToString();

      return true;
    }

    /// <summary>
    /// CREATECONTAINERINSTANCE - Erzeugung Instanz Container
    /// </summary>
    ///<returns>-</returns>
    public AppendListBoxItemBase CreateContainerInstance()
    {
      if (ContainerClass == null)
      {
        MessageBox.Show("Keine Containerklasse in AppendListBox gesetzt!", "Fehler");
        return null;
      }
      // A new instance of the container's runtime type is created for each item, so displayed
      // items never share a container.
      return Activator.CreateInstance(ContainerClass.GetType()) as AppendListBoxItemBase;
    }
    #endregion
    #region implementsInterface

    /// <summary>
    /// ITEMSOURCESTRING - Da GetType...Name in diesem Fall immer AppendListBoxItem liefert,
    ///   wird der Name wird hier manuell gesetzt zurückgegeben.
    /// </summary>
    public override String ItemSourceString
    {
      get
      {
        // Returns a fixed name because GetType().Name would not give the wanted name here.
        return typeof(MultiItemObject).Name;
      }
    }

    /// <summary>
    /// ADDDROPPEDITEM - DMP übergibt die Auswahl / Drag-Item zu diesem Container
    /// </summary>
    public void AddDroppedItem(Object DroppedItem)
    {
      Type type;
      Object instance;
      PropertyInfo propertyInfo;

      // Ggf. Containerklasse in multiItemobject verwenden
      if (ContainerClass == null)
      {
        MessageBox.Show("Keine Containerklasse in MultiItemObject gesetzt!", "Fehler");
        return;
      }

      type = ContainerClass.GetType();
      instance = Activator.CreateInstance(type);
      propertyInfo = type.GetProperty("ItemSourceString");

      if (propertyInfo == null)
      {
        MessageBox.Show("Kein ItemSourceString in AppendListBox gesetzt!", "Fehler");
        return;
      }

      String DragItemSourceString;
      DragItemSourceString = DroppedItem.GetType().Name;

      // Einfügen eines neuen PPP - Eintrages
      ((MultiData)multiData).Add(DroppedItem);
    }

    /// <summary>
    /// EDIT - bei Doppelklick wird Dialog zum Editieren von Items aufgerufen
    /// </summary>
    /// <returns>-</returns>
    public override bool Edit()
    {
      // Single (non-serial) mode edits a copy of the first item; the original is swapped out only
      // if the edit is confirmed, so a cancelled edit leaves it unchanged.
      if (!IsSerialEvent)
      {
        if (this.MultiItemList.Count > 0)
        {
          var first = MultiItemList[0] as AppendListBoxItemBase;
          if (first == null)
            return false;
          object newMultiItem = first.GetCopy();
          if (newMultiItem == null)
            return false;
          bool ok = ((AppendListBoxItemBase)newMultiItem).Edit();
          if (ok)
          {
            // The copy is added before the original is removed, and multiData[0] is then updated
            // to the copy's DataContext so the data matches the edited item.
            MultiItemList.Add(newMultiItem);
            MultiItemList.Remove(first);
            multiData[0] = ((AppendListBoxItemBase)newMultiItem).DataContext;
          }
          return ok;
        }
        return false;
      }

      var wnd = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel);
      var metaInfo = (MetaInformation as EventWizard.Models.EventWizardModel);
      if (metaInfo != null)
      {
        editMultiItemControl.MetaInformation = metaInfo;
        editMultiItemControl.MediaChannels = metaInfo.Resources.MediaChannels;
        editMultiItemControl.Actions = metaInfo.ActionSettings.Actions;
      }
      // editMultiItemControl must already be set, since it is used without a null check here and
      // in the lines above.
      editMultiItemControl.ItemHeight = this.ItemHeight;
      // clearing undo-redo-commandlist to disable undo
      multiData.ClearUndoRedoCommandList();

      // datacontext
      editMultiItemControl.DataContext = this;
      wnd.DialogContent = editMultiItemControl;

      // clearing undo-redo-commandlist
      multiData.ClearUndoRedoCommandList();

      // Invoke on the UI dispatcher so the modal dialog can open even when Edit is called off the
      // UI thread. It runs synchronously, so DialogResult is final when read below.
      Application.Current.Dispatcher.Invoke(new Func<bool?>(() => wnd.ShowDialog()));

      return wnd.DialogResult == true;
    }

    /// <summary>
    /// GETCOPY - 1. Kapselung, da GetCopy virtuell ist
    /// </summary>
    /// <returns>-</returns>
    public override object GetCopy()
    {
      MultiItemObject copy = new MultiItemObject();
      // The lists are cleared because the constructor has already filled the copy with defaults.
      copy.MultiItemList.Clear();
      copy.multiData.Clear();

      copy.ContainerClass = ContainerClass;
      copy.MetaInformation = this.MetaInformation;
      // A shallow copy: the copy holds the same item objects as this instance.
      for (int i = 0; i < multiData.Count; i++)
      {
        copy.multiData.Add(multiData[i]);
      }

      // Called by hand because adding items to multiData does not fire the property callback;
      // ContainerClass must be set first or nothing is built.
      DataListCollectionChanged(copy, new DependencyPropertyChangedEventArgs());

      ((MultiData)copy.multiData).DifferentItemsAllowed = multiData.DifferentItemsAllowed;
      copy.AmountOfMultipleObjects = AmountOfMultipleObjects;
      copy.IsSerialEvent = IsSerialEvent;
      // The edit control is shared, not copied, so both objects drive the same control.
      copy.editMultiItemControl = this.editMultiItemControl;
      copy.MediaChannels = MediaChannels;

      return copy;
    }

    public static object Create(object obj)
    {
      return null;
    }

    public override object MetaInformation { get; set; }

    public static Type GetSourceObjectType()
    {
      return null;
    }
    #endregion
  }
}
