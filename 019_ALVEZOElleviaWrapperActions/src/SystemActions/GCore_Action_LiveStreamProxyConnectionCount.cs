/*
 * Reports a time, an NVRGUID, a live stream count and a warning level as a managed action with
 * code ac_LiveStreamProxyConnectionCount, and converts it to and from a native CElleviaAction
 * through Module1. The field is named mNvrGuid and the property aNVRGUID, but the native parameter
 * name NVRGUID is the one that must match between ToNativeAction and FromNativeAction. All four
 * values are non-nullable and decode to defaults when missing.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_LiveStreamProxyConnectionCount : ElleviaAction
    {
        private DateTimeOffset mTime;
        /// <summary>
        /// Backs aNVRGUID; only the native parameter name NVRGUID matters for the round trip.
        /// </summary>
        private Guid mNvrGuid;
        private int mLiveStreamCount;
        private int mWarningLevel;


        public GCore_Action_LiveStreamProxyConnectionCount(DateTimeOffset initTime, Guid initNVRGUID, int initLiveStreamCount, int initWarningLevel)
            : base()
        {
            ActionCode = GCoreActionCode.ac_LiveStreamProxyConnectionCount;

            mTime = initTime;
            mNvrGuid = initNVRGUID;
            mLiveStreamCount = initLiveStreamCount;
            mWarningLevel = initWarningLevel;
        }



        public DateTimeOffset aTime
        {
            get { return mTime; }
            set { mTime = value; }
        }

        public Guid aNVRGUID
        {
            get { return mNvrGuid; }
            set { mNvrGuid = value; }
        }

        public int aLiveStreamCount
        {
            get { return mLiveStreamCount; }
            set { mLiveStreamCount = value; }
        }

        public int aWarningLevel
        {
            get { return mWarningLevel; }
            set { mWarningLevel = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // With a null native action no parameter is written and null is returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Time", aTime);
                // The parameter name is NVRGUID in capitals; GetGuid in FromNativeAction uses the
                // same spelling.
                Module1.SetParameter(nativeAction, "NVRGUID", aNVRGUID);
                Module1.SetParameter(nativeAction, "LiveStreamCount", aLiveStreamCount);
                Module1.SetParameter(nativeAction, "WarningLevel", aWarningLevel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_LiveStreamProxyConnectionCount; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_LiveStreamProxyConnectionCount FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LiveStreamProxyConnectionCount))
            {
                // Time falls back to its default, NVRGUID to the default Guid and both counts to
                // 0, so a decoded LiveStreamCount of 0 may mean no parameter was present.
                GCore_Action_LiveStreamProxyConnectionCount action = new GCore_Action_LiveStreamProxyConnectionCount(
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetGuid(nativeAction, "NVRGUID").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "LiveStreamCount").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "WarningLevel").GetValueOrDefault());
                // Properties is copied from the native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
