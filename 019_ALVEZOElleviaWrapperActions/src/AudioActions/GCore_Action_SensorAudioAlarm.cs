using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.AudioActions
{
    /// <summary>
    /// Command object for ac_SensorAudioAlarm, bound to one media channel.
    /// </summary>
    public class GCore_Action_SensorAudioAlarm : ElleviaAction {

		private ElleviaMediaChannelID channel;		// aChannel

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_SensorAudioAlarm".
        /// </summary>
        public GCore_Action_SensorAudioAlarm(ElleviaMediaChannelID initChannel )  {

			// The flag is set last; if an assignment above throws, the finally block disposes the
			// base object.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_SensorAudioAlarm;

				this.channel = initChannel;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID des Audio-Eingangs, auf den der "Sensor Audio Alarm" projektiert ist.
        /// </summary>
        public ElleviaMediaChannelID aChannel
        {
			get {return this.channel;}
			set {this.channel=value;}
		}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SensorAudioAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SensorAudioAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SensorAudioAlarm))
            {
                GCore_Action_SensorAudioAlarm action = new GCore_Action_SensorAudioAlarm(
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
