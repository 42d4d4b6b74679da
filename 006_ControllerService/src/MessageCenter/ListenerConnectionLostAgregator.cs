using NLog;
using System.Collections.ObjectModel;

namespace ControllerService.MessageCenter;

/// <summary>
/// Allow to aggregate the loss/found of multiple connection and trigger a callback after a delay
/// The goal is avoid to many RegisterUnsol/DeRegisterUnsol if a entity lost multiples connections.
/// </summary>
internal class ListenerConnectionLostAgregator
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Replaced on every restart; only one pending report is meant to exist at a time.
    /// </summary>
    private CancellationTokenSource _tokenSource = new CancellationTokenSource();

    /// <summary>
    /// Lost set from the previous report, passed alongside the current one so the callback can
    /// compare.
    /// </summary>
    private HashSet<uint> _lastTriggered = new HashSet<uint>();

    private readonly HashSet<uint> _streamIndexesWithLostConnection = new HashSet<uint>();
    private readonly HashSet<uint> _streamIndexEverConnected = new HashSet<uint>();
    private readonly Action<ReadOnlyCollection<uint>, ReadOnlyCollection<uint>> _callback;

    public ListenerConnectionLostAgregator(Action<ReadOnlyCollection<uint>, ReadOnlyCollection<uint>> callback)
    {
        _callback = callback;
    }

    private void StopTask()
    {
        _tokenSource.Cancel();
        _tokenSource.Dispose();
    }

    private void StartTask()
    {
        _tokenSource = new CancellationTokenSource();
        var ct = _tokenSource.Token;
        Task.Run(async () =>
        {
            // Each lost or recovered stream cancels and restarts this 100 ms timer, so a burst of
            // changes produces a single callback.
            var t = Task.Delay(100, ct); // small delay in case of couple of entities go unavailable
            var cont = t.ContinueWith((t) =>
            {
                try
                {
                    // A cancelled delay still runs the continuation; this check makes a superseded
                    // timer exit without reporting.
                    ct.ThrowIfCancellationRequested();
                }
                catch (OperationCanceledException)
                {
                    return;
                }

                // The same lock guards the lost set and the snapshot taken for the callback, so
                // Add/Remove cannot change it mid-report.
                lock (_streamIndexesWithLostConnection)
                {
                    try
                    {

                        _callback(
                            _streamIndexesWithLostConnection.ToList().AsReadOnly(),
                            _lastTriggered.ToList().AsReadOnly());
                        // Recorded only after the callback returns; if it throws, the previous
                        // snapshot is kept for the next report.
                        _lastTriggered = new(_streamIndexesWithLostConnection);
                    }
                    catch (Exception e)
                    {
                        _logger.Error(e);
                    }
                }
            });
            await cont;
        }, ct);
    }

    private void AddStreamLost(uint streamIndex)
    {
        // Streams that never connected are ignored, so an initial unconnected state is not
        // reported as a loss.
        if (_streamIndexEverConnected.Contains(streamIndex))
        {
            // only report loss if the stream was ever connected
            StopTask();
            lock (_streamIndexesWithLostConnection)
            {
                _streamIndexesWithLostConnection.Add(streamIndex);
                StartTask();
            }
        }
    }

    private void RemoveStreamLost(uint streamIndex)
    {
        if (_streamIndexEverConnected.Contains(streamIndex))
        {
            // report connection is found only if it was connected before
            StopTask();

            lock (_streamIndexesWithLostConnection)
            {
                _streamIndexesWithLostConnection.Remove(streamIndex);
                StartTask();
            }
        }
    }

    private void SetStreamWasEverConnected(ControllerService.Datastore.Model.IAvdeccConnection connection)
    {
        _streamIndexEverConnected.Add(connection.ListenerStreamIndex);
    }

    private void ClearStreamWasEverConnected(ushort listenerStreamIndex)
    {
        _streamIndexEverConnected.Remove(listenerStreamIndex);
    }

    public void ProcessStatusChange(ControllerService.Datastore.Model.IAvdeccConnection connection)
    {
        // Connected marks the stream as ever connected before removing it from the lost set, so
        // the removal is honoured.
        if (connection.Status == ControllerService.Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.CONNECTED)
        {
            // track has ever connected
            SetStreamWasEverConnected(connection);

            // connection is back, remove it from the list of lost connections
            RemoveStreamLost(connection.ListenerStreamIndex);
        }
        else if ((int)connection.Status == 999)
        {
            // error is set by mediaclock systems when locking is not successful,
            // this not relevant for LostTalker/LostListener 
            // we only consider relevants status changes.
            RemoveStreamLost(connection.ListenerStreamIndex);
            // Cleared after the removal so this status change is reported, while later losses on
            // this stream are ignored until it connects again.
            ClearStreamWasEverConnected(connection.ListenerStreamIndex);
        }
        else
        {
            // Every other status counts as a loss.
            AddStreamLost(connection.ListenerStreamIndex);
        }
    }
}
