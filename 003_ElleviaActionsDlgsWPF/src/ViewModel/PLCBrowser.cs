/*
 * Loads action classes, actions and enumerations from one registration object and exposes the
 * actions through a view filtered by the selected class. The constructor calls Initialize, which
 * builds all three lists and the filtered view. Setting SelectedPLCActionClassInfo refreshes that
 * view so the filter runs again. The class and action lists are deferred queries that rebuild
 * their wrappers on every enumeration, whereas the enumeration list is built once. A command
 * copies the selected action's parameters to the clipboard as tab-separated rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

using ALVEZO.Ellevia.PLC;
using GLibNET.WPF;
using ElleviaActionsDlgsWPF.Extensions;
using ElleviaActionsDlgsWPF.Utilities;

namespace ElleviaActionsDlgsWPF.ViewModel
{
	/// <summary />
	public class PLCBrowser
	{
		#region - - - - - Members - - - - -
		private PLCRegistration _Registration;
		/// <summary>
		/// Must be null or a PLCActionClassInfo, since the filter casts it.
		/// </summary>
		private object _SelectedPLCActionClassInfo;
		/// <summary>
		/// Counts the actions of one class by scanning PLCActionInfos on each call. Every
		/// PLCActionClassInfo receives this function and calls it lazily.
		/// </summary>
		private Func<ActionClass.Code, int> _GetNumberOfActions;
		#endregion

		#region - - - - - Constructors - - - - -
		/// <summary />
		public PLCBrowser()
		{
			Initialize();

			// The command copies one tab-joined row per parameter of the selected action; it
			// throws if no action is selected, since SelectedPLCActionInfo is then null.
			CopyTableToClipboardCommand = new RelayCommand(_ =>
			{
				var rows = new List<string>();
				SelectedPLCActionInfo.Parameters.ForEach(info =>
				{
					rows.Add(string.Join("\t", new object[] { info.Name,
															info.PlainName,
															info.ParameterType,
															info.ParameterView,
															info.Flags,
															info.Priority,
															info.DatabaseFlags,
															info.Description
												}));
				});
				Clipboard.SetText(string.Join(Environment.NewLine, rows));
			}, _ => true);
		}
		#endregion

		#region - - - - - Properties - - - - -
		/// <summary />
		public IEnumerable<PLCActionClassInfo> PLCActionClassInfos { get; set; }

		/// <summary />
		public IEnumerable<PLCActionInfo> PLCActionInfos { get; set; }

		/// <summary />
		public IEnumerable<PLCEnumerationInfo> PLCEnumerationInfos { get; set; }

		/// <summary />
		public ICollectionView PLCActionInfos_View { get; private set; }

		/// <summary />
		public object SelectedPLCActionClassInfo
		{
			get => _SelectedPLCActionClassInfo;
			set { _SelectedPLCActionClassInfo = value; PLCActionInfos_View.Refresh(); }
		}

		/// <summary />
		public PLCActionInfo SelectedPLCActionInfo { get; set; }
		#endregion

		#region - - - - - Commands - - - - -
		public ICommand CopyTableToClipboardCommand { get; set; }
		#endregion

		#region - - - - - Implementation - - - - -
		/// <summary />
		private IEnumerable<PLCActionClassInfo> CreatePLCActionClassInfos()
		{
			// Enumerate loads only once per registration, so the three Create methods may each
			// call it in any order.
			_Registration.Enumerate();

			foreach (var nativeInfo in _Registration.ActionClasses)
			{
				yield return new PLCActionClassInfo(nativeInfo, _GetNumberOfActions);
			}
		}

		/// <summary />
		private IEnumerable<PLCActionInfo> CreatePLCActionInfos()
		{
			_Registration.Enumerate();

			foreach (var nativeInfo in _Registration.Actions)
			{
				yield return new PLCActionInfo(nativeInfo);
			}
		}

		/// <summary />
		private IEnumerable<PLCEnumerationInfo> CreatePLCEnumerationInfos()
		{
			_Registration.Enumerate();

			var parameterFlags = ReflectionUtils.GetConstants(typeof(ParameterFlag)).ToList();
			var enumerationInfos = new List<PLCEnumerationInfo>();

			// Values are grouped by EnumType in first-seen order: types A, B, A give two infos, A
			// with two values and B with one.
			foreach (TElleviaEnumInfo enumInfo in _Registration.EnumValues)
			{
				var currInfo = enumerationInfos.Find(match => match.EnumType == enumInfo.EnumType);

				if (currInfo == null)
				{
					var name = "";
					var description = "";

					foreach (var constant in parameterFlags)
					{
						// Each constant's value is compared with the type, and its field name
						// becomes the label.
						var field = (ParameterFlag)constant.GetValue(null);

						if (enumInfo.EnumType == field)
						{
							// A type with no matching constant keeps an empty name.
							name = constant.Name;
							description = name;
							break;
						}
					}

					currInfo = new PLCEnumerationInfo(name, description, enumInfo.EnumType);

					currInfo.AddValue(enumInfo);

					enumerationInfos.Add(currInfo);
				}
				else
				{
					currInfo.AddValue(enumInfo);
				}
			}

			return enumerationInfos;
		}

		/// <summary />
		public void Initialize()
		{
			_Registration = new PLCRegistration();

			// The lambda reads PLCActionInfos only when called, so it sees the list assigned
			// below.
			_GetNumberOfActions =
				(ActionClass.Code actionClass) =>
				{
					return (from actionInfo in PLCActionInfos
							where actionInfo.ActionClass == actionClass
							select actionInfo).Count();
				};

			// OrderBy is deferred, so each enumeration reruns the iterator and creates new wrapper
			// objects.
			PLCActionClassInfos = CreatePLCActionClassInfos().OrderBy(actionClassInfo => actionClassInfo.ActionClass);
			PLCActionInfos = CreatePLCActionInfos().OrderBy(actionInfo => actionInfo.ActionCode);
			PLCEnumerationInfos = CreatePLCEnumerationInfos();

			PLCActionInfos_View = CollectionViewSource.GetDefaultView(PLCActionInfos);
			PLCActionInfos_View.Filter =
				(obj) =>
				{
					if (SelectedPLCActionClassInfo == null)
						return true;

					// Matching is by class code, not by reference, so it holds across the new
					// objects each enumeration creates.
					return ((obj as PLCActionInfo)?.ActionClass ==
								((PLCActionClassInfo)SelectedPLCActionClassInfo).ActionClass);
				};
		}
		#endregion
	}
}
