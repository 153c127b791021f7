/*
 * Gives a typed view of the action named VCSceneChanged with two parameters, Viewer as a media
 * channel and Scene as a string. Each is read and written by name on the native object, and each
 * has an Exists check because the getters do not check.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
	
    public class VCSceneChanged : ElleviaAction
    {
		public VCSceneChanged(
			TPlcMediaChannelID Viewer,
			String Scene
			) : base("VCSceneChanged")
		{
			this.Viewer = Viewer;
			this.Scene = Scene;
		}

        public VCSceneChanged() : base ("VCSceneChanged")
        {
        }

		/// <summary>
		/// The base constructor clones nativeAction, so this object owns its own copy.
		/// </summary>
		public VCSceneChanged(IGCoreAction nativeAction) : base(nativeAction)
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

		public bool SceneExists()
		{
			return Parameters["Scene"].Exists();
		}

		public String Scene
		{
			get
			{
				return Parameters["Scene"].AsString();
			}
			set
			{
				Parameters["Scene"].SetAsString(value);
			}
		}

	}
}
