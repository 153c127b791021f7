/*
 * Holds two optional bookmark times for a loop and passes loop-play commands and their parameters
 * through to whatever binds them. Each bookmark handler copies the bound CurrentDateTime into one
 * slot and then reorders the pair, so FirstBookmark is never later than SecondBookmark when both
 * are set. The ClearBookmarks command is built in the constructor and empties both slots. The
 * other commands and parameters are only stored, so their behaviour comes from the host.
 */
using GLibNET.WPF;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF.Viewer {
	public partial class ViewerPlayLoopPanel : UserControl {

		#region PlayEventInLoop
		public static readonly DependencyProperty PlayEventInLoopProperty = DependencyProperty.Register(
			"PlayEventInLoop", typeof(ICommand), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public ICommand PlayEventInLoop {
			get { return (ICommand)GetValue(PlayEventInLoopProperty); }
			set { SetValue(PlayEventInLoopProperty, value); }
		}
		#endregion

		#region PlayEventInLoopParameter
		public static readonly DependencyProperty PlayEventInLoopParameterProperty = DependencyProperty.Register(
			"PlayEventInLoopParameter", typeof(object), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null, (s, e) => { }));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public object PlayEventInLoopParameter {
			get { return GetValue(PlayEventInLoopParameterProperty); }
			set { SetValue(PlayEventInLoopParameterProperty, value); }
		}
		#endregion

		#region ClearBookmarks
		public static readonly DependencyProperty ClearBookmarksProperty = DependencyProperty.Register(
			"ClearBookmarks", typeof(ICommand), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public ICommand ClearBookmarks {
			get { return (ICommand)GetValue(ClearBookmarksProperty); }
			set { SetValue(ClearBookmarksProperty, value); }
		}
		#endregion

		#region PlayLoopFromDatabase
		public static readonly DependencyProperty PlayLoopFromDatabaseProperty = DependencyProperty.Register(
			"PlayLoopFromDatabase", typeof(ICommand), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public ICommand PlayLoopFromDatabase {
			get { return (ICommand)GetValue(PlayLoopFromDatabaseProperty); }
			set { SetValue(PlayLoopFromDatabaseProperty, value); }
		}
		#endregion

		#region PlayLoopFromDatabaseParameter
		public static readonly DependencyProperty PlayLoopFromDatabaseParameterProperty = DependencyProperty.Register(
			"PlayLoopFromDatabaseParameter", typeof(object), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public object PlayLoopFromDatabaseParameter {
			get { return GetValue(PlayLoopFromDatabaseParameterProperty); }
			set { SetValue(PlayLoopFromDatabaseParameterProperty, value); }
		}
		#endregion

		#region CurrentDateTime
		/// <summary>
		/// DateTime.Now is evaluated once, when the property is registered, so every panel starts
		/// with that same moment until a value is bound or set.
		/// </summary>
		public static readonly DependencyProperty CurrentDateTimeProperty = DependencyProperty.Register(
			"CurrentDateTime", typeof(DateTime), typeof(ViewerPlayLoopPanel), new PropertyMetadata(DateTime.Now));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public DateTime CurrentDateTime {
			get { return (DateTime)GetValue(CurrentDateTimeProperty); }
			set { SetValue(CurrentDateTimeProperty, value); }
		}
		#endregion

		#region FirstBookmark
		public static readonly DependencyProperty FirstBookmarkProperty = DependencyProperty.Register(
			"FirstBookmark", typeof(DateTime?), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public DateTime? FirstBookmark {
			get { return (DateTime?)GetValue(FirstBookmarkProperty); }
			set { SetValue(FirstBookmarkProperty, value); }
		}
		#endregion

		#region SecondBookmark
		public static readonly DependencyProperty SecondBookmarkProperty = DependencyProperty.Register(
			"SecondBookmark", typeof(DateTime?), typeof(ViewerPlayLoopPanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("ViewerPlayLoopPanel")]
		public DateTime? SecondBookmark {
			get { return (DateTime?)GetValue(SecondBookmarkProperty); }
			set { SetValue(SecondBookmarkProperty, value); }
		}
		#endregion

		public ViewerPlayLoopPanel() {
			this.InitializeComponent();
			// Replaces any ClearBookmarks value with a command whose can-execute check enables it
			// while at least one bookmark is set; for example, FirstBookmark = 10:00 with no
			// SecondBookmark still enables it.
			this.ClearBookmarks = new RelayCommand(
				Param => this.ClearBookmarksCommand(),
				Param => this.FirstBookmark.HasValue || this.SecondBookmark.HasValue
			);
		}

		protected void ClearBookmarksCommand() {
			this.FirstBookmark = null;
			this.SecondBookmark = null;
		}

		/// <summary>
		/// Keeps the pair ordered: FirstBookmark 10:05 and SecondBookmark 10:00 become 10:00 and
		/// 10:05. If either is null or the two are equal, nothing changes. tmp is needed because
		/// FirstBookmark is overwritten before SecondBookmark is assigned.
		/// </summary>
		protected void SwapBookmarksIfRequired() {
			if (this.FirstBookmark != null && this.SecondBookmark != null && this.FirstBookmark > this.SecondBookmark) {
				DateTime tmp = this.FirstBookmark.Value;

				this.FirstBookmark = this.SecondBookmark;
				this.SecondBookmark = tmp;
			}
		}

		/// <summary>
		/// Routed-event handler. Because of the swap, a time later than the current SecondBookmark
		/// ends up in SecondBookmark, and the old second moves to first.
		/// </summary>
		protected void AddFirstBookmark(Object sender, RoutedEventArgs e) {
			this.FirstBookmark = this.CurrentDateTime;

			this.SwapBookmarksIfRequired();
		}

		/// <summary>
		/// Mirrors AddFirstBookmark: a time earlier than FirstBookmark is moved into the first slot
		/// by the swap.
		/// </summary>
		protected void AddSecondBookmark(Object sender, RoutedEventArgs e) {
			this.SecondBookmark = this.CurrentDateTime;

			this.SwapBookmarksIfRequired();
		}
	}
}
