using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Changes the scene in a viewer, finding the scene by name. The name is stored as given and is
    /// not checked.
    /// </summary>
    public class GCore_Action_VCChangeSceneByName : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private String _Scene;

        public GCore_Action_VCChangeSceneByName(ElleviaMediaChannelID initViewer, String initScene)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCChangeSceneByName;
                _Viewer = initViewer;
                _Scene = initScene;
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
        public String aScene
        {
            get { return _Scene; }
            set { _Scene = value; }
        }
    }
}
