/*
 * Asks a viewer to change to a scene given by name, and converts that command to and from a native
 * CElleviaAction under code ac_VCChangeSceneByName, using the parameters "Viewer" and "Scene".
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCChangeSceneByName : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// A scene name, sent as given; nothing here checks that it exists.
        /// </summary>
        private String _Scene;

        public GCore_Action_VCChangeSceneByName(ElleviaMediaChannelID initViewer, String initScene)
        {
            try
            {
                // Must match the code FromNativeAction checks.
                ActionCode = GCoreActionCode.ac_VCChangeSceneByName;
                _Viewer = initViewer;
                _Scene = initScene;
            }
            catch
            {
                // The incomplete object is disposed, then the original exception is rethrown.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public String aScene
        {
            get { return _Scene; }
            set { _Scene = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "Scene", aScene);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCChangeSceneByName; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCChangeSceneByName FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCChangeSceneByName))
            {
                // The viewer and the scene name are used exactly as read.
                GCore_Action_VCChangeSceneByName action = new GCore_Action_VCChangeSceneByName(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetString(nativeAction, "Scene"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
