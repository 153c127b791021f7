/*
 * Keeps a display list (ItemList) of container items in step with an undoable data collection
 * (DataList). On each DataList change, DataListCollectionChanged either patches ItemList slot by
 * slot or, when the counts differ, clears and rebuilds it. Each data object is wrapped in a new
 * instance of ContainerClass's type or a MultiItemObject, and null slots become EmptyItem
 * placeholders. Items arrive by drag-and-drop or AddItem through InsertDroppedItem, which appends
 * to DataList or, in fixed-size mode, overwrites the slot under the drop point; the remove and
 * edit commands also work on DataList. With UseFixedSize on, CreateFixedSizeList pads or trims
 * DataList to Size, and batch operations suppress per-change resyncs and resync once at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using ElleviaActionsDlgsWPF;

namespace EventWizard.Controls
{
    public partial class AppendListBox : UserControl
    {
        /// <summary>
        /// While true, DataListCollectionChanged returns at once; CreateFixedSizeList and
        /// ItemDropTarget_Drop set it around a batch of DataList edits, clear it, then resync
        /// ItemList once.
        /// </summary>
        private bool SuppressDataListCollectionChanged;

        #region Dependency Properties
        /// <summary>
        /// Set by EditItem to the ItemList position of the item being edited, or -1 when that item
        /// is not in ItemList.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(int), typeof(AppendListBox), new PropertyMetadata(0));

        public static readonly DependencyProperty StartIndexProperty =
            DependencyProperty.Register("StartIndex", typeof(int), typeof(AppendListBox), new PropertyMetadata(0));

        /// <summary>
        /// Default 20; CorrectedItemHeight derives from it, and EditItem copies it onto a
        /// MultiItemObject before editing.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty =
            DependencyProperty.Register("ItemHeight", typeof(int), typeof(AppendListBox), new PropertyMetadata(20));

        // Using a DependencyProperty as the backing store for DropItemText.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DropItemTextProperty =
            DependencyProperty.Register("DropItemText", typeof(string), typeof(AppendListBox), new PropertyMetadata("empty"));

        /// <summary>
        /// Replacing ItemList only re-applies the fixed size through OnItemListChanged; the
        /// contents are filled by DataListCollectionChanged.
        /// </summary>
        public static readonly DependencyProperty ItemListProperty =
            DependencyProperty.Register("ItemList", typeof(IList), typeof(AppendListBox), 
                new PropertyMetadata(null, new PropertyChangedCallback(OnItemListChanged)));

        /// <summary>
        /// Turning this on pads or trims DataList to Size; turning it off removes trailing null
        /// slots.
        /// </summary>
        public static readonly DependencyProperty UseFixedSizeProperty =
            DependencyProperty.Register("UseFixedSize", typeof(bool), typeof(AppendListBox), 
                new PropertyMetadata(false, new PropertyChangedCallback(OnUseFixedSizeChanged)));

        /// <summary>
        /// Slot count for fixed-size mode, default 1; changing it while fixed-size is off only
        /// trims trailing nulls from DataList.
        /// </summary>
        public static readonly DependencyProperty SizeProperty =
            DependencyProperty.Register("Size", typeof(int), typeof(AppendListBox), 
                new PropertyMetadata(1, new PropertyChangedCallback(OnSizeChanged)));

        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(AppendListBox), new PropertyMetadata(true));

        public static readonly DependencyProperty EnableEnumerationProperty =
            DependencyProperty.Register("EnableEnumeration", typeof(bool), typeof(AppendListBox), 
                new PropertyMetadata(true));

        /// <summary>
        /// Copied onto every container item that DataListCollectionChanged creates or updates.
        /// </summary>
        public static readonly DependencyProperty MetaInformationProperty =
            DependencyProperty.Register("MetaInformation", typeof(object), typeof(AppendListBox), new PropertyMetadata(null));


        /// <summary>
        /// Used as a prototype: its runtime type is instantiated for each data item, its
        /// ItemSourceString property selects which data types are accepted, and its InitialNullItem
        /// fills padded slots.
        /// </summary>
        public static readonly DependencyProperty ContainerClassProperty = DependencyProperty.Register("ContainerClass",
            typeof(AppendListBoxItemBase), typeof(AppendListBox), new PropertyMetadata(null));

        /// <summary>
        /// On a new DataList this subscribes to its CollectionChanged, empties ItemList, runs a
        /// full sync, and then pads or trims to Size when fixed-size mode is on.
        /// </summary>
        public static readonly DependencyProperty DataListProperty = DependencyProperty.Register("DataList",
            typeof(Ellevia.Components.WPF.IUndoRedoObservableCollection), typeof(AppendListBox), new PropertyMetadata(null,
                new PropertyChangedCallback(
                    delegate (DependencyObject s, DependencyPropertyChangedEventArgs e)
                    {
                        AppendListBox ActualSelf = s as AppendListBox;
                        if (ActualSelf != null)
                        {
                            if (e.NewValue is INotifyCollectionChanged)
                            {
                                (e.NewValue as INotifyCollectionChanged).CollectionChanged +=
                                    new NotifyCollectionChangedEventHandler(ActualSelf.DataListCollectionChanged);

                                // Emptying ItemList first makes its count differ from any
                                // non-empty DataList, so the sync below rebuilds every container
                                // instead of patching stale ones.
                                if (ActualSelf.ItemList.Count != 0)
                                {
                                    ActualSelf.ItemList.Clear();
                                }

                                // Null event args are fine here because the handler ignores them
                                // and compares the whole collection.
                                ActualSelf.DataListCollectionChanged(e.NewValue as INotifyCollectionChanged, null);
                            }

                            if (ActualSelf.DataList != null)
                                if (ActualSelf.UseFixedSize)
                                {
                                    ActualSelf.CreateFixedSizeList();
                                }
                        }
                    })));
        #endregion
        #region CLR Properties

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public int StartIndex
        {
            get { return (int) GetValue(StartIndexProperty); }
            set { SetValue(StartIndexProperty, value); }
        }

        public int ItemHeight
        {
            get { return (int) GetValue(ItemHeightProperty); }
            set { SetValue(ItemHeightProperty, value); }
        }
        /// <summary>
        /// ItemHeight minus 4, so the default 20 gives 16.
        /// </summary>
        public int CorrectedItemHeight
        {
            get { return ItemHeight - 4; }
        }

        public string DropItemText
        {
            get { return (string)GetValue(DropItemTextProperty); }
            set { SetValue(DropItemTextProperty, value); }
        }
        #endregion

        #region ItemList
        public IList ItemList
        {
            get { return (IList)GetValue(ItemListProperty); }
            set { SetValue(ItemListProperty, value); }
        }

        private static void OnItemListChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Changing ItemList only matters in fixed-size mode, where the slots are rebuilt;
            // nothing happens otherwise.
            var ucl = (AppendListBox)d;
            if (ucl.UseFixedSize)
            {
                ucl.CreateFixedSizeList();
            }
        }
        #endregion
        #region UseFixedSize
        public bool UseFixedSize
        {
            get { return (bool)GetValue(UseFixedSizeProperty); }
            set { SetValue(UseFixedSizeProperty, value); }
        }

        private static void OnUseFixedSizeChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ucl = (AppendListBox)d;
            if (ucl.UseFixedSize)
            {
                ucl.CreateFixedSizeList();
            }
            else
            {
                ucl.RestoreDynamicSize();
            }
        }

        #endregion
        #region Size

        public int Size
        {
            get { return (int)GetValue(SizeProperty); }
            set { SetValue(SizeProperty, value); }
        }
        private static void OnSizeChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ucl = (AppendListBox)d;
            if (ucl.UseFixedSize)
            {
                ucl.CreateFixedSizeList();
            }
            else
            {
                ucl.RestoreDynamicSize();
            }
        }


        /// <summary>
        /// Hit-tests the point inside the list box and walks up the visual tree from the element
        /// hit until the ItemContainerGenerator maps an element to an item, which is returned;
        /// reaching the ListBox itself yields null.
        /// </summary>
        private object GetElementFromPoint(ListBox box, Point point)
        {
            var element = (UIElement)box.InputHitTest(point);
            while (true)
            {
                if (element == box)
                    return null;
                object item = box.ItemContainerGenerator.ItemFromContainer(element);
                // ItemFromContainer gives DependencyProperty.UnsetValue for elements that are not
                // generated item containers, so the walk continues upward.
                if (!item.Equals(DependencyProperty.UnsetValue))
                {
                    return item;
                }
                DependencyObject visualParent = VisualTreeHelper.GetParent(element);
                // A parent that is not a UIElement is skipped by taking its own parent, so the
                // loop variable can stay typed as UIElement.
                if (visualParent is UIElement)
                {
                    element = (UIElement)VisualTreeHelper.GetParent(element);
                }
                else
                {
                    element = (UIElement)VisualTreeHelper.GetParent(visualParent);
                }
            }
        }
        #endregion

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }
        public bool EnableEnumeration
        {
            get { return (bool)this.GetValue(EnableEnumerationProperty); }
            set { this.SetValue(EnableEnumerationProperty, value); }
        }

        public object MetaInformation
        {
            get { return this.GetValue(MetaInformationProperty); }
            set { this.SetValue(MetaInformationProperty, value); }
        }

        /// <summary>
        /// Goes through the drop path with a default point and offset 0, so in fixed-size mode the
        /// slot is chosen by whatever item lies at the list box's top-left corner.
        /// </summary>
        public void AddItem(object obj)
        {
            InsertDroppedItem(obj, new Point(), 0);
        }

        public AppendListBoxItemBase ContainerClass
        {
            get { return (AppendListBoxItemBase)GetValue(ContainerClassProperty); }
            set { SetValue(ContainerClassProperty, value); }
        }

        public delegate void DataListEditedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by EditItem only after a successful edit of a non-multi item.
        /// </summary>
        public event DataListEditedHandler DataListEditedEvent;

        public delegate void DataListRemovedHandler(object sender, DataListRemovedEventArgs e);

        /// <summary>
        /// Raised by RemoveItem in dynamic mode only, carrying the index the removed data had in
        /// DataList.
        /// </summary>
        public event DataListRemovedHandler DataListRemovedEvent;
        #region Constructor

        /// <summary>
        /// AddItemCommand is created in every case, but the dispatcher, the other commands and the
        /// lists are only set up outside the designer.
        /// </summary>
        public AppendListBox()
        {
            InitializeComponent();

            this.AddItemCommand = new ActionCommand(new Action<object>(AddItem));
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                DispatcherObject = Dispatcher.CurrentDispatcher;
                CreateCommands();

                // ItemList must exist before a DataList arrives, because the DataList callback and
                // the sync both read ItemList.
                ItemList = new ObservableCollection<object>();
                DataList = null;
            }
        }
        #endregion

        public ActionCommand AddItemCommand { get; set; }

        public Ellevia.Components.WPF.IUndoRedoObservableCollection DataList
        {
            get { return GetValue(DataListProperty) as Ellevia.Components.WPF.IUndoRedoObservableCollection; }
            set { SetValue(DataListProperty, value);}
        }

        /// <summary>
        /// Ignores sender and args and syncs ItemList with DataList index by index. Example:
        /// DataList [A, null, B] against a 2-entry ItemList clears it and appends container(A),
        /// EmptyItem, container(B). With equal counts, existing entries are reused and only those
        /// of the wrong type are replaced. Data items that don't match ItemSourceString are
        /// skipped, so a rebuild can leave ItemList shorter than DataList.
        /// </summary>
        public void DataListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SuppressDataListCollectionChanged)
            {
                return;
            }
            bool rebuildList = false;
            if (ItemList.Count != DataList.Count)
            {
                ItemList.Clear();
                rebuildList = true;
            }
            string ItemSourceString = "";
            // Without a ContainerClass or its ItemSourceString property the method stops here,
            // leaving ItemList as it is, possibly just cleared.
            if (!GetContainerItemSourceString(ref ItemSourceString))
            {
                return;
            }

            for (var i = 0; i < DataList.Count; ++i)
            {
                var dataItemContent = DataList[i];
                if (dataItemContent != null)
                {
                    // In multi mode each data item must be a MultiDataBase; it is wrapped in a
                    // MultiItemObject that takes the inner container class, edit control and
                    // serial-event bindings from the ContainerClass prototype.
                    if (ItemSourceString == "MultiItemObject")
                    {
                        MultiDataBase multiItemContent = dataItemContent as MultiDataBase;
                        if (multiItemContent != null)
                        {
                            MultiItemObject newItem;
                            if (rebuildList)
                            {
                                newItem = new MultiItemObject();
                            }
                            else
                            {
                                if (!(ItemList[i] is MultiItemObject))
                                {
                                    ItemList[i] = new MultiItemObject();
                                }
                                newItem = ItemList[i] as MultiItemObject;
                            }
                            MultiItemObject InsMultiItem = ContainerClass as MultiItemObject;
                            if (InsMultiItem != null)
                            {
                                newItem.ContainerClass = InsMultiItem.ContainerClass;
                            }
                            newItem.MetaInformation = MetaInformation;
                            newItem.multiData = multiItemContent;
                            // This cast assumes ContainerClass is itself a MultiItemObject
                            // whenever ItemSourceString is "MultiItemObject".
                            newItem.editMultiItemControl = (ContainerClass as MultiItemObject).editMultiItemControl;

                            // These bindings set no Source, so they resolve against newItem's
                            // DataContext along the MetaInformation.SerialEventSettings paths.
                            var AmountOfMultipleObjectsBinding = new Binding();
                            AmountOfMultipleObjectsBinding.Path = new PropertyPath("MetaInformation.SerialEventSettings.NumberOfEvents");
                            newItem.SetBinding(MultiItemObject.AmountOfMultipleObjectsProperty, AmountOfMultipleObjectsBinding);

                            var IsSerialEventBinding = new Binding();
                            IsSerialEventBinding.Path = new PropertyPath("MetaInformation.SerialEventSettings.IsSerialEvent");
                            newItem.SetBinding(MultiItemObject.IsSerialEventProperty, IsSerialEventBinding);

                            if (rebuildList)
                            {
                                ItemList.Add(newItem);
                            }
                        }
                    }
                    else if (dataItemContent.GetType().ToString().Contains(ItemSourceString))
                    {
                        if (rebuildList)
                        {
                            var containerItem = CreateContainerInstance();
                            containerItem.DataContext = dataItemContent;
                            containerItem.MetaInformation = MetaInformation;
                            ItemList.Add(containerItem);
                        }
                        else
                        {
                            var containerItem = ItemList[i] as AppendListBoxItemBase;
                            // When patching, an entry of another container type is replaced by a
                            // fresh instance before the data is assigned.
                            if (!containerItem.GetType().ToString().Contains(ItemSourceString))
                            {
                                containerItem = CreateContainerInstance();
                                ItemList[i] = containerItem;
                            }
                            containerItem.DataContext = dataItemContent;
                            containerItem.MetaInformation = MetaInformation;
                        }
                    }
                }
                else
                {
                    // Null data slots, as produced by fixed-size padding or removal, are shown as
                    // EmptyItem placeholders.
                    if (rebuildList)
                    {
                        var containerItem = new EmptyItem();
                        ItemList.Add(containerItem);
                    }
                    else
                    {
                        if (ItemList[i].GetType() != typeof(EmptyItem))
                        {
                            ItemList[i] = new EmptyItem();
                        }
                    }
                }
            }
        }

        public ActionCommand RemoveCommand { get; set; }

        public ActionCommand EditCommand { get; set; }

        public ActionCommand AddCommand { get; set; }

        /// <summary>
        /// AddCommand and AddItemCommand both end in AddItem.
        /// </summary>
        private void CreateCommands()
        {
            RemoveCommand = new ActionCommand(new Action<object>(RemoveItem));
            EditCommand = new ActionCommand(new Action<object>(EditItem));
            AddCommand = new ActionCommand(new Action<object>(AddItem));
        }

        public Dispatcher DispatcherObject { get; protected set; }

        /// <summary>
        /// Runs on DispatcherObject after a 150 ms sleep. In fixed-size mode the item's position
        /// stays occupied: an EmptyItem takes its place in ItemList and the DataList slot becomes
        /// null, so the count stays at Size. In dynamic mode the underlying data is removed from
        /// DataList, and the resulting notification rebuilds ItemList.
        /// </summary>
        public void RemoveItem(object obj)
        {
            DispatcherObject.BeginInvoke(new Action(() =>
                {
                    Thread.Sleep(150);
                    if (UseFixedSize)
                    {
                        int fixedindex = ItemList.IndexOf(obj);
                        ItemList.Remove(obj);
                        EmptyItem newEmptyItem = new EmptyItem();
                        ItemList.Insert(fixedindex, newEmptyItem);
                        // Counts still match after this write, so the sync sees null at this index
                        // and keeps the EmptyItem just inserted.
                        DataList[fixedindex] = null;
                    }
                    else
                    {
                        // The index is taken before removal so the event reports the position the
                        // data held; it is -1 if the data is not in DataList.
                        int index = obj is MultiItemObject
                            ? DataList.IndexOf(((MultiItemObject)obj).multiData)
                            : DataList.IndexOf(((AppendListBoxItemBase)obj).DataContext);
                        if (obj.GetType() == typeof(MultiItemObject))
                        {
                            DataList.Remove(((MultiItemObject) obj).multiData);
                        }
                        else
                        {
                            DataList.Remove(((AppendListBoxItemBase)obj).DataContext);
                        }

                        DataListRemovedEvent?.Invoke(this, new DataListRemovedEventArgs(index, this));
                    }
                }));
        }

        /// <summary>
        /// Edits a copy from GetCopy, so a cancelled edit leaves the original container untouched.
        /// On success the copy's data is written into DataList at the same index, and that change
        /// notification updates ItemList.
        /// </summary>
        public void EditItem(object obj)
        {
            SelectedIndex = ItemList.IndexOf(obj);
            if (!IsEditable)
                return;
            if (SelectedIndex < 0)
                return;
            var itemIndex = SelectedIndex;
            var selectedItemOriginal = ItemList[itemIndex] as AppendListBoxItemBase;

            if (selectedItemOriginal == null)
                return;

            var selectedItemCopy = selectedItemOriginal.GetCopy() as AppendListBoxItemBase;
            if (selectedItemCopy == null)
                return;

            if (selectedItemCopy.GetType() == typeof(MultiItemObject))
            {
                var multiItem = (MultiItemObject)selectedItemCopy;
                // The multi branch writes back multiData but neither re-sets SelectedIndex nor
                // raises DataListEditedEvent.
                multiItem.ItemHeight = this.ItemHeight;
                if (multiItem.Edit())
                {
                    DataList[itemIndex] = multiItem.multiData;
                }
            }   
            else if (selectedItemCopy.Edit())
            {
                object itemCopy = selectedItemCopy.DataContext;
                DataList[itemIndex] = itemCopy;
                SelectedIndex = itemIndex;
                DataListEditedEvent?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Removes only trailing null slots; nulls between items stay. Example: [A, null, B, null,
        /// null] becomes [A, null, B].
        /// </summary>
        private void RestoreDynamicSize()
        {
            if (DataList != null)
            {
                while (DataList.Count > 0 && DataList[DataList.Count - 1] == null )
                {
                    DataList.RemoveAt(DataList.Count - 1);
                }
            }
        }

        /// <summary>
        /// If DataList already has Size entries this just resyncs. Otherwise it pads with
        /// ContainerClass.InitialNullItem or trims from the end with notifications suppressed, then
        /// resyncs once. Example: Size 4 and 1 entry gives 3 adds, countOfChanges 3, and
        /// CombineLastUndoEntries(4).
        /// </summary>
        private void CreateFixedSizeList()
        {
            if (this.DataList == null)
                return;
            int countOfChanges = 0;
            if (DataList.Count == Size)
            {
                DataListCollectionChanged(null, null);
                return;
            }
            SuppressDataListCollectionChanged = true;
            while (DataList.Count < Size)
            {
                // Padding needs ContainerClass to be set, because its InitialNullItem is the
                // filler value.
                DataList.Add(ContainerClass.InitialNullItem);
                ++countOfChanges;
            }
            while (DataList.Count > Size)
            {
                DataList.RemoveAt(DataList.Count - 1);
                ++countOfChanges;
            }
            if (countOfChanges > 0 && DataList != null)
            {
                DataList.CombineLastUndoEntries(countOfChanges + 1);
            }
            SuppressDataListCollectionChanged = false;
            DataListCollectionChanged(null, null);
        }

        /// <summary>
        /// Creates a new object of ContainerClass's runtime type through its parameterless
        /// constructor; with no ContainerClass it shows an error box and returns null.
        /// </summary>
        private AppendListBoxItemBase CreateContainerInstance()
        {
            if (ContainerClass == null)
            {
                MessageBox.Show("Keine Containerklasse in AppendListBox gesetzt!", "Fehler");
                return null;
            }
            return Activator.CreateInstance(ContainerClass.GetType()) as AppendListBoxItemBase; 
        }

        /// <summary>
        /// Instantiates a temporary object of the container type and reads its public
        /// ItemSourceString property by reflection. It writes the ref argument only on success and
        /// returns false after an error box when the class or property is missing.
        /// </summary>
        private bool GetContainerItemSourceString(ref string ItemSourceString)
        {
            if (ContainerClass == null)
            {
                MessageBox.Show("Keine Containerklasse in AppendListBox gesetzt!", "Fehler");
                return false;
            }
            Type t_AppendListBoxItem = ContainerClass.GetType();
            object AppendListBoxItem = Activator.CreateInstance(t_AppendListBoxItem);
            PropertyInfo propertyInfo = t_AppendListBoxItem.GetProperty("ItemSourceString");
            if (propertyInfo == null)
            {
                MessageBox.Show("Kein ItemSourceString in AppendListBox gesetzt!", "Fehler");
                return false;
            }
            ItemSourceString = propertyInfo.GetValue(AppendListBoxItem, null).ToString();
            return true;
        }

        /// <summary>
        /// A payload under the "ItemList" format is a list of items, each inserted with its list
        /// index as slot offset. A temporary handler counts DataList notifications during the batch
        /// so that more than one can be merged into a single undo entry. Other drops are looked up
        /// under the format named by ItemSourceString and inserted singly.
        /// </summary>
        private void ItemDropTarget_Drop(object sender, DragEventArgs e)
        {
            Point positionDropped = e.GetPosition(ItemListBox);
            object DroppedData = e.Data.GetData("ItemList");
            string ItemSourceString = "";

            if (DroppedData != null)
            {
                SuppressDataListCollectionChanged = true;
                IList<object> DroppedItemList = DroppedData as IList<object>;
                int countOfChanges = 0;
                NotifyCollectionChangedEventHandler countHandler = (s, args) => ++countOfChanges;
                ((INotifyCollectionChanged)DataList).CollectionChanged += countHandler;
                for (var i = 0; i < DroppedItemList.Count; i++)
                {
                    InsertDroppedItem(DroppedItemList[i], positionDropped, i);
                }
                ((INotifyCollectionChanged)DataList).CollectionChanged -= countHandler;
                if (countOfChanges > 1)
                {
                    DataList.CombineLastUndoEntries(countOfChanges);
                }
                SuppressDataListCollectionChanged = false;
                DataListCollectionChanged(null, null);
            }
            else
            {
                if (!GetContainerItemSourceString(ref ItemSourceString))
                {
                    return;
                }
                DroppedData = e.Data.GetData(ItemSourceString);
                if (DroppedData != null)
                {
                    InsertDroppedItem(DroppedData, positionDropped, 0);
                }
            }
        }

        /// <summary>
        /// In multi mode a MultiItemObject is built around the dropped item and its multiData is
        /// stored. Otherwise the item itself is stored, but only if its type name contains
        /// ItemSourceString. Fixed-size mode writes to the slot at the hovered item's index plus
        /// DroppedItemIndex, and dynamic mode appends.
        /// </summary>
        private void InsertDroppedItem(object DroppedItem, Point PositionDropped, int DroppedItemIndex)
        {
            string ItemSourceString = "";
            if (!GetContainerItemSourceString(ref ItemSourceString))
            {
                return;
            }
            if (ItemSourceString == "MultiItemObject")
            {
                MultiItemObject newItem = new MultiItemObject();
                MultiItemObject InsMultiItem = ContainerClass as MultiItemObject;
                if (InsMultiItem == null)
                {
                    MessageBox.Show("Keine Containerklasse innerhalb des MultiItems in AppendListBox gesetzt!", "Fehler");
                    return;
                }
                newItem.ContainerClass = InsMultiItem.ContainerClass;
                newItem.editMultiItemControl = (ContainerClass as MultiItemObject).editMultiItemControl;
                // The list box's own DataContext is used here, not the MetaInformation property
                // that the sync applies.
                newItem.MetaInformation = DataContext;
                newItem.AddDroppedItem(DroppedItem);
                if (UseFixedSize)
                {
                    object oldItem = null;
                    oldItem = GetElementFromPoint(ItemListBox, PositionDropped);

                    int index = -1;
                    if (oldItem != null)
                    {
                        index = ItemList.IndexOf(oldItem);
                        // The offset spreads a multi-item drop over consecutive slots: three items
                        // dropped on slot 1 of a 3-slot list fill slots 1 and 2, and the third
                        // (index 3) is ignored by the range check.
                        index += DroppedItemIndex;
                        if (index >= 0 && index < DataList.Count)
                        {
                            DataList[index] = newItem.multiData;
                        }
                    }
                }
                else
                {
                    DataList.Add(newItem.multiData);
                }
            }
            else
            {
                object newItem = DroppedItem;
                if (newItem == null)
                {
                    return;
                }
                if (!newItem.GetType().ToString().Contains(ItemSourceString))
                {
                    return;
                }

                if (UseFixedSize)
                {
                    object oldItem = null;
                    oldItem = GetElementFromPoint(ItemListBox, PositionDropped);

                    int index = -1;
                    if (oldItem != null)
                    {
                        index = ItemList.IndexOf(oldItem);
                        index += DroppedItemIndex;
                        if (index >= 0 && index < DataList.Count)
                        {
                            // Drops that hit no item, or fall past the end, change nothing in
                            // fixed-size mode.
                            DataList[index] = newItem;
                        }
                    }
                }
                else
                {
                    DataList.Add(newItem);
                }
            }
        }
    }
}
