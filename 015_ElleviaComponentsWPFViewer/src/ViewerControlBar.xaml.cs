/*
 * Hosts a control bar whose dependency properties carry playback commands, play-speed values and a
 * pair of optional bookmark times that outside code can bind. The constructor supplies its own
 * ClearBookmarks command, which can run only while at least one bookmark is set. Two mouse
 * handlers move PlaySpeedSlider one step further, and always at least as far as 9 going forward or
 * -9 going backward. The two bookmark handlers copy CurrentDateTime into a bookmark and then call
 * SwapBookmarksIfRequired, so whenever both bookmarks hold a time, the earlier one sits in
 * FirstBookmark.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using GLibNET.WPF;

namespace Ellevia.Components.WPF.Viewer
{
	/// <summary>
	/// Interaction logic for ViewerControlBar.xaml
	/// </summary>
	public partial class ViewerControlBar : UserControl
	{

        #region DependencyProperties

        /// <summary>
        /// Defaults to null, but the constructor replaces it on each instance with a command that
        /// clears both bookmarks.
        /// </summary>
        public static readonly DependencyProperty ClearBookmarksProperty = DependencyProperty.Register("ClearBookmarks", typeof(ICommand), typeof(ViewerControlBar), new PropertyMetadata(null));

        public static readonly DependencyProperty PlayLoopFromDatabaseProperty = DependencyProperty.Register("PlayLoopFromDatabase", typeof(ICommand), typeof(ViewerControlBar), new PropertyMetadata(null));

        public static readonly DependencyProperty PlayLoopFromDatabaseParameterProperty = DependencyProperty.Register("PlayLoopFromDatabaseParameter", typeof(object), typeof(ViewerControlBar), new PropertyMetadata(null));

        public static readonly DependencyProperty ShowMosOrSelectionProperty = DependencyProperty.Register("ShowMosOrSelection", typeof(bool), typeof(ViewerControlBar), new PropertyMetadata(true));

        /// <summary>
        /// DateTime.Now is read once, when this static field is initialized, so every instance that
        /// never sets CurrentDateTime reports that same fixed moment rather than the current time.
        /// </summary>
        public static readonly DependencyProperty CurrentDateTimeProperty = DependencyProperty.Register("CurrentDateTime", typeof(DateTime), typeof(ViewerControlBar), new PropertyMetadata(DateTime.Now, null));

        /// <summary>
        /// Null means no bookmark; the ClearBookmarks CanExecute predicate and
        /// SwapBookmarksIfRequired both test for it.
        /// </summary>
        public static readonly DependencyProperty FirstBookmarkProperty = DependencyProperty.Register("FirstBookmark", typeof(DateTime?), typeof(ViewerControlBar), new PropertyMetadata(null));

        public static readonly DependencyProperty SecondBookmarkProperty = DependencyProperty.Register("SecondBookmark", typeof(DateTime?), typeof(ViewerControlBar), new PropertyMetadata(null));

        public static readonly DependencyProperty ExtendedViewerButtonsProperty = DependencyProperty.Register("ExtendedViewerButtons", typeof(ExtendedViewerButtons), typeof(ViewerControlBar), new PropertyMetadata(ExtendedViewerButtons.Event));

        public static readonly DependencyProperty PlaySpeedFactorProperty = DependencyProperty.Register("PlaySpeedFactor", typeof(int), typeof(ViewerControlBar), new PropertyMetadata(1));

        public static readonly DependencyProperty PlaySpeedDelayProperty = DependencyProperty.Register("PlaySpeedDelay", typeof(int), typeof(ViewerControlBar), new PropertyMetadata(0));

        public static readonly DependencyProperty PlayModeProperty = DependencyProperty.Register("PlayMode", typeof(ElleviaViewerPlayMode), typeof(ViewerControlBar), new PropertyMetadata(default(ElleviaViewerPlayMode)));

        public static readonly DependencyProperty StepBackwardProperty = DependencyProperty.Register("StepBackward", typeof(ICommand), typeof(ViewerControlBar), new PropertyMetadata(null));

		public static readonly DependencyProperty StepForwardProperty = DependencyProperty.Register("StepForward", typeof(ICommand), typeof(ViewerControlBar), new PropertyMetadata(null));

		public static readonly DependencyProperty PrevEventProperty = DependencyProperty.Register("PrevEvent", typeof(ICommand), typeof(ViewerControlBar), new PropertyMetadata(null));

		public static readonly DependencyProperty NextEventProperty = DependencyProperty.Register("NextEvent", typeof(ICommand), typeof(ViewerControlBar), new PropertyMetadata(null));

		[Category("ViewerControlBar")]
		public ElleviaViewerPlayMode PlayMode
		{
			get { return (ElleviaViewerPlayMode)GetValue(PlayModeProperty); }
			set { SetValue(PlayModeProperty, value); }
		}

		[Category("ViewerControlBar")]
        public ICommand StepBackward
        {
			get { return (ICommand)GetValue(StepBackwardProperty); }
			set { SetValue(StepBackwardProperty, value); }
        }

		[Category("ViewerControlBar")]
        public ICommand StepForward
        {
			get { return (ICommand)GetValue(StepForwardProperty); }
			set { SetValue(StepForwardProperty, value); }
        }

		[Category("ViewerControlBar")]
        public ICommand PrevEvent
        {
			get { return (ICommand)GetValue(PrevEventProperty); }
			set { SetValue(PrevEventProperty, value); }
        }

		[Category("ViewerControlBar")]
        public ICommand NextEvent
        {
			get { return (ICommand)GetValue(NextEventProperty); }
			set { SetValue(NextEventProperty, value); }
		}

		[Category("ViewerControlBar")]
		public int PlaySpeedFactor
		{
			get { return (int)GetValue(PlaySpeedFactorProperty); }
			set { SetValue(PlaySpeedFactorProperty, value); }
		}

		[Category("ViewerControlBar")]
		public int PlaySpeedDelay
		{
			get { return (int)GetValue(PlaySpeedDelayProperty); }
			set { SetValue(PlaySpeedDelayProperty, value); }
		}

		[Category("ViewerControlBarInternal")]
        public ExtendedViewerButtons ExtendedViewerButtons
        {
			get { return (ExtendedViewerButtons)GetValue(ExtendedViewerButtonsProperty); }
			set { SetValue(ExtendedViewerButtonsProperty, value); }
        }

        [Category("ViewerPlayLoopPanel")]
        public DateTime CurrentDateTime
        {
            get { return (DateTime)GetValue(CurrentDateTimeProperty); }
            set { SetValue(CurrentDateTimeProperty, value); }
        }

        [Category("ViewerPlayLoopPanel")]
        public DateTime? FirstBookmark
        {
            get { return (DateTime?)GetValue(FirstBookmarkProperty); }
            set { SetValue(FirstBookmarkProperty, value); }
        }

        [Category("ViewerPlayLoopPanel")]
        public DateTime? SecondBookmark
        {
            get { return (DateTime?)GetValue(SecondBookmarkProperty); }
            set { SetValue(SecondBookmarkProperty, value); }
        }

        [Category("ViewerPlayLoopPanel")]
        public bool ShowMosOrSelection
        {
            get { return (bool)GetValue(ShowMosOrSelectionProperty); }
            set { SetValue(ShowMosOrSelectionProperty, value); }
        }


        [Category("ViewerPlayLoopPanel")]
        public ICommand PlayLoopFromDatabase
        {
            get { return (ICommand)GetValue(PlayLoopFromDatabaseProperty); }
            set { SetValue(PlayLoopFromDatabaseProperty, value); }
        }

        [Category("ViewerPlayLoopPanel")]
        public object PlayLoopFromDatabaseParameter
        {
            get { return GetValue(PlayLoopFromDatabaseParameterProperty); }
            set { SetValue(PlayLoopFromDatabaseParameterProperty, value); }
        }

        [Category("ViewerPlayLoopPanel")]
        public ICommand ClearBookmarks
        {
            get { return (ICommand)GetValue(ClearBookmarksProperty); }
            set { SetValue(ClearBookmarksProperty, value); }
        }
        #endregion


		public ViewerControlBar()
		{
			InitializeComponent();

            // Both lambdas ignore the command parameter. CanExecute is true while either bookmark
            // is set, so with both null the command reports that it cannot run.
            ClearBookmarks = new RelayCommand((Param) => ClearBookmarksCommand(), (Param) => FirstBookmark != null || SecondBookmark != null);

		}

        /// <summary>
        /// Resets both bookmarks together; afterwards the ClearBookmarks CanExecute predicate
        /// returns false until a bookmark is set again.
        /// </summary>
        protected void ClearBookmarksCommand()
        {
            FirstBookmark = null;
            SecondBookmark = null;
        }

		private void FastForwardMouseButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Adds one and caps the result at Maximum, then raises anything below 9 up to 9. From
			// 3 with Maximum 16 this gives min(4, 16) = 4 and then max(9, 4) = 9, while from 12 it
			// gives 13. Any value below 9, negative ones included, therefore jumps straight to 9.
			PlaySpeedSlider.Value = Math.Max(9, Math.Min(PlaySpeedSlider.Value + 1, PlaySpeedSlider.Maximum));
		}

		private void FastBackwardMouseDouseDown(object sender, MouseButtonEventArgs e)
		{
			// Mirrors the forward handler: subtract one, floor the result at Minimum, then pull
			// anything above -9 down to -9. From 0 this gives max(-1, Minimum) = -1 and then
			// min(-9, -1) = -9; from -12 with Minimum -16 it gives -13.
			PlaySpeedSlider.Value = Math.Min(-9, Math.Max(PlaySpeedSlider.Value - 1, PlaySpeedSlider.Minimum));
		}

        /// <summary>
        /// Keeps FirstBookmark no later than SecondBookmark. If either bookmark is null nothing
        /// changes, and equal times stay in place because only a strictly later FirstBookmark is
        /// swapped.
        /// </summary>
        protected void SwapBookmarksIfRequired()
        {
            if (FirstBookmark != null && SecondBookmark != null)
            {
                if (FirstBookmark > SecondBookmark)
                {
                    // The value is saved first because the next line overwrites FirstBookmark.
                    // Each assignment goes through SetValue, so listeners see two separate
                    // property changes.
                    var temp = FirstBookmark.Value;
                    FirstBookmark = SecondBookmark;
                    SecondBookmark = temp;
                }
            }
        }


        /// <summary>
        /// If SecondBookmark is 10:00 and CurrentDateTime is 10:05, FirstBookmark first becomes
        /// 10:05. The swap then leaves 10:00 in FirstBookmark and 10:05 in SecondBookmark, so this
        /// handler can end up placing the new time in the second slot.
        /// </summary>
        protected void AddFirstBookmark(object sender, RoutedEventArgs e)
        {
            FirstBookmark = CurrentDateTime;
            SwapBookmarksIfRequired();
        }

        /// <summary>
        /// Same pattern from the other side: if the new SecondBookmark is earlier than
        /// FirstBookmark, the swap moves it into FirstBookmark.
        /// </summary>
        protected void AddSecondBookmark(object sender, RoutedEventArgs e)
        {
            SecondBookmark = CurrentDateTime;
            SwapBookmarksIfRequired();
        }


	}
}
