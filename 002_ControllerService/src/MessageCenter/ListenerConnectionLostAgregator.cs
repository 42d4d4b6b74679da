/*
 * Debounces per-stream listener connection status reports into a single callback.
 * UpdateConnectionStatus sorts each report by status into AddStreamLost or RemoveStreamLost. Both
 * ignore streams never seen Connected. Each accepted change cancels the pending timer, edits the
 * lost set under its lock and starts a fresh 100 ms delay.
 */
using System.Collections.ObjectModel;

using ControllerService.Datastore;

using ControllerServiceModel.Datastore.Model;

using NLog;

namespace ControllerService.MessageCenter;

/// <summary>
/// Aggregates lost listener stream connections. Every change restarts a short delay;
/// once the delay elapses without further changes, the callback is invoked with the
/// currently lost streams and the streams reported the previous time.
/// </summary>
internal class ListenerConnectionLostAgregator {
  private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

  private readonly Action<ReadOnlyCollection<uint>, ReadOnlyCollection<uint>> _callback;
  private CancellationTokenSource _tokenSource = new();
  /// <summary>
  /// Holds streams seen Connected. Lost or restored reports for any other stream leave the lost set
  /// and the timer untouched.
  /// </summary>
  private readonly HashSet<uint> _streamIndexEverConnected = [];
  /// <summary>
  /// Holds a copy of the lost set from the last callback. The next callback receives it as its
  /// second argument.
  /// </summary>
  private HashSet<uint> _lastTriggered = [];
  private readonly HashSet<uint> _streamIndexesWithLostConnection = [];

  public void SetStreamWasEverConnected(IAvdeccConnection connection) {
    _ = _streamIndexEverConnected.Add(connection.ListenerStreamIndex);
  }

  public void ClearStreamWasEverConnected(ushort connectionListenerStreamIndex) {
    _ = _streamIndexEverConnected.Remove(connectionListenerStreamIndex);
  }

  public void UpdateConnectionStatus(IAvdeccConnection connection) {
    if (connection.Status == IAvdeccConnection.AvdeccConnectionStatus.Connected) {
      SetStreamWasEverConnected(connection);
      RemoveStreamLost(connection.ListenerStreamIndex);
    } else if (connection.Status == IAvdeccConnection.AvdeccConnectionStatus.ConnectionLost) {
      AddStreamLost(connection.ListenerStreamIndex);
    } else {
      RemoveStreamLost(connection.ListenerStreamIndex);
      ClearStreamWasEverConnected(connection.ListenerStreamIndex);
    }
  }

  public void AddStreamLost(uint streamIndex) {
    if (_streamIndexEverConnected.Contains(streamIndex)) {
      // Cancelling first restarts the window. For example, three changes 50 ms apart yield one
      // callback, 100 ms after the last change.
      StopTask();
      lock (_streamIndexesWithLostConnection) {
        _ = _streamIndexesWithLostConnection.Add(streamIndex);
        StartTask();
      }
    }
  }

  public void RemoveStreamLost(uint streamIndex) {
    if (_streamIndexEverConnected.Contains(streamIndex)) {
      StopTask();
      lock (_streamIndexesWithLostConnection) {
        _ = _streamIndexesWithLostConnection.Remove(streamIndex);
        StartTask();
      }
    }
  }

  private void StartTask() {
    _tokenSource = new CancellationTokenSource();
    var ct = _tokenSource.Token;

    // ContinueWith runs even when the delay is cancelled. ThrowIfCancellationRequested then throws
    // into the catch, so a superseded delay never calls back.
    _ = Task.Run(async () => await Task.Delay(100, ct).ContinueWith(_ => {
      try {
        ct.ThrowIfCancellationRequested();
        lock (_streamIndexesWithLostConnection) {
          _callback(_streamIndexesWithLostConnection.ToList().AsReadOnly(), _lastTriggered.ToList().AsReadOnly());
          // This is a new set, so later edits to the lost set leave this snapshot unchanged.
          _lastTriggered = new HashSet<uint>(_streamIndexesWithLostConnection);
        }
      } catch (Exception e) {
        _logger.Error(e);
      }
    }), ct);
  }

  private void StopTask() {
    _tokenSource.Cancel();
    _tokenSource.Dispose();
  }

  public ListenerConnectionLostAgregator(Action<ReadOnlyCollection<uint>, ReadOnlyCollection<uint>> callback) {
    _callback = callback;
  }

  ~ListenerConnectionLostAgregator() {
    _tokenSource.Cancel();
    _tokenSource.Dispose();
  }
}
