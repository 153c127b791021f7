/*
 * Groups the values of one enumeration type under a name and description. Values are appended one
 * at a time through AddValue, each wrapped in a PLCEnumerationValueInfo, and NumberOfValues
 * follows the list's current count.
 */
using System.Collections.Generic;

using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	public class PLCEnumerationInfo
	{
		#region - - - - - Constructors - - - - -
		/// <summary />
		internal PLCEnumerationInfo(
						string name,
						string description,
						ParameterFlag enumType)
		{
			Name = name;
			Description = description;
			EnumType = enumType;
			// Starts empty; the browser adds the first value right after construction.
			Values = new List<PLCEnumerationValueInfo>();
		}
		#endregion

		#region - - - - - Properties - - - - -
		/// <summary />
		public string Description { get; private set; }

		/// <summary />
		public string Name { get; private set; }

		/// <summary />
		public ParameterFlag EnumType { get; }

		/// <summary />
		public List<PLCEnumerationValueInfo> Values { get; }

		/// <summary />
		public int NumberOfValues => Values.Count;
		#endregion

		#region - - - - - Methods - - - - -
		/// <summary />
		public void AddValue(TElleviaEnumInfo info)
		{
			Values.Add(new PLCEnumerationValueInfo(info));
		}
		#endregion
	}
}
