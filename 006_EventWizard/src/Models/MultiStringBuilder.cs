/*
 * Builds one text per event of a serial event model from a Template, optionally combined with a
 * per-event value. That value comes from the model's media channels, digital inputs, digital
 * outputs or numbers. The strings are not stored: the indexer computes each one on demand, and
 * enumeration runs through it from index 0 to NumberOfEvents - 1. Every setter of the template and
 * insert options, and every change to the model's media channel list, goes through Change, which
 * raises a Reset CollectionChanged so bound views re-read all strings. Validation comes from the
 * Required attribute on Template and from the Valid flag.
 */
namespace EventWizard.Models
{
    using Ellevia.Components.WPF;
    using Ellevia.Components.WPF.Validators;
    using Ellevia.GSharedUtilitiesNET;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Acts both as a model for one event setting, through GetEventSettings, and as a read-only,
    /// notifying string collection, with IDataErrorInfo validation for editors.
    /// </summary>
    internal class MultiStringBuilder : EventWizardModelBase<string>, ICloneable, IEnumerable, INotifyCollectionChanged, IEnumerable<string>, IDataErrorInfo
    {
        /// <summary>
        /// Shared enumerator that return the current string
        /// </summary>
        public class Enumerator : IEnumerator, IEnumerator<string>, IDisposable
        {
            /// <summary>
            /// Wrapped object
            /// </summary>
            protected MultiStringBuilder _Name;

            /// <summary>
            /// Default Contructor
            /// </summary>
            public Enumerator(MultiStringBuilder Name)
            {
                _Name = Name;
            }

            /// <summary>
            /// Starts before the first string, so MoveNext must be called before Current is read.
            /// Current computes the string through the indexer on each read, so it reflects the
            /// template and model at that moment.
            /// </summary>
            protected int i = -1;

            /// <summary>
            /// Shared object confusion
            /// </summary>
            public object Current { get { return _Name[i]; } }

            /// <summary>
            /// Shared object confusion
            /// </summary>
            string IEnumerator<string>.Current { get { return _Name[i]; } }

            /// <summary>
            /// Shared object confusion
            /// </summary>
            public bool MoveNext()
            {
                // Advances, then checks against the model's current NumberOfEvents. With 3 events
                // the indices 0, 1 and 2 are produced, and the fourth call returns false.
                ++i;
                return i < _Name.SerialEventSettings.NumberOfEvents;
            }

            /// <summary>
            /// Shared object confusion
            /// </summary>
            public void Reset()
            {
                i = -1;
            }

            /// <summary>
            /// Shared object confusion
            /// </summary>
            public void Dispose() { }

        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public MultiStringBuilder(SerialEventModel SerialEventSettings) 
            : base(null)
        {
            // Passes null to the base, then installs a new undo/redo list of its own via
            // SetNewUndoRedoList.
            UndoRedoCommandList UndoRedoCommands = new UndoRedoCommandList();
            SetNewUndoRedoList(UndoRedoCommands);
            this.SerialEventSettings = SerialEventSettings;
            // Changes to the model's media channel list alter the per-event strings, so they
            // trigger Change and the Reset notification.
            SerialEventSettings.MediaChannels.CollectionChanged += (s, e) => { Change(); };
            // Raises the Valid notification once so bindings read the initial state.
            ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="Other"></param>
        public MultiStringBuilder(MultiStringBuilder Other) : base(null)
        {
            UndoRedoCommandList UndoRedoCommands = new UndoRedoCommandList();
            SetNewUndoRedoList(UndoRedoCommands);

            // The copy shares the same SerialEventSettings object. The other values go through the
            // public setters, so each assignment runs Change and the Valid notification.
            SerialEventSettings = Other.SerialEventSettings;
            Template = Other.Template;
            MediaChannelInsertItem = Other.MediaChannelInsertItem;
            DigitalIOInsertItem = Other.DigitalIOInsertItem;
            InsertMode = Other.InsertMode;
            ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
        }

        /// <summary>
        /// Refresh the collection if a property has been changed
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == NotifyPropertyChangedBase.GetPropertyName(() => MediaChannelInsertItem) ||
                e.PropertyName == NotifyPropertyChangedBase.GetPropertyName(() => DigitalIOInsertItem) ||
                e.PropertyName == NotifyPropertyChangedBase.GetPropertyName(() => Template))
            {
                ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
            }
        }

        /// <summary>
        /// Serial event settings the strings are built for
        /// </summary>
        public SerialEventModel SerialEventSettings
        {
            get;
            protected set;
        }


        /// <summary>
        /// Starts empty, so Valid is false and the Required check fails until a template is set.
        /// </summary>
        protected string _Template = string.Empty;
        [Required(ErrorMessageResourceType = typeof(Properties.StringResources), ErrorMessageResourceName = "name_is_required")]
        public virtual string Template
        {
            get
            {
                return _Template;
            }
            set
            {
                // Each setter here follows one order: store the value with SetPropertyUndoRedo,
                // refresh the strings through Change, then report Valid.
                SetPropertyUndoRedo(ref _Template, value);
                Change();
                ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
            }
        }

        /// <summary>
        /// Postfix is the only mode that puts the per-event value before the template; every other
        /// mode puts it after.
        /// </summary>
        protected MultiStringInsertMode _InsertMode = MultiStringInsertMode.Postfix;
        public MultiStringInsertMode InsertMode
        {
            get
            {
                return _InsertMode;
            }
            set
            {
                SetPropertyUndoRedo(ref _InsertMode, value);
                Change();
                ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
            }
        }

        protected MultiStringMediaChannelInsertItem _MediaChannelInsertItem;
        public MultiStringMediaChannelInsertItem MediaChannelInsertItem
        {
            get
            {
                return _MediaChannelInsertItem;
            }
            set
            {
                SetPropertyUndoRedo(ref _MediaChannelInsertItem, value);
                Change();
                ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
            }
        }

        protected MultiStringDigitalIOInsertItem _DigitalIOInsertItem;
        public MultiStringDigitalIOInsertItem DigitalIOInsertItem
        {
            get
            {
                return _DigitalIOInsertItem;
            }
            set
            {
                SetPropertyUndoRedo(ref _DigitalIOInsertItem, value);
                Change();
                ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => Valid));
            }
        }
        

        /// <summary>
        /// Returns an event data string
        /// </summary>
        public string this[int index]
        {
            get
            {
                // Outside serial mode, every index yields the bare Template.
                if (SerialEventSettings.IsSerialEvent)
                {
                    // Stays empty when the mode or insert item matches no case, so the result is
                    // the Template alone.
                    object ForEachPlaceHolder = string.Empty;
                    switch (SerialEventSettings.Mode) {
                        case SerialEventMode.ForEachMediaChannel:
                            switch (MediaChannelInsertItem)
                            {
                                case MultiStringMediaChannelInsertItem.Name:
                                    // index selects the entry of the list that matches the mode.
                                    // The chosen insert item decides whether that entry's Name,
                                    // MappedID or GlobalNumber is inserted.
                                    ForEachPlaceHolder = SerialEventSettings.MediaChannels[index].Name; 
                                    break;
                                case MultiStringMediaChannelInsertItem.ChannelID:
                                    ForEachPlaceHolder = SerialEventSettings.MediaChannels[index].MappedID; 
                                    break;
                                case MultiStringMediaChannelInsertItem.GlobalNumber:
                                    ForEachPlaceHolder = SerialEventSettings.MediaChannels[index].GlobalNumber; 
                                    break;
                            }
                            break;
                        case SerialEventMode.ForEachDigitalInput:
                            switch (DigitalIOInsertItem)
                            {
                                case MultiStringDigitalIOInsertItem.Name:
                                    ForEachPlaceHolder = SerialEventSettings.DigitalInputs[index].Name;
                                    break;
                                case MultiStringDigitalIOInsertItem.ChannelID:
                                    ForEachPlaceHolder = SerialEventSettings.DigitalInputs[index].MappedID;
                                    break;
                                case MultiStringDigitalIOInsertItem.GlobalNumber:
                                    ForEachPlaceHolder = SerialEventSettings.DigitalInputs[index].GlobalNumber;
                                    break;
                            }
                                break;
                        case SerialEventMode.ForEachDigitalOutput:
                            switch (DigitalIOInsertItem)
                            {
                                case MultiStringDigitalIOInsertItem.Name:
                                    ForEachPlaceHolder = SerialEventSettings.DigitalOutputs[index].Name;
                                    break;
                                case MultiStringDigitalIOInsertItem.ChannelID:
                                    ForEachPlaceHolder = SerialEventSettings.DigitalOutputs[index].MappedID;
                                    break;
                                case MultiStringDigitalIOInsertItem.GlobalNumber:
                                    ForEachPlaceHolder = SerialEventSettings.DigitalOutputs[index].GlobalNumber;
                                    break;
                            }
                            break;
                        case SerialEventMode.ForEachNumber:
                            // Numbers are turned into text by Convert.ToString, which formats with
                            // the current culture.
                            ForEachPlaceHolder = Convert.ToString(SerialEventSettings.Numbers[index]);
                            break;
                    }

                    // Example: Template "Cam" and placeholder 3 give "3Cam" for Postfix, and
                    // "Cam3" for Prefix or any other mode.
                    switch (InsertMode)
                    {
                        case MultiStringInsertMode.Postfix:
                            return string.Format("{0}{1}", ForEachPlaceHolder, Template);
                        case MultiStringInsertMode.Prefix:
                            return string.Format("{0}{1}", Template, ForEachPlaceHolder);
                        default:
                            return string.Format("{0}{1}", Template, ForEachPlaceHolder);
                    }
                }
                else
                {
                    return Template;
                }
            }
        }

        /// <summary>
        /// Implementation of interface item new string
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Raises a reset notification for the strings
        /// </summary>
        private void UpdateCollection()
        {
            // A Reset carries no item details and tells listeners to re-enumerate every string.
            // Nothing is raised when there are no subscribers.
            if (CollectionChanged != null)
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Handle optimization that strings where changed
        /// </summary>
        protected override void Change()
        {
            // Runs the base change handling first, then the Reset, so every edit routed through
            // Change also refreshes bound string lists.
            base.Change();
            UpdateCollection();
        }

        /// <summary>
        /// Convert to string
        /// </summary>
        public override string ToString()
        {
            // Joins all event strings with ", " inside braces: strings "A" and "B" give "{A, B}",
            // and no events give "{}".
            string txt = "";
            foreach (string item in this)
            {
                if (string.IsNullOrEmpty(txt))
                    txt = item;
                else
                    txt = string.Format("{0}, {1}", txt, item);
            }
            return "{" + txt + "}";
        }

        /// <summary>
        /// Retreives the current selected value
        /// </summary>
        public override string GetEventSettings(int EventIndex)
        {
            // The event index goes straight into the indexer, so the same mode and insert rules
            // apply.
            return this[EventIndex];
        }


        public virtual bool Valid
        {
            get
            {
                // Only the Template is checked; the mode and insert items never affect validity.
                return !string.IsNullOrEmpty(Template);
            }
        }

        public virtual string Error
        {
            get
            {
                // Error and the name-keyed indexer below hand this object to DataErrorInfo for the
                // validation text.
                return DataErrorInfo.GetErrorString(this);
            }
        }

        /// <summary>
        /// Distinct from the int indexer: this one takes a property name and returns that
        /// property's error text.
        /// </summary>
        public virtual string this[string PropertyName]
        {
            get
            {
                return DataErrorInfo.GetPropertyErrorString(PropertyName, this);
            }
        }

        /// <summary>
        /// Clones this item
        /// </summary>
        public virtual object Clone()
        {
            // The clone comes from the copy constructor, so it shares SerialEventSettings but gets
            // its own undo/redo list.
            return new MultiStringBuilder(this);
        }

        /// <summary>
        /// Returns an iterator for enumating events
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Both GetEnumerator versions hand out a new Enumerator, so separate loops do not
            // share a position.
            return new Enumerator(this);
        }

        /// <summary>
        /// Returns an iterator for enumating events
        /// </summary>
        System.Collections.Generic.IEnumerator<string> IEnumerable<string>.GetEnumerator()
        {
            return new Enumerator(this);
        }
    }
}
