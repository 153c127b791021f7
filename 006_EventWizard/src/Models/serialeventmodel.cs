/*
 * Model of how one event definition is repeated: a single event, or one event per media channel,
 * digital input, digital output or number in an arithmetic series. The three channel collections
 * and the nested NumberList are built on the model's undo/redo command list. Any change in them,
 * or in Mode, raises change notifications for the derived properties NumberOfEvents, IsSerialEvent
 * and Valid, so bound views recompute them. Each add command appends to its collection only while
 * Mode selects that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using GLibNET.WPF;
using System.Xaml;


namespace EventWizard.Models
{
  class SerialEventModel : NotifyPropertyChangedBaseUndoRedoWidthCommands
  {
    
    /// <summary>
    /// Arithmetic series of Count integers that starts at Start and is spaced by Step, computed on
    /// demand instead of stored. Changing any of the three raises a Reset CollectionChanged so
    /// bound lists enumerate it again. Validation errors come from the Unequal attributes through
    /// the shared DataErrorInfo helper.
    /// </summary>
    public class NumberList : NotifyPropertyChangedBaseUndoRedo, IDataErrorInfo, IEnumerable<int>, INotifyCollectionChanged
    {
      /// <summary>
      /// Walks indices 0 to Count - 1 and reads each value through the NumberList indexer. It
      /// therefore sees the list's current Start, Step and Count at each step, not a snapshot.
      /// </summary>
      public class Enumerator : IEnumerator<int>
      {
        protected NumberList _NumberList;
        protected int _CurrentIndex = -1;

        public Enumerator(NumberList NumberList)
        {
          _NumberList = NumberList;
        }

        #region IEnumerator<int> Members

        public int Current
        {
          get { return _NumberList[_CurrentIndex]; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IEnumerator Members

        object System.Collections.IEnumerator.Current
        {
          get { return _NumberList[_CurrentIndex]; }
        }

        public bool MoveNext()
        {
          _CurrentIndex++;
          // Count is a uint, so the int index and Count are both widened to long for the
          // comparison. With Count 3 this returns true for indices 0, 1 and 2 and false at 3.
          return _CurrentIndex < _NumberList.Count;
        }

        public void Reset()
        {
          _CurrentIndex = -1;
        }

        bool System.Collections.IEnumerator.MoveNext()
        {
          _CurrentIndex++;
          return _CurrentIndex < _NumberList.Count;
        }

        void System.Collections.IEnumerator.Reset()
        {
          _CurrentIndex = -1;
        }

        #endregion
      }
      protected int _Start;
      public int Start
      {
        get { return _Start; }
        set
        {
          SetPropertyUndoRedo(ref _Start, value, () => Start);
          // Reset is raised after every assignment, whatever SetPropertyUndoRedo did, so the
          // model's handler refreshes the derived properties.
          CollectionChange();
        }
      }
      protected int _Step = 1;
      /// <summary>
      /// A Step of zero is reported as a validation error. It also makes the model's Valid false,
      /// since every element would equal Start.
      /// </summary>
      [Unequal( 0, ErrorMessageResourceType = typeof(Properties.StringResources), ErrorMessageResourceName = "step_must_unequal_zero" )]
      public int Step
      {
        get { return _Step; }
        set
        {
          SetPropertyUndoRedo(ref _Step, value, () => Step);
          CollectionChange();
        }
      }
      protected uint _Count = 10;
      /// <summary>
      /// The attribute only has to exclude zero, because Count is unsigned and cannot be negative.
      /// </summary>
      [Unequal( 0, ErrorMessageResourceType = typeof(Properties.StringResources), ErrorMessageResourceName = "count_must_greater_zero" )]
      public uint Count
      {
        get { return _Count; }
        set
        {
          SetPropertyUndoRedo(ref _Count, value, () => Count);
          CollectionChange();
        }
      }
      public NumberList(UndoRedoCommandList UndoRedoCommandList)
        : base( UndoRedoCommandList ) 
      { 
      }

      /// <summary>
      /// The three values go straight into the backing fields, so no undo step is recorded and no
      /// CollectionChanged is raised.
      /// </summary>
      public NumberList(NumberList Other)
        : base( Other.GetCurrent())
      {
        _Start = Other.Start;
        _Step  = Other._Step;
        _Count = Other._Count;
      }

      public int this[int i]
      {
        // There is no range check: any index gives a value. For example, with Start 5 and Step 3,
        // index 0 gives 5 and index 3 gives 14. In the default unchecked context, a large index
        // times Step wraps around.
        get
        {
          return (i * Step) + Start;
        }
      }
      #region IDataErrorInfo Members

      public string Error
      {
        get
        {
          return Ellevia.Components.WPF.Validators.DataErrorInfo.GetErrorString( this );
        }
      }

      public string this[string columnName]
      {
        get
        {
          return Ellevia.Components.WPF.Validators.DataErrorInfo.GetPropertyErrorString( columnName, this );
        }
      }

      #endregion

      #region IEnumerable<int> Members

      public IEnumerator<int> GetEnumerator()
      {
        return new Enumerator(this);
      }


      #endregion 


      #region IEnumerable Members

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
        return new Enumerator(this);
      }  


      #endregion


      #region INotifyCollectionChanged Members

      public event NotifyCollectionChangedEventHandler CollectionChanged;

      protected void CollectionChange()
      {
        if (CollectionChanged != null)
        {
          CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
      }
      #endregion
    }

    protected UndoRedoObservableCollection<MediaChannelInfoStruct> _MediaChannels;
    protected UndoRedoObservableCollection<DigitalIO> _DigitalInputs;
    protected UndoRedoObservableCollection<DigitalIO> _DigitalOutputs;
    protected NumberList _Numbers;
    protected SerialEventMode _Mode;

    protected ICommand _AddMediaChannelCommand;

    public SerialEventModel(Ellevia.Components.WPF.UndoRedoCommandList CommandList)
        : base(CommandList)
    {
      // One handler is shared by all four sources. Any add, remove or reset raises change
      // notifications for the three derived properties, since each is computed from these
      // collections.
      NotifyCollectionChangedEventHandler LocalCollectionChanged = (s, e) =>
      {
        ExecuteNotifyChanged(
        GetPropertyName(() => NumberOfEvents), null  );
        ExecuteNotifyChanged(
        GetPropertyName(() => IsSerialEvent), null  );
        ExecuteNotifyChanged(
        GetPropertyName(() => Valid), null  );
      };

      _MediaChannels = new UndoRedoObservableCollection<MediaChannelInfoStruct>( CommandList );
      _MediaChannels.CollectionChanged += LocalCollectionChanged;

      _DigitalInputs = new UndoRedoObservableCollection<DigitalIO>(CommandList);
      _DigitalInputs.CollectionChanged += LocalCollectionChanged;

      _DigitalOutputs = new UndoRedoObservableCollection<DigitalIO>(CommandList);
      _DigitalOutputs.CollectionChanged += LocalCollectionChanged;

      _Numbers = new NumberList( CommandList );
      _Numbers.CollectionChanged += LocalCollectionChanged;
    }


    public SerialEventMode Mode
    {
      get
      {
        return _Mode;
      }
      set
      {
        // The derived properties depend on Mode, so they are announced here after the new value is
        // stored.
        SetPropertyUndoRedo(ref _Mode, value, () => Mode);

        ExecuteNotifyChanged(
        GetPropertyName(() => NumberOfEvents), null );
        ExecuteNotifyChanged(
        GetPropertyName(() => IsSerialEvent), null  );
        ExecuteNotifyChanged(
        GetPropertyName(() => Valid), null  );
      }
    }

    /// <summary>
    /// Counts the events the current mode would create. For example, ForEachNumber with Count 10
    /// gives 10, and ForEachDigitalInput with two inputs gives 2. A mode not listed gives 0.
    /// </summary>
    public uint NumberOfEvents
    {
      get
      {
        switch (Mode)
        {
          case SerialEventMode.SingleEvent:
            return 1;
          case SerialEventMode.ForEachMediaChannel:
            return Convert.ToUInt32(_MediaChannels.Count);
          case SerialEventMode.ForEachDigitalInput:
            return Convert.ToUInt32(_DigitalInputs.Count);
          case SerialEventMode.ForEachDigitalOutput:
            return Convert.ToUInt32(_DigitalOutputs.Count);
          case SerialEventMode.ForEachNumber:
            return _Numbers.Count;
          default: return 0;
        }
      }
    }

    public bool IsSerialEvent
    {
      get { return Mode != SerialEventMode.SingleEvent; }
    }

    public UndoRedoObservableCollection<MediaChannelInfoStruct> MediaChannels
    {
      get { return _MediaChannels; }
    }

    public UndoRedoObservableCollection<DigitalIO> DigitalInputs
    {
      get { return _DigitalInputs; }
    }

    public UndoRedoObservableCollection<DigitalIO> DigitalOutputs
    {
      get { return _DigitalOutputs; }
    }


    public NumberList Numbers
    {
      get { return _Numbers; }
    }



    /// <summary>
    /// SingleEvent is always valid. The collection modes need at least one entry, and ForEachNumber
    /// needs a nonzero Step and a Count above zero. For example, ForEachDigitalOutput with no
    /// outputs gives NumberOfEvents 0 and so false. Modes the switch does not handle fall through
    /// to true.
    /// </summary>
    public bool Valid
    {
      get
      {
        if (IsSerialEvent)
        {
          switch (Mode)
          {
            case SerialEventMode.ForEachMediaChannel:
            case SerialEventMode.ForEachDigitalInput:
            case SerialEventMode.ForEachDigitalOutput:
              return NumberOfEvents > 0;
            case SerialEventMode.ForEachNumber:
              return (Numbers.Step != 0) && (Numbers.Count > 0);
            default: break;
          }
        }
        return true;
      }
    }


    public ICommand AddMediaChannelCommand
    {
      get
      {
        // The command is created on first read and reused after that. It can execute only while
        // Mode is ForEachMediaChannel, and it appends its parameter to MediaChannels.
        _AddMediaChannelCommand = _AddMediaChannelCommand ?? new RelayCommand<MediaChannelInfoStruct>((Parameter) =>
                                                                               {
                                                                                 MediaChannels.Add(Parameter);
                                                                               },
                                           Parameter => { return _Mode == SerialEventMode.ForEachMediaChannel; });
        return _AddMediaChannelCommand;
      }

    }
    protected ICommand _AddDigitalInputsCommand;
    public ICommand AddDigitalInputsCommand
    {
      get
      {
        // Digital inputs use the same lazy pattern, enabled only in ForEachDigitalInput mode.
        _AddDigitalInputsCommand = _AddDigitalInputsCommand ?? new RelayCommand<DigitalIO>((Parameter) =>
                                                                               {
                                                                                 DigitalInputs.Add(Parameter);
                                                                               },
                                           Parameter => { return _Mode == SerialEventMode.ForEachDigitalInput; });
        return _AddDigitalInputsCommand;
      }

    }
  }
}
