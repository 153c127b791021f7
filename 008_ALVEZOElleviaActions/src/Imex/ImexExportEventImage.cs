using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Imex
{
    /// <summary>
    /// Typed wrapper for ImexExportEventImage, which identifies an event image by its EventID and
    /// TypeID.
    /// </summary>
    public class ImexExportEventImage : ElleviaAction
    {
        /// <summary>
        /// Export an event image.
        /// </summary>
        public ImexExportEventImage(
            Int64 EventID, 
            TPlcEventTypeID TypeID) : base("ImexExportEventImage")
        {
            // Only EventID and TypeID are set here. Destination and FilePath stay absent unless
            // they are assigned afterwards.
            this.EventID = EventID;
            this.TypeID = TypeID;
        }
        /// <summary>
        /// Creates the action with no parameters set.
        /// </summary>
        public ImexExportEventImage() : base("ImexExportEventImage")
        {
        }
        /// <summary>
        /// Wraps a native action. Its parameters may or may not be present.
        /// </summary>
        public ImexExportEventImage(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>ELLEVIA Name: EventID</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public bool EventIDExists()
        {
            return this.Parameters["EventID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: EventID</para>
        /// <para>DataType: Numeric64Bit</para>
        /// </summary>
        public Int64 EventID
        {
            get 
            { 
                // The identifier is 64-bit, so keep it as Int64 when passing it along.
                return this.Parameters["EventID"].AsNumeric64Bit(); 
            }
            set 
            { 
                this.Parameters["EventID"].SetAsNumeric64Bit(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: TypeID</para>
        /// <para>DataType: Event</para>
        /// </summary>
        public bool TypeIDExists()
        {
            return this.Parameters["TypeID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: TypeID</para>
        /// <para>DataType: Event</para>
        /// </summary>
        public TPlcEventTypeID TypeID
        {
            get 
            { 
                // TypeID uses the event-type accessor, not the resource or numeric ones, so it
                // must be read and written as TPlcEventTypeID.
                return this.Parameters["TypeID"].AsEventType(); 
            }
            set 
            { 
                this.Parameters["TypeID"].SetAsEventType(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: Destination</para>
        /// <para>DataType: Resource</para>
        /// </summary>
        public bool DestinationExists()
        {
            return this.Parameters["Destination"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: Destination</para>
        /// <para>DataType: Resource</para>
        /// </summary>
        public TPlcResourceID Destination
        {
            get 
            { 
                // Destination is optional in this action. Check DestinationExists before relying
                // on it.
                return this.Parameters["Destination"].AsResource(); 
            }
            set 
            { 
                this.Parameters["Destination"].SetAsResource(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: FilePath</para>
        /// <para>DataType: String</para>
        /// </summary>
        public bool FilePathExists()
        {
            return this.Parameters["FilePath"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: FilePath</para>
        /// <para>DataType: String</para>
        /// </summary>
        public string FilePath
        {
            get 
            { 
                // FilePath is optional and is not set by either constructor.
                return this.Parameters["FilePath"].AsString(); 
            }
            set 
            { 
                this.Parameters["FilePath"].SetAsString(value); 
            }
        }
    }
}
