/*
 * Gives a typed view of the action named VCMapChanged with two parameters, Viewer as a media
 * channel and Map as a string. Each has an Exists check, because the getters read without
 * checking.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
	
    public class VCMapChanged : ElleviaAction
    {
		public VCMapChanged(
			TPlcMediaChannelID Viewer,
			String Map
			) : base("VCMapChanged")
		{
			this.Viewer = Viewer;
			this.Map = Map;
		}

        public VCMapChanged() : base ("VCMapChanged")
        {
        }

		/// <summary>
		/// The base constructor clones nativeAction, so this object owns its own copy.
		/// </summary>
		public VCMapChanged(IGCoreAction nativeAction) : base(nativeAction)
		{
		}

		public bool ViewerExists()
		{
			return Parameters["Viewer"].Exists();
		}

		public TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}

		public bool MapExists()
		{
			return Parameters["Map"].Exists();
		}

		public String Map
		{
			get
			{
				return Parameters["Map"].AsString();
			}
			set
			{
				Parameters["Map"].SetAsString(value);
			}
		}

	}
}
