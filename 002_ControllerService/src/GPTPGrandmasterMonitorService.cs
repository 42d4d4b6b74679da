/*
 * Tracks which gPTP grandmaster each discovered entity reports on interface indices 0 and 1, and
 * raises events when those grandmasters change. Discovery and update handlers record what they saw
 * and schedule a recalculation. Each schedule cancels the pending one-second delay and starts a
 * new one, so events arriving less than a second apart collapse into one run. A run builds fresh
 * per-interface and per-entity snapshots, checks buffered updates for quick changes against the
 * previous per-entity snapshot, compares interface sets with the previous ones, and then replaces
 * both snapshots. The update buffer is shared between the handlers and the recalculation under a
 * lock.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System.Collections.Concurrent;

namespace ControllerService; 

public class GPTPGrandmasterMonitorService
{
    private readonly Logger _logger;
    private readonly object _taskLock = new object();
    /// <summary>
    /// Debounce delay in milliseconds.
    /// </summary>
    private static readonly int _delay = 1000;
    private readonly IRedundantAvdeccEntitiesController _deviceProvider;
    /// <summary>
    /// Run counter; it is only logged.
    /// </summary>
    private uint _recalculateCounter = 0;
    private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
    private Task _recalculationTask = Task.CompletedTask;

    /// <summary>
    /// The list of devices that get updated, and has pending recalculation
    /// </summary>
    private readonly List<AvbInterfaceChangeObject> _receivedUpdates = new();
    /// <summary>
    /// The state we used for recalculation last time - to compare whether there was a change.
    /// </summary>
    private Dictionary<ushort, HashSet<ulong>> _lastGrandleadersPerInterface = new()
    {
        { 0, new HashSet<ulong>() },
        { 1, new HashSet<ulong>() }
    };
    /// <summary>
    /// Previous grandmaster per entity and interface index, used as the baseline by
    /// DetectQuickChanges, which indexes it directly and so needs an entry for every entity whose
    /// updates are buffered.
    /// </summary>
    private Dictionary<ulong, Dictionary<ushort, ulong>> _lastGMPerEntity = new();
    /// <summary>
    /// Lets a grandmaster clock identity be reported as the entity that owns that clock.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, ulong> _clockIdToEntityId = new();

    public event EventHandler<GPTPGrandleaderChangedEventArgs>? GrandleaderChanged;
    public event EventHandler<MultipleGPTPGrandleadersStateChangedEventArgs>? MultipleGrandleadersStateChanged;
    public event EventHandler<GPTPGrandleaderQuickChangeEventArgs>? GrandleaderQuickChange;

    private void EntityDiscovered(IAvdeccEntity entity)
    {
        _lastGMPerEntity[entity.EntityId] = new Dictionary<ushort, ulong>();
        foreach (var (index, avbInterface) in entity.AvbInterfaces)
        {
            _clockIdToEntityId[avbInterface.ClockIdentity] = entity.EntityId;
            _lastGMPerEntity[entity.EntityId][index] = avbInterface.GPTPGrandLeader;
        }
        ScheduleRecalculate();
    }

    private void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
    {
        var entity = e.Entity;
        // A missing interface is recorded as grandmaster 0.
        var primaryGM = entity.AvbInterfaces.TryGetValue(0, out var primaryInterface) ? primaryInterface.GPTPGrandLeader : 0ul;
        var secondaryGM = entity.AvbInterfaces.TryGetValue(1, out var secondaryInterface) ? secondaryInterface.GPTPGrandLeader : 0ul;
        lock (_receivedUpdates)
        {
            _receivedUpdates.Add(new AvbInterfaceChangeObject(entity, primaryGM, secondaryGM));
        }
        ScheduleRecalculate();
    }

    private void ScheduleRecalculate()
    {
        // The device list is taken now and captured by the closure, not read when the delay ends.
        var currentDevices = _deviceProvider.GetDiscoveredAvdeccEntities();
        lock (_taskLock)
        {
            // With OnlyOnRanToCompletion, a cancelled delay skips its continuation, so only the
            // newest schedule reaches Recalculate.
            _cancellationTokenSource.Cancel();
            _cancellationTokenSource.Dispose();
            _cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            _recalculationTask = Task.Delay(_delay, token).ContinueWith(t =>
            {
                // The same token reaches Recalculate, so a run already in progress can still stop
                // at its cancellation checks.
                Recalculate(currentDevices, token);
            }, token, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Current);
        }
    }

    private void Recalculate(IReadOnlyList<IAvdeccEntity> currentDevices, System.Threading.CancellationToken? cancellationToken)
    {
        cancellationToken ??= System.Threading.CancellationToken.None;
        uint currentDevicesGeneration = _recalculateCounter++;

        var newGrandleadersPerInterface = new Dictionary<ushort, HashSet<ulong>>() { { 0, new HashSet<ulong>() }, { 1, new HashSet<ulong>() } };
        var newGMPerEntity = new Dictionary<ulong, Dictionary<ushort, ulong>>();

        cancellationToken.Value.ThrowIfCancellationRequested();
        // An empty list returns before any event and leaves both snapshots and the update buffer
        // untouched.
        if (currentDevices.Count == 0)
        {
            return;
        }
        foreach (var device in currentDevices)
        {
            newGMPerEntity[device.EntityId] = new Dictionary<ushort, ulong>();
            cancellationToken.Value.ThrowIfCancellationRequested();
            for (ushort index = 0; index <= 1; index++)
            {
                if (device.AvbInterfaces.TryGetValue(index, out var interfaceDescriptor))
                {
                    // The set drops duplicates, so a count above one means devices on this
                    // interface disagree on the grandmaster.
                    newGrandleadersPerInterface[index].Add(interfaceDescriptor.GPTPGrandLeader);
                    newGMPerEntity[device.EntityId][index] = interfaceDescriptor.GPTPGrandLeader;
                }
            }
        }

        // Must run before _lastGMPerEntity is replaced, because it compares against the previous
        // snapshot.
        DetectQuickChanges();
        NotifyGrandleaderChanges(newGrandleadersPerInterface);

        _lastGrandleadersPerInterface = newGrandleadersPerInterface;
        _lastGMPerEntity = newGMPerEntity;
        _logger.Info($"Primary: All finished, generation {currentDevicesGeneration}");
    }

    private void DetectQuickChanges()
    {
        Dictionary<ulong, List<ulong>> primaryResult = new();
        Dictionary<ulong, List<ulong>> secondaryResult = new();

        List<AvbInterfaceChangeObject> pendingUpdates;
        lock (_receivedUpdates)
        {
            // Copy so the handlers can keep appending while the buffer is processed.
            pendingUpdates = _receivedUpdates.ToList();
        }

        var now = DateTime.Now;
        // Updates from entities discovered within the last 10 seconds are skipped here but are
        // still removed at the end.
        foreach (var change in pendingUpdates
            .Where(u => (now - u.Entity.TimeOfDiscovery).TotalSeconds > 10))
        {
            List<ulong> primaryGMs;
            if(!primaryResult.TryGetValue(change.Entity.EntityId, out primaryGMs))
            {
                // Each entity's sequence starts with its previous grandmaster, and only values
                // that differ from the last entry are appended.
                primaryGMs = new() { _lastGMPerEntity[change.Entity.EntityId].GetValueOrDefault((ushort)0, 0ul) };
                primaryResult[change.Entity.EntityId] = primaryGMs;
            }
            if (primaryGMs[primaryGMs.Count - 1] != change.PrimaryGM)
            {
                primaryGMs.Add(change.PrimaryGM);
            }

            List<ulong> secondaryGMs;
            if (!secondaryResult.TryGetValue(change.Entity.EntityId, out secondaryGMs))
            {
                secondaryGMs = new() { _lastGMPerEntity[change.Entity.EntityId].GetValueOrDefault((ushort)1, 0ul)};
                secondaryResult[change.Entity.EntityId] = secondaryGMs;
            }
            if (secondaryGMs[secondaryGMs.Count - 1] != change.SecondaryGM)
            {
                secondaryGMs.Add(change.SecondaryGM);
            }
        }

        // Example: previous grandmaster A, updates B then A give [A, B, A]. The count is 3 and the
        // last entry equals A, so the grandmaster left and came back between runs. Updates A then
        // B give [A, B], and no event is raised.
        foreach (var item in primaryResult.Where(x => x.Value.Count > 2 && _lastGMPerEntity[x.Key].GetValueOrDefault((ushort)0, 0ul) == x.Value.Last()))
        {
            GrandleaderQuickChange?.Invoke(this, new GPTPGrandleaderQuickChangeEventArgs(item.Key, 0));
        }

        foreach (var item in secondaryResult.Where(x => x.Value.Count > 2 && _lastGMPerEntity[x.Key].GetValueOrDefault((ushort)1, 0ul) == x.Value.Last()))
        {
            GrandleaderQuickChange?.Invoke(this, new GPTPGrandleaderQuickChangeEventArgs(item.Key, 1));
        }

        lock (_receivedUpdates)
        {
            // Removing from the front drops only the copied entries, because Add appends; updates
            // that arrived during this method stay for the next run.
            _receivedUpdates.RemoveRange(0, pendingUpdates.Count);
        }
    }

    private void NotifyGrandleaderChanges(Dictionary<ushort, HashSet<ulong>> newGrandleadersPerInterface)
    {
        for (ushort index = 0; index <= 1; index++)
        {
            // Fires only on a transition into or out of having several grandmasters.
            if (newGrandleadersPerInterface[index].Count > 1 && _lastGrandleadersPerInterface[index].Count <= 1)
            {
                MultipleGrandleadersStateChanged?.Invoke(this, new MultipleGPTPGrandleadersStateChangedEventArgs(index, true));
            }
            else if (_lastGrandleadersPerInterface[index].Count > 1 && newGrandleadersPerInterface[index].Count <= 1)
            {
                MultipleGrandleadersStateChanged?.Invoke(this, new MultipleGPTPGrandleadersStateChangedEventArgs(index, false));
            }

            if (newGrandleadersPerInterface[index].Count == 1)
            {
                var grandleader = newGrandleadersPerInterface[index].First();
                // Example: last {A, B}, new {A} raises the multiple-state event with false and
                // then a change to A. Last {A}, new {A} raises nothing.
                if (_lastGrandleadersPerInterface[index].Count != 1 || grandleader != _lastGrandleadersPerInterface[index].FirstOrDefault())
                {
                    // Falls back to the raw clock identity when no entity owns it.
                    var entityId = _clockIdToEntityId.GetValueOrDefault(grandleader, grandleader);
                    GrandleaderChanged?.Invoke(this, new GPTPGrandleaderChangedEventArgs(entityId, index));
                }
            }
        }
    }

    /// <summary>
    /// Both interfaces' grandmasters as seen at the time of one update event.
    /// </summary>
    private sealed record AvbInterfaceChangeObject(IAvdeccEntity Entity, ulong PrimaryGM, ulong SecondaryGM);
}
