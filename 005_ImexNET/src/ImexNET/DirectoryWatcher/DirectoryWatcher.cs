/*
 * Runs a background task that periodically applies destination limits to output directories. The
 * constructor stores the settings and callback, adds one DestinationFileList for the output
 * directory when the destination is local or network, and starts DirectoryWatcherMain on its own
 * task. That task creates a timer whose callback signals an AutoResetEvent; on each signal the
 * loop calls PerformDestinationLimits on every destination under the _CSDestinations lock.
 * UpdateImexSetup replaces the settings and the destination list under the same lock and restarts
 * the timer when the interval changes.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Threading;
using System.Threading.Tasks;

using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.Actions;

namespace ImexNET.DirectoryWatcher
{
  public class DirectoryWatcher : IDisposable
  {
    private Task _DirectoryWatcherTask;
    private CancellationTokenSource _CancellationSource = new CancellationTokenSource();
    /// <summary>
    /// Guards _Destinations, which the worker task iterates while UpdateImexSetup may rewrite it on
    /// the caller's thread.
    /// </summary>
    private object _CSDestinations = new object();

    private ImexService_DestinationSettings _Settings;

    private Func<ElleviaAction, bool> _SendActionMethod;
    private List<DestinationFileList> _Destinations = new List<DestinationFileList>();

    // Timer
    private System.Threading.Timer _PeriodicTimer;
    /// <summary>
    /// Auto-reset, so each timer tick releases one pass of the worker loop and then clears itself.
    /// </summary>
    private AutoResetEvent _PeriodicTimerElapsed = new AutoResetEvent( false );

    public DirectoryWatcher( ImexService_DestinationSettings settings, Func<ElleviaAction,bool> sendActionMethod )
    {
      _Settings = settings;
      _SendActionMethod = sendActionMethod;
      if( settings.IsLocalOrNetwork )
      {
        _Destinations.Add( new DestinationFileList( settings.OutputDirectory.Path, sendActionMethod ) );
			}
      _DirectoryWatcherTask = Task.Factory.StartNew( () => { DirectoryWatcherMain( _CancellationSource.Token ); }, _CancellationSource.Token );
    }

    public void Dispose()
    {
      Dispose( true );
    }

    private void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( _DirectoryWatcherTask != null )
        {
          // The token is cancelled before Wait because the worker leaves its loop only when the
          // token is signalled; waiting first would block.
          _CancellationSource.Cancel();
          try
          {
            // Wait reports a task that was cancelled before it started, or that faulted, as
            // AggregateException, which is swallowed. The timer and event are released only after
            // the worker has stopped.
            _DirectoryWatcherTask.Wait();
          }
          catch( System.AggregateException )
          {
          }
          _DirectoryWatcherTask.Dispose();
          _DirectoryWatcherTask = null;
        }
        if( _CancellationSource != null )
        {
          _CancellationSource.Dispose();
          _CancellationSource = null;
        }

        if( _PeriodicTimer != null )
        {
          _PeriodicTimer.Dispose();
        }
        if( _PeriodicTimerElapsed != null )
        {
          _PeriodicTimerElapsed.Dispose();
          _PeriodicTimerElapsed = null;
        }
      }
    }

    public void UpdateImexSetup( Imex_SetupData newSetup )
    {
      ImexService_DestinationSettings newSettings = newSetup.DestinationSettings();
      bool dirCheckIntvlChanged = _Settings.DirectoryCheckIntervalSec != newSettings.DirectoryCheckIntervalSec;
      _Settings = newSettings;

      lock ( _CSDestinations )
      {
        // Keeps only the entry whose path equals the new output directory; when the destination is
        // no longer local or network, every entry is removed.
        _Destinations.RemoveAll( ( DestinationFileList item ) => { return !_Settings.IsLocalOrNetwork || newSetup.DestinationSettings().OutputDirectory.Path != item.DestinationPath; } ); // lösche alle nicht mehr vorhandenen Pfade
        // Adds an entry only when none with that path survived, so an unchanged path keeps its
        // existing DestinationFileList.
        if( _Settings.IsLocalOrNetwork && !_Destinations.Exists( ( DestinationFileList item ) => { return item.DestinationPath == newSetup.DestinationSettings().OutputDirectory.Path; } ) )
        {
          _Destinations.Add( new DestinationFileList( newSetup.DestinationSettings().OutputDirectory.Path, _SendActionMethod ) );
        }
      }

      if( dirCheckIntvlChanged )
      {
        // Set pause of periodic event to new updated value in periodic timer again
        ResetTimer();
      }
    }

    private void SendAction( ElleviaAction anAction )
    {

    }

    private void DirectoryWatcherMain( CancellationToken isCanceled )
    {
      DirectoryWatcherInit();

      WaitHandle[] handles = new WaitHandle[] { _PeriodicTimerElapsed, isCanceled.WaitHandle };
      while( !isCanceled.IsCancellationRequested )
      {
        // The timeout is the check interval plus two seconds, e.g. 10 s gives 12000 ms. On timeout
        // WaitAny returns WaitTimeout, neither branch runs and the loop waits again.
        int resultIndex = WaitHandle.WaitAny( handles, TimeSpan.FromMilliseconds( ( _Settings.DirectoryCheckIntervalSec + 2 ) * 1000 ) ); // 2 sekunden
        if( resultIndex == 0 )
        {
          // Base periodic event occurred behaviour is here:
          lock ( _CSDestinations )
          {
            foreach( DestinationFileList dir in _Destinations )
            {
              dir.PerformDestinationLimits( _Settings, isCanceled );
            }
          }
        }
        else if( resultIndex == 1 )
        {
          // DirectoryWatcher was canceled, so there is not topic to perform
          break;
        }
      }
      DirectoryWatcherDeInit();
    }

    /// <summary>
    /// Initialisierung
    /// </summary>
    private void DirectoryWatcherInit()
    {
      // create the and start a new periodic timer for periodically check the timer
      _PeriodicTimer = new System.Threading.Timer( new System.Threading.TimerCallback( PeriodicTimerElapsed ), null, 0, _Settings.DirectoryCheckIntervalSec * 1000 );
    }

    private void DirectoryWatcherDeInit()
    {
      if( _PeriodicTimer != null )
      {
        _PeriodicTimer.Dispose();
      }
      _PeriodicTimerElapsed.Reset();
    }

    private void ResetTimer()
    {
      // A due time of 1 ms triggers a check almost at once, and checks then repeat at the new
      // interval, e.g. 30 s gives 30000 ms.
      _PeriodicTimer.Change( 1, _Settings.DirectoryCheckIntervalSec * 1000 );
    }

    private void PeriodicTimerElapsed( object sender )
    {
      // Runs on a thread-pool thread; the null check covers the case where Dispose has already
      // released the event.
      if( _PeriodicTimerElapsed != null )
        _PeriodicTimerElapsed.Set();
    }
  }

}
