/*
 * Copies the five fields of one native enum value into properties at construction. The setters are
 * private and used only here, so later changes to the native record are not reflected.
 */
using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	public class PLCEnumerationValueInfo
	{
		#region - - - - - Constructors - - - - -
		/// <summary />
		public PLCEnumerationValueInfo(TElleviaEnumInfo info)
		{
			Description = info.Description;
			EnumType = info.EnumType;
			EnumValue = info.EnumValue;
			Name = info.Name;
			PlainName = info.PlainName;
		}
		#endregion

		#region - - - - - Properties - - - - -
		/// <summary />
		public string Description { get; private set; }
		/// <summary />
		public string Name { get; private set; }
		/// <summary />
		public string PlainName { get; private set; }
		/// <summary />
		public ParameterFlag EnumType { get; private set; }
		/// <summary />
		public int EnumValue { get; private set; }
		#endregion
	}
}
