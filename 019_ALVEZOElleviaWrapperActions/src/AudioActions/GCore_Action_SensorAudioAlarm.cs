using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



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
    }
}
