/*
 * Asks a viewer to change to a map given by name, and converts that command to and from a native
 * CElleviaAction under code ac_VCChangeMapByName. The viewer and the map name are the two named
 * parameters.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCChangeMapByName : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// The map is chosen by name alone; nothing here checks that the name exists.
        /// </summary>
        private String _Map;

        public GCore_Action_VCChangeMapByName(ElleviaMediaChannelID initViewer, String initMap)
        {
            try
            {
                // FromNativeAction recognises this class by this code.
                ActionCode = GCoreActionCode.ac_VCChangeMapByName;
                _Viewer = initViewer;
                _Map = initMap;
            }
            catch
            {
                // Disposes the partly built object before rethrowing the same exception.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public String aMap
        {
            get { return _Map; }
            set { _Map = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When creation yields null, null is returned and no parameter is set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "Map", aMap);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCChangeMapByName; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCChangeMapByName FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other code decodes to null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCChangeMapByName))
            {
                // Both the viewer and the map name are passed on as read, with no defaulting.
                GCore_Action_VCChangeMapByName action = new GCore_Action_VCChangeMapByName(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetString(nativeAction, "Map"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
