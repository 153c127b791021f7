/*
 * Produces one display name per serial event by combining a fixed Template with a per-event value,
 * and exposes the names as an enumerable collection. That collection raises a Reset
 * CollectionChanged whenever an input changes. The indexer picks the value from the media
 * channels, digital inputs, digital outputs or numbers of the shared SerialEventModel, according
 * to its Mode and the selected insert item, and places it before or after the Template.
 * Enumeration walks NumberOfEvents indices through the nested Enumerator, and ToString joins the
 * enumerated names. Each instance keeps its own undo/redo list, and every property setter records
 * the change there, calls Change and re-announces Valid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Specialized;
using Ellevia.Components.WPF.Validators;
using EventWizard.Properties;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using EventWizard.Models;
using System.Collections.Generic;

namespace EventWizard.Models
{
    /// <summary>
    /// Builds the names used by the Wizard for serial events.
    /// Each name combines the Template with a value taken from the current event, 
    /// inserted before or after the Template depending on InsertMode.
    /// The final string values are enumerable by implementing IEnumerable.
    /// </summary>
    internal class MultiStringBuilder : EventWizardModelBase<string>, ICloneable, IEnumerable, INotifyCollectionChanged, IEnumerable<string>, IDataErrorInfo
    {
        /// <summary>
        /// Only this constructor subscribes to MediaChannels.CollectionChanged, so edits to the
        /// channel list refresh the names, while changes to DigitalInputs, DigitalOutputs or
        /// Numbers raise nothing. The subscribing lambda keeps this instance reachable for as long
        /// as the MediaChannels collection lives.
        /// </summary>
        public MultiStringBuilder( SerialEventModel SerialEventSettings )
            :base( null )
        {
            Ellevia.Components.WPF.UndoRedoCommandList undoRedoBuffer = new Ellevia.Components.WPF.UndoRedoCommandList();
            SetNewUndoRedoList( undoRedoBuffer );
            
            this.SerialEventSettings = SerialEventSettings;
            SerialEventSettings.MediaChannels.CollectionChanged += (s, e) => Change();

            ExecuteNotifyChanged(GetPropertyName(() => Valid));
        }
        /// <summary>
        /// Values are copied through the public setters, so each one is recorded in the new
        /// instance's own undo/redo list and raises Change. SerialEventSettings is shared by
        /// reference, and the copy makes no MediaChannels subscription.
        /// </summary>
        public MultiStringBuilder( MultiStringBuilder Other )
            :base( null )
        {
            Ellevia.Components.WPF.UndoRedoCommandList undoRedoBuffer = new Ellevia.Components.WPF.UndoRedoCommandList();
            SetNewUndoRedoList( undoRedoBuffer );
            SerialEventSettings = Other.SerialEventSettings;
            Template = Other.Template;
            MediaChannelInsertItem = Other.MediaChannelInsertItem;
            DigitalIOInsertItem = Other.DigitalIOInsertItem;
            InsertMode = Other.InsertMode;
            ExecuteNotifyChanged(GetPropertyName(() => Valid));
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if( e.PropertyName == GetPropertyName(() => MediaChannelInsertItem) 
             || e.PropertyName == GetPropertyName(() => DigitalIOInsertItem) 
             || e.PropertyName == GetPropertyName(() => Template) )
            {
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }

        public virtual object Clone()
        {
            return new MultiStringBuilder( this );
        }
        
        public IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }

        IEnumerator< string> IEnumerable<string>.GetEnumerator()
        {
            return new Enumerator( this );
        }

        public class Enumerator : IEnumerator, IEnumerator<string>
        {
            protected MultiStringBuilder _Name;
            /// <summary>
            /// Starting at -1 makes the first MoveNext move to index 0, as IEnumerator requires.
            /// Reading Current before MoveNext would index -1.
            /// </summary>
            protected int i = -1;

            public Enumerator( MultiStringBuilder Name )
            {
                _Name = Name;
            }

            public object Current
            {
                get { return _Name[i]; }
            }

            string IEnumerator<string>.Current
            {
                get { return _Name[i]; }
            }

            public bool MoveNext()
            {
                i++;
                // The count comes from NumberOfEvents, not from the length of the selected list,
                // so the indexer is called for indices 0 through NumberOfEvents - 1. When the
                // settings are not a serial event, each index yields the Template; for example,
                // NumberOfEvents 3 gives the Template three times.
                return i < (int)_Name.SerialEventSettings.NumberOfEvents;
            }

            public void Reset() { i = -1; }

            public void Dispose() { }
        }
        public SerialEventModel SerialEventSettings
        {
            get;
            protected set;
        }
        /// <summary>
        /// The fixed part of the name; the value of each event is inserted before or after it.
        /// </summary>
        [Required(ErrorMessageResourceName = "name_is_required",
                  ErrorMessageResourceType = typeof(StringResources))]
        public virtual string Template
        {
            get { return _Template; }
            set
            {
                SetPropertyUndoRedo(ref _Template, value);
                Change();
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }
        public MultiStringInsertMode InsertMode
        {
            get { return _InsertMode; }
            set
            {
                SetPropertyUndoRedo(ref _InsertMode, value);
                Change();
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }
        public MultiStringMediaChannelInsertItem MediaChannelInsertItem
        {
            get { return _MediaChannelInsertItem; }
            set
            {
                SetPropertyUndoRedo(ref _MediaChannelInsertItem, value);
                Change();
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }
        public MultiStringDigitalIOInsertItem DigitalIOInsertItem
        {
            get { return _DigitalIOInsertItem; }
            set
            {
                SetPropertyUndoRedo(ref _DigitalIOInsertItem, value);
                Change();
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }
        /// <summary>
        /// Value starts as an empty string, so an insert item that matches no case leaves just the
        /// Template. Example: Template "Cam" and value 5 give "5Cam" for Postfix and "Cam5" for any
        /// other InsertMode.
        /// </summary>
        public string this[int index]
        {
            get
            {
                if (SerialEventSettings.IsSerialEvent )
                {
                    object Value = string.Empty;
                    switch (SerialEventSettings.Mode)
                    {
                        case SerialEventMode.MediaChannels:
                            switch (MediaChannelInsertItem)
                            {
                                case MultiStringMediaChannelInsertItem.Name:
#pragma warning disable 0618
                                    Value = SerialEventSettings.MediaChannels[index].Name;
#pragma warning restore 0618
                                    break;
                                case MultiStringMediaChannelInsertItem.ChannelID:
                                    Value = SerialEventSettings.MediaChannels[index].MappedID;
                                    break;
                                case MultiStringMediaChannelInsertItem.GlobalNumber:
                                    Value = SerialEventSettings.MediaChannels[index].GlobalNumber;
                                    break;
                            }
                            break;
                        case SerialEventMode.DigitalInputs:
                            switch (DigitalIOInsertItem)
                            {
                                case MultiStringDigitalIOInsertItem.Name:
                                    Value = SerialEventSettings.DigitalInputs[index].Name;
                                    break;
                                case MultiStringDigitalIOInsertItem.ChannelID:
                                    Value = SerialEventSettings.DigitalInputs[index].MappedID;
                                    break;
                                case MultiStringDigitalIOInsertItem.GlobalNumber:
                                    Value = SerialEventSettings.DigitalInputs[index].GlobalNumber;
                                    break;
                            }
                            break;
                        case SerialEventMode.DigitalOutputs:
                            switch (DigitalIOInsertItem)
                            {
                                case MultiStringDigitalIOInsertItem.Name:
                                    Value = SerialEventSettings.DigitalOutputs[index].Name;
                                    break;
                                case MultiStringDigitalIOInsertItem.ChannelID:
                                    Value = SerialEventSettings.DigitalOutputs[index].MappedID;
                                    break;
                                case MultiStringDigitalIOInsertItem.GlobalNumber:
                                    Value = SerialEventSettings.DigitalOutputs[index].GlobalNumber;
                                    break;
                            }
                            break;
                        case SerialEventMode.Numbers:
                            Value = Convert.ToString(SerialEventSettings.Numbers[index]);
                            break;
                    }

                    if (InsertMode == MultiStringInsertMode.Postfix)
                    {
                        return string.Format("{0}{1}", Value, Template);
                    }
                    else
                    {
                        return string.Format("{0}{1}", Template, Value);
                    }
                }
                else
                {
                    return Template;
                }
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private void UpdateCollection()
        {
            if( CollectionChanged != null )
            {
                // Always Reset rather than an item-level action, because any single input change
                // can alter every generated name.
                CollectionChanged.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public override string ToString()
        {
            string Result = "";
            // Items are joined with ", " inside braces, and an empty item is dropped only while
            // Result is still empty. For example, items "", "A", "B" give "{A, B}", while "A", "",
            // "B" give "{A, , B}".
            foreach (string Item in this)
            {
                if( string.IsNullOrEmpty( Result ))
                {
                    Result = Item;
                }
                else
                {
                    Result = string.Format("{0}, {1}", Result, Item);
                }
            }
            return "{" + Result + "}";
        }

        public override string GetEventSettings( int EventIndex )
        {
            return this[EventIndex];
        }

        /// <summary>
        /// Runs the base change handling first, then tells collection listeners to re-read all
        /// names.
        /// </summary>
        protected override void Change()
        {
            base.Change();
            UpdateCollection();
        }
        protected MultiStringMediaChannelInsertItem _MediaChannelInsertItem;
        protected MultiStringDigitalIOInsertItem _DigitalIOInsertItem;
        #region IDataErrorInfo
        /// <summary>
        /// This is true only for a non-empty Template, so a new builder with the initial empty
        /// _Template is invalid until a Template is set.
        /// </summary>
        public virtual bool Valid
        {
            get { return !string.IsNullOrEmpty(Template); }
        }
        public virtual string Error
        {
            get { return DataErrorInfo.GetErrorString(this); }
        }
        public virtual string this[string PropertyName]
        {
            get { return DataErrorInfo.GetPropertyErrorString(PropertyName, this); }
        }
        #endregion
        protected string _Template = string.Empty;
        /// <summary>
        /// Postfix is the default, so a new builder puts the value ahead of the Template.
        /// </summary>
        protected MultiStringInsertMode _InsertMode = MultiStringInsertMode.Postfix;
    }
}
