/*
 * Makes Enumerate run the base enumeration at most once per instance. The flag is set only after
 * the base call returns, so a call that throws is retried next time.
 */
using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	internal class PLCRegistration : TElleviaActionsRegistration
	{
		#region - - - - - Members - - - - -
		private bool _Enumerated;
		#endregion

		#region - - - - - Methods - - - - -
		/// <summary />
		internal void Enumerate()
		{
			if (_Enumerated)
				return;

			base.Enumerate();

			_Enumerated = !_Enumerated;
		}
		#endregion
	}
}
