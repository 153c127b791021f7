/*
 * Wraps an FRC notification (an ElleviaPlcFRCNotification code, an optional integer, a description
 * and an XML info string) as a managed action with code ac_FRCNotification, and converts it to and
 * from a native CElleviaAction through Module1. The enum crosses the native boundary as an int and
 * Param stays nullable in both directions, so an absent Param survives a round trip as null. The
 * four parameter names must match between ToNativeAction and FromNativeAction.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_FRCNotification : ElleviaAction
    {
        private ElleviaPlcFRCNotification mNotification;
        /// <summary>
        /// Nullable so that an absent Param can be told apart from a Param of 0.
        /// </summary>
        private Nullable<int> mParam;
        private string mDescription;
        private string mXMLInfo;


        public GCore_Action_FRCNotification(ElleviaPlcFRCNotification initNotification, Nullable<int> initParam, string initDescription, string initXMLInfo)
            : base()
        {
            ActionCode = GCoreActionCode.ac_FRCNotification;

            mNotification = initNotification;
            mParam = initParam;
            mDescription = initDescription;
            mXMLInfo = initXMLInfo;
        }



        /// <summary>
        /// I: ls_Operation/ls_Notification
        /// </summary>
        public ElleviaPlcFRCNotification aNotification
        {
            get { return mNotification; }
            set { mNotification = value; }
        }


        /// <summary>
        /// I: ls_Operation/ls_Param
        /// </summary>
        public Nullable<int> aParam
        {
            get { return mParam; }
            set { mParam = value; }
        }


        /// <summary>
        /// SZ255: ls_Operation/ls_Description
        /// </summary>
        public string aDescription
        {
            get { return mDescription; }
            set { mDescription = value; }
        }


        /// <summary>
        /// XMLinfo placeholder; currently unused; default: EMPTY;
        /// </summary>
        public string aXMLInfo
        {
            get { return mXMLInfo; }
            set { mXMLInfo = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // When CreateNativeAction returns null, the four SetParameter calls are skipped and
            // null is returned to the caller.
            if (nativeAction != null)
            {
                // The enum is written as its int value and FromNativeAction casts it back, so the
                // enum's numbers, not its member names, are what the native side holds;
                // renumbering the enum changes the meaning of stored actions.
                Module1.SetParameter(nativeAction, "Notification", (int)aNotification);
                // The nullable is passed on as is, so null reaches the native action rather than a
                // 0.
                Module1.SetParameter(nativeAction, "Param", aParam);
                Module1.SetParameter(nativeAction, "Description", aDescription);
                Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_FRCNotification; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_FRCNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FRCNotification))
            {
                // Notification falls back to enum value 0 when the parameter is missing, and the
                // cast accepts any int, including ones with no named member; Param keeps null when
                // absent (no Param gives null, Param 7 gives 7), and both strings are taken as
                // GetString returns them.
                GCore_Action_FRCNotification action = new GCore_Action_FRCNotification(
                    (ElleviaPlcFRCNotification)Module1.GetInt32(nativeAction, "Notification").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Param"),
                    Module1.GetString(nativeAction, "Description"),
                    Module1.GetString(nativeAction, "XMLInfo"));
                // Properties is not part of the constructor, so it is copied from the same native
                // action once the object is built.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
