/*
 * Gives typed access to an "ImexExportImageFromLiveStream" action holding a media channel, a
 * destination resource and a file path. Each property wraps one named entry of the inherited
 * Parameters collection with an ...Exists check on the same key. The one-argument constructor sets
 * only Channel, so Destination and FilePath stay unassigned until set; unlike the database export
 * there is no picture time.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Imex
{
    public class ImexExportImageFromLiveStream : ElleviaAction
    {
        /// <summary>
        /// Export an image from the live stream.
        /// </summary>
        public ImexExportImageFromLiveStream(
            TPlcMediaChannelID Channel) : base("ImexExportImageFromLiveStream")
        {
            // Channel is stored via SetAsMediaChannel during construction.
            this.Channel = Channel;
        }
        public ImexExportImageFromLiveStream() : base("ImexExportImageFromLiveStream")
        {
        }
        public ImexExportImageFromLiveStream(IGCoreAction nativeAction) : base(nativeAction)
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
                // Destination is read as a TPlcResourceID; the getter and setter use the matching
                // Resource accessor pair.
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
                // FilePath is a free string; nothing here combines it with Destination or checks
                // its form.
                return this.Parameters["FilePath"].AsString(); 
            }
            set 
            { 
                this.Parameters["FilePath"].SetAsString(value); 
            }
        }
    }
}
