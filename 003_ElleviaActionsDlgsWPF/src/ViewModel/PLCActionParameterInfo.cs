/*
 * Exposes one native parameter record to the view through read-only properties, each forwarding to
 * the record held in _Info on every read, with no caching or conversion. The browser's copy
 * command reads all eight properties to build one clipboard row per parameter.
 */
using System;

using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	public class PLCActionParameterInfo
	{
		#region - - - - - Members - - - - -
		/// <summary>
		/// Assigned only in the constructor and readonly, so a wrapper stays tied to one record for
		/// its lifetime.
		/// </summary>
		private readonly TElleviaParameterInfo _Info;
		#endregion

		#region - - - - - Constructors - - - - -
		/// <summary />
		internal PLCActionParameterInfo(
			TElleviaParameterInfo info)
		{
			_Info = info;
		}
		#endregion

		#region - - - - - Properties - - - - -
		/// <summary />
		public ParameterDatabaseFlag DatabaseFlags
		{
			get { return _Info.DatabaseFlags; }
		}

		/// <summary />
		public string Description
		{
			get { return _Info.Description; }
		}

		/// <summary />
		public ParameterFlag Flags
		{
			get { return _Info.Flags; }
		}

		/// <summary />
		public string Name
		{
			get { return _Info.Name; }
		}

		/// <summary />
		public ParameterType ParameterType
		{
			get { return _Info.ParameterType; }
		}

		/// <summary />
		public ParameterView ParameterView
		{
			get { return _Info.ParameterView; }
		}

		/// <summary />
		public string PlainName
		{
			get { return _Info.PlainName; }
		}

		/// <summary />
		public ActionPriority Priority
		{
			get { return _Info.Priority; }
		}
		#endregion
	}
}
