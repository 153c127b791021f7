/*
 * Wraps a native action-class record for display, forwarding its fields through read-only
 * properties. The action count comes from a function the creator supplies. Like the display text
 * that includes it, the count is computed on first read and then cached.
 */
using System;

using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	public class PLCActionClassInfo
	{
		#region - - - - - Static members - - - - -
		/// <summary>
		/// Set by the static constructor; its placeholders take the class code, name, plain name
		/// and action count.
		/// </summary>
		private static readonly string _DisplayTextFormat;
		#endregion

		#region - - - - - Members - - - - -
		private readonly TElleviaActionClassInfo _Info;
		private readonly Lazy<int> _NumberOfActions;
		private readonly Lazy<string> _DisplayText;
		#endregion

		#region - - - - - Constructors - - - - -
		/// <summary />
		internal PLCActionClassInfo(
							TElleviaActionClassInfo info,
							Func<ActionClass.Code, int> GetNumberOfActions)
		{
			_Info = info;
			// Both Lazy fields only hold lambdas, so nothing runs here. Reading DisplayText also
			// triggers the count, e.g. a class with 3 actions ends in Actions(3).
			_DisplayText = new Lazy<string>(() => string.Format(_DisplayTextFormat, ActionClass, Name, PlainName, NumberOfActions));
			_NumberOfActions = new Lazy<int>(() => GetNumberOfActions(ActionClass));
		}
		#endregion

		#region - - - - - Construction - - - - -
		static PLCActionClassInfo()
		{
			_DisplayTextFormat = "ClassCode({0}) - Name(\"{1}\") - PlainName(\"{2}\") - Actions({3})";
		}
		#endregion

		#region - - - - - Properties - - - - -
		/// <summary />
		public ActionClass.Code ActionClass
		{
			get { return _Info.ActionClass; }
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
		public int NumberOfActions
		{
			get { return _NumberOfActions.Value; }
		}

		/// <summary />
		public string DisplayText
		{
			get { return _DisplayText.Value; }
		}
		#endregion
	}
}
