/*
 * Carries the settings for starting a scene store as an ElleviaAction named "StartSceneStore": a
 * Guid SceneStoreID, a CutList string and two 64-bit lengths, PreHistoryLength and
 * RecordingLength. Every value is an entry of the inherited Parameters collection, and the full
 * constructor writes all four through their setters.
 */
namespace ALVEZO.Ellevia.Actions.RemoteExport
{
    using System = global::System;
    using global::System;
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;

    public class StartSceneStore : ElleviaAction
    {
        public StartSceneStore(System.Guid SceneStoreID, string CutList, long PreHistoryLength, long RecordingLength)
            : base("StartSceneStore")
        {
            this.SceneStoreID = SceneStoreID;
            this.CutList = CutList;
            this.PreHistoryLength = PreHistoryLength;
            this.RecordingLength = RecordingLength;
        }

        public StartSceneStore()
            : base("StartSceneStore")
        {
        }

        public StartSceneStore(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool SceneStoreIDExists()
        {
            return (Parameters["SceneStoreID"].Exists());
        }

        /// <summary>
        /// Stored with the Guid accessors rather than as a string, so no text formatting happens in
        /// this class.
        /// </summary>
        public System.Guid SceneStoreID
        {
            get
            {
                return Parameters["SceneStoreID"].AsGuid();
            }

            set
            {
                Parameters["SceneStoreID"].SetAsGuid(value);
            }
        }
        public bool CutListExists()
        {
            return (Parameters["CutList"].Exists());
        }

        public string CutList
        {
            get
            {
                return Parameters["CutList"].AsString();
            }

            set
            {
                Parameters["CutList"].SetAsString(value);
            }
        }
        public bool PreHistoryLengthExists()
        {
            return (Parameters["PreHistoryLength"].Exists());
        }

        /// <summary>
        /// PreHistoryLength and RecordingLength both use the 64-bit numeric accessors; no unit or
        /// range is enforced here.
        /// </summary>
        public long PreHistoryLength
        {
            get
            {
                return Parameters["PreHistoryLength"].AsNumeric64Bit();
            }

            set
            {
                Parameters["PreHistoryLength"].SetAsNumeric64Bit(value);
            }
        }
        public bool RecordingLengthExists()
        {
            return (Parameters["RecordingLength"].Exists());
        }

        public long RecordingLength
        {
            get
            {
                return Parameters["RecordingLength"].AsNumeric64Bit();
            }

            set
            {
                Parameters["RecordingLength"].SetAsNumeric64Bit(value);
            }
        }
    }
}
