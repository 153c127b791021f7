/*
 * Gives typed access to an "ImexExportImageFromDB" action holding a media channel plus a
 * destination resource, file path and picture time. Each property wraps one named entry of the
 * inherited Parameters collection, and each ...Exists method checks the same key. The one-argument
 * constructor sets only Channel; Destination, FilePath and PictureTime are set by no constructor
 * and must be assigned afterwards when wanted.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Imex
{
    public class ImexExportImageFromDB : ElleviaAction
    {
        /// <summary>
        /// Export an image from the database.
        /// </summary>
        public ImexExportImageFromDB(
            TPlcMediaChannelID Channel) : base("ImexExportImageFromDB")
        {
            // Assigning through the property stores Channel in Parameters during construction.
            this.Channel = Channel;
        }
        public ImexExportImageFromDB() : base("ImexExportImageFromDB")
        {
        }
        public ImexExportImageFromDB(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>DataType: MediaChannel</para>
        /// </summary>
        public bool ChannelExists()
        {
            return this.Parameters["Channel"].Exists();
        }
        /// <summary>
        /// <para>DataType: MediaChannel</para>
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get 
            { 
                // Channel is the only constructor argument and uses the MediaChannel accessor
                // pair, as in the live-stream export.
                return this.Parameters["Channel"].AsMediaChannel(); 
            }
            set 
            { 
                this.Parameters["Channel"].SetAsMediaChannel(value); 
            }
        }
        /// <summary>
        /// <para>DataType: Resource</para>
        /// </summary>
        public bool DestinationExists()
        {
            return this.Parameters["Destination"].Exists();
        }
        /// <summary>
        /// <para>DataType: Resource</para>
        /// </summary>
        public TPlcResourceID Destination
        {
            get 
            { 
                // Destination is a TPlcResourceID read through AsResource, the same Resource
                // parameter type the live-stream export uses.
                return this.Parameters["Destination"].AsResource(); 
            }
            set 
            { 
                this.Parameters["Destination"].SetAsResource(value); 
            }
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool FilePathExists()
        {
            return this.Parameters["FilePath"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string FilePath
        {
            get 
            { 
                // FilePath is a plain string; this class neither builds nor checks a path from the
                // other entries.
                return this.Parameters["FilePath"].AsString(); 
            }
            set 
            { 
                this.Parameters["FilePath"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public bool PictureTimeExists()
        {
            return this.Parameters["PictureTime"].Exists();
        }
        /// <summary>
        /// <para>DataType: DateTime</para>
        /// </summary>
        public DateTimeOffset PictureTime
        {
            get 
            { 
                // PictureTime uses the DateTime accessors behind a DateTimeOffset; it is the one
                // entry here that the live-stream export lacks.
                return this.Parameters["PictureTime"].AsDateTime(); 
            }
            set 
            { 
                this.Parameters["PictureTime"].SetAsDateTime(value); 
            }
        }
    }
}
