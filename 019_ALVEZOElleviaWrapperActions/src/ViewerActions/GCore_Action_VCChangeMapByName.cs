using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Changes the map shown in a viewer, finding the map by name. The name is stored as given and
    /// is not checked.
    /// </summary>
    public class GCore_Action_VCChangeMapByName : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private String _Map;

        public GCore_Action_VCChangeMapByName(ElleviaMediaChannelID initViewer, String initMap)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCChangeMapByName;
                _Viewer = initViewer;
                _Map = initMap;
            }
            catch
            {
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
    }
}
