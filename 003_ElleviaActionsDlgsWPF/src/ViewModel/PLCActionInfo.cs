/*
 * Wraps a native action record for display, forwarding its fields through read-only properties.
 * Its parameters are wrapped once, in the constructor, into a list of PLCActionParameterInfo kept
 * in native order. DisplayText is formatted on first read and then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	public class PLCActionInfo
	{
		#region - - - - - Static members - - - - -
		/// <summary>
		/// Set by the static constructor; its placeholders take the action code, name, plain name
		/// and parameter count.
		/// </summary>
		private static readonly string _DisplayTextFormat;
		#endregion

		#region - - - - - Members - - - - -
		private readonly TElleviaActionInfo _Info;
		private readonly Lazy<string> _DisplayText;
		#endregion

		#region - - - - - Constructors - - - - -
		/// <summary />
		internal PLCActionInfo(
					TElleviaActionInfo info)
		{
			_Info = info;
			// The count comes from the native info.Parameters, not the wrapped list; e.g. two
			// parameters end the text in Parameters(2).
			_DisplayText = new Lazy<string>(() => string.Format(_DisplayTextFormat, ActionCode, Name, PlainName, NumberOfParameters));

			// A snapshot list with one wrapper per native parameter; it is not rebuilt later.
			Parameters =
				(from x in info.Parameters
				 let plcInfo = new PLCActionParameterInfo(info: x)
				 select plcInfo).ToList();
		}
		#endregion

		#region - - - - - Construction - - - - -
		static PLCActionInfo()
		{
			_DisplayTextFormat = "ActionCode({0}) - Name(\"{1}\") - PlainName(\"{2}\") - Parameters({3})";
		}
		#endregion

		#region - - - - - Properties - - - - -
		/// <summary />
		public ActionClass.Code ActionClass
		{
			get { return _Info.ActionClass; }
		}

		/// <summary />
		public ActionCode.Code ActionCode
		{
			get { return _Info.ActionCode; }
		}

		/// <summary />
		public string Description
		{
			get { return _Info.Description; }
		}

		/// <summary />
		public int Flags
		{
			get { return _Info.Flags; }
		}

		/// <summary />
		public string Name
		{
			get { return _Info.Name; }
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

		/// <summary />
		public int NumberOfParameters
		{
			get { return _Info.Parameters.Count; }
		}

		/// <summary />
		public List<PLCActionParameterInfo> Parameters { get; private set; }

		/// <summary />
		public string DisplayText
		{
			get { return _DisplayText.Value; }
		}
		#endregion
	}
}
