/*
 * Turns six kinds of IMEX export action into one read-only set of values for event handlers. Three
 * come from PLC action classes, whose optional fields are tested with the Exists() methods, and
 * three from GeViScope dispatcher event args, whose optional fields are null or Nullable.
 * Event-image constructors fill the event fields and mark the channel fields absent with -1 and
 * null; the database and live-stream constructors do the reverse. A missing optional field keeps
 * its default value, so FilePath and DestinationPath can be null.
 */
using System;

using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;

using ALVEZO.GeViScope.Wrapper.Actions.ActionDispatcher;

namespace ImexNET
{
    public class OnImexActionEventArgs
    {
        public string ChannelName { get; private set; }
        public long ChannelID { get; private set; }
        public int GlobalChannelNo { get; private set; }
        public string DestinationPath { get; private set; }
        public string FilePath { get; private set; }
        public long EventID { get; private set; }
        public long EventTypeID { get; private set; }
        public string EventName { get; private set; }
        public DateTimeOffset PictureTime { get; private set; }

        /// <summary>
        /// When TypeID is absent, EventTypeID stays 0 rather than -1 and EventName stays null;
        /// without an EventID, EventID likewise stays 0.
        /// </summary>
        public OnImexActionEventArgs(ImexExportEventImage Init)
        {
            ChannelID = -1;
            GlobalChannelNo = -1;
            ChannelName = null;
            PictureTime = new DateTimeOffset();
            if (Init.TypeIDExists())
            {
                EventTypeID = Init.TypeID.EventTypeID;
                EventName = Init.TypeID.EventName;
            }
            if (Init.FilePathExists())
                FilePath = Init.FilePath;
            if (Init.EventIDExists())
                EventID = Init.EventID;
            if (Init.DestinationExists())
                DestinationPath = Init.Destination.ResourceName;
        }
        
        /// <summary>
        /// PictureTime is not reset first, but the property already starts at the same default
        /// DateTimeOffset that the other constructors assign. Without a Channel, ChannelID and
        /// GlobalChannelNo stay 0, not -1.
        /// </summary>
        public OnImexActionEventArgs( ImexExportImageFromDB Init )
        {
            EventID = -1;
            EventTypeID = -1;
            EventName = null;
            if (Init.ChannelExists())
            {
                ChannelID = Init.Channel.ChannelID;
                GlobalChannelNo = Init.Channel.GlobalNo;
                ChannelName = Init.Channel.ChannelName;
            }
            if ( Init.PictureTimeExists() )
                PictureTime = Init.PictureTime;
            if ( Init.FilePathExists() )
                FilePath = Init.FilePath;
            if ( Init.DestinationExists() )
                DestinationPath = Init.Destination.ResourceName;
        }

        /// <summary>
        /// Same mapping as the database variant, except that PictureTime is always the default
        /// value here.
        /// </summary>
        public OnImexActionEventArgs(ImexExportImageFromLiveStream Init)
        {
            EventID = -1;
            EventTypeID = -1;
            EventName = null;
            PictureTime = new DateTimeOffset();
            if (Init.ChannelExists())
            {
                ChannelID = Init.Channel.ChannelID;
                GlobalChannelNo = Init.Channel.GlobalNo;
                ChannelName = Init.Channel.ChannelName;
            }
            if (Init.FilePathExists())
                FilePath = Init.FilePath;
            if (Init.DestinationExists())
                DestinationPath = Init.Destination.ResourceName;
        }

        /// <summary>
        /// FilePath and EventID are copied without a check, and names come from the Name members of
        /// the GeViScope objects instead of EventName or ResourceName.
        /// </summary>
        public OnImexActionEventArgs(GscAct_ImexExportEventImageEventArgs Init)
        {
            ChannelID = -1;
            GlobalChannelNo = -1;
            ChannelName = null;
            PictureTime = new DateTimeOffset();
            // aTypeID is optional, like aDestination.
            if (Init.aTypeID != null)
            {
                EventTypeID = Init.aTypeID.EventTypeID;
                EventName = Init.aTypeID.Name;
            }
            FilePath = Init.aFilePath;
            EventID = Init.aEventID;
            if (Init.aDestination != null)
                DestinationPath = Init.aDestination.Name;
        }

        public OnImexActionEventArgs(GscAct_ImexExportImageFromDBEventArgs Init)
        {
            EventID = -1;
            EventTypeID = -1;
            EventName = null;
            // aChannel is optional.
            if (Init.aChannel != null)
            {
                ChannelID = Init.aChannel.ChannelID;
                GlobalChannelNo = Init.aChannel.GlobalNo;
                ChannelName = Init.aChannel.Name;
            }
            // aPictureTime is Nullable; without a value, PictureTime keeps its default.
            if (Init.aPictureTime.HasValue)
                PictureTime = Init.aPictureTime.Value;
            FilePath = Init.aFilePath;
            if (Init.aDestination != null)
                DestinationPath = Init.aDestination.Name;
        }

        /// <summary>
        /// Same mapping as the GeViScope database variant, except that PictureTime is always the
        /// default value.
        /// </summary>
        public OnImexActionEventArgs(GscAct_ImexExportImageFromLiveStreamEventArgs Init)
        {
            EventID = -1;
            EventTypeID = -1;
            EventName = null;   
            PictureTime = new DateTimeOffset();
            if (Init.aChannel != null)
            {
                ChannelID = Init.aChannel.ChannelID;
                GlobalChannelNo = Init.aChannel.GlobalNo;
                ChannelName = Init.aChannel.Name;
            }
            FilePath = Init.aFilePath;
            if (Init.aDestination != null)
                DestinationPath = Init.aDestination.Name;
        }
    }
}
