using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Clears the named scene in a viewer. It has the same fields as the change action, and only
    /// its action code differs.
    /// </summary>
    public class GCore_Action_VCClearSceneByName : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private String _Scene;

        public GCore_Action_VCClearSceneByName(ElleviaMediaChannelID initViewer, String initScene)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCClearSceneByName;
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
