/*
 * Defines the message-center entries. Each entry is stamped with its creation time, says through
 * IsRemembered whether it stays as an open item, and may name earlier entries it clears via
 * FindLogsToClear. Base classes add text, an entity ID, a stream index or a full listener/talker
 * connection. Set entries are remembered; clear entries are not, and most of them select the
 * earlier entries they clear: per listener stream, per entity and stream key, or by type alone.
 * Connection clear entries can be built from the stored list, copying talker and interface fields
 * from the matching set entry.
 */
using ControllerService.Datastore.Model;

namespace ControllerServiceModel.MessageCenter;

public abstract class MessageCenterLog
{
	/// <summary>
	/// Taken from the local clock once, when the entry is constructed, and never updated
	/// afterwards.
	/// </summary>
	public DateTimeOffset DateTimeOffset { get; } = DateTimeOffset.Now;

	/// <summary>
	/// Fixed per concrete type, never per instance; entries that report a condition, such as the
	/// Set logs, return true, while their clear counterparts return false.
	/// </summary>
	public abstract bool IsRemembered { get; }
	/// <summary>
	/// By default nothing is selected, so an entry that does not override this clears nothing. The
	/// overrides return lazy filters over the passed list, so copy the result before removing those
	/// entries from that same list.
	/// </summary>
	public virtual IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list) => Array.Empty<MessageCenterLog>();
}

public abstract class MessageCenterLogWithText : MessageCenterLog
{
	public string Text { get; }

	protected MessageCenterLogWithText(string text)
	{
		Text = text;
	}
}

public abstract class MessageCenterLogWithEntity : MessageCenterLog
{
	public ulong EntityId { get; }

	protected MessageCenterLogWithEntity(ulong entityId)
	{
		EntityId = entityId;
	}
}

/// <summary>
/// Adds a stream index to the entity ID; used by the not-locked set and clear entries.
/// </summary>
public abstract class MessageCenterLogWithStreamIndex : MessageCenterLogWithEntity
{
	public UInt16 StreamIndex { get; }

	protected MessageCenterLogWithStreamIndex(UInt64 entityId, UInt16 streamIndex) : base(entityId)
	{
		StreamIndex = streamIndex;
	}
}

/// <summary>
/// Identifies a connection by both ends plus the AVB interface index; used by set entries built
/// from an IAvdeccConnection and by their clear entries.
/// </summary>
public abstract class MessageCenterLogWithConnection : MessageCenterLog
{
	public ulong ListenerEntityId { get; }
	public UInt16 ListenerStreamIndex { get; }
	public ulong TalkerEntityId { get; }
	public UInt16 TalkerStreamIndex { get; }
	public UInt16 AvbInterfaceIndex { get; }

	protected MessageCenterLogWithConnection(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, UInt16 avbInterfaceIndex)
	{
		ListenerEntityId = listenerEntityId;
		ListenerStreamIndex = listenerStreamIndex;
		TalkerEntityId = talkerEntityId;
		TalkerStreamIndex = talkerStreamIndex;
		AvbInterfaceIndex = avbInterfaceIndex;
	}
}

/// <summary>
/// Clear entry for a connection condition: T is the matching set entry type, and clearing selects
/// every T for the same listener entity and stream, whatever the talker.
/// </summary>
public abstract class MessageCenterLogWithConnectionClear<T> : MessageCenterLogWithConnection where T : MessageCenterLogWithConnection
{
	protected MessageCenterLogWithConnectionClear(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, ushort avbInterfaceIndex) : base(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, avbInterfaceIndex)
	{
	}

	protected static IEnumerable<T> FindLogsMatchingListener(IEnumerable<MessageCenterLog> list, UInt64 listenerEntityId, UInt16 listenerStreamIndex)
	{
		// The type test and the listener match happen in the same Where, so the as-cast in Select
		// never yields null. E.g. listener 5 stream 2 selects every T logged for that listener
		// stream, regardless of talker.
		var filtered = list.Where(item => item is T c && c.ListenerEntityId == listenerEntityId && c.ListenerStreamIndex == listenerStreamIndex).Select(i => i as T);
		return filtered!;
	}

	public override bool IsRemembered => false;

	/// <summary>
	/// Uses this entry's own listener fields, so it clears every matching T, not just the one it
	/// was built from.
	/// </summary>
	public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
	{
		return FindLogsMatchingListener(list, ListenerEntityId, ListenerStreamIndex);
	}
}

//
// MessageCenterLogs declarations
//

public class EntityDiscoveredLog : MessageCenterLogWithEntity
{
	public EntityDiscoveredLog(ulong entityId) : base(entityId)
	{
	}
	public override bool IsRemembered => false;
}

public class EntityOfflineLog : MessageCenterLogWithEntity
{
	public EntityOfflineLog(ulong entityId) : base(entityId)
	{
	}
	/// <summary>
	/// False unless the creator sets it.
	/// </summary>
	public bool WasStreamingCRF { get; init; }
	public override bool IsRemembered => false;
}

public class RedundancySameGptpGrandleaderLog : MessageCenterLogWithEntity
{
	public RedundancySameGptpGrandleaderLog(ulong entityId) : base(entityId) {}
	public override bool IsRemembered => true;
}

public class ListenerConnectionsLostTalkerLog : MessageCenterLogWithEntity
{
	/// <summary>
	/// Stores the caller's collection itself, not a copy, so later changes to it show through
	/// StreamIndexes.
	/// </summary>
	public ListenerConnectionsLostTalkerLog(ulong entityId, ICollection<uint> streamIndexes) : base(entityId)
	{
		StreamIndexes = streamIndexes;
	}

	public ICollection<uint> StreamIndexes { get; }
	public override bool IsRemembered => true;
	public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
	{
		// Selects every earlier ListenerConnectionsLostTalkerLog in the list, whatever its
		// EntityId, including those for other entities.
		return list.Where(item => item is ListenerConnectionsLostTalkerLog);
	}
}

public class ListenerConnectionsLostTalkerLogClear : MessageCenterLogWithEntity
{
	public ListenerConnectionsLostTalkerLogClear(ulong entityId) : base(entityId)
	{
	}
	public override bool IsRemembered => false;
	public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
	{
		// Also ignores EntityId: one clear entry selects the lost-talker entries of every entity.
		return list.Where(item => item is ListenerConnectionsLostTalkerLog);
	}
}

public class RedundancySameGptpGrandleaderClearedLog : MessageCenterLogWithEntity
{
	public RedundancySameGptpGrandleaderClearedLog(ulong entityId) : base(entityId) { }
	public override bool IsRemembered => false;
	public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
	{
		// Matches by type only, so a clear for one entity selects grandleader entries logged for
		// any entity.
		return list.Where(item => item is RedundancySameGptpGrandleaderLog);
	}
}
public class ListenerConnectionLostTalkerSetLog : MessageCenterLogWithConnection
{
	/// <summary>
	/// Takes the four endpoint fields from the connection and ignores its status and type; the
	/// interface index is passed separately.
	/// </summary>
	public ListenerConnectionLostTalkerSetLog(IAvdeccConnection connection, UInt16 avbInterfaceIndex) : base(connection.ListenerEntityId, connection.ListenerStreamIndex, connection.TalkerEntityId, connection.TalkerStreamIndex, avbInterfaceIndex)
	{
	}
	public override bool IsRemembered => true;
}

public class ListenerConnectionLostTalkerClearLog : MessageCenterLogWithConnectionClear<ListenerConnectionLostTalkerSetLog>
{
	/// <summary>
	/// Returns null when the list is null or holds no set entry for this listener stream. Otherwise
	/// it copies talker and interface from the first match; e.g. a stored set entry for listener
	/// 5/2 from talker 9/0 on interface 1 yields a clear for 5/2 from 9/0 on 1.
	/// </summary>
	public static ListenerConnectionLostTalkerClearLog? BuildFromListenerInfo(UInt64 listenerEntityId, UInt16 listenerStreamIndex, IEnumerable<MessageCenterLog>? list)
	{
		if (list != null)
		{
			var setLog = FindLogsMatchingListener(list, listenerEntityId, listenerStreamIndex).FirstOrDefault();
			if (setLog != null)
			{
				return new ListenerConnectionLostTalkerClearLog(listenerEntityId, listenerStreamIndex, setLog.TalkerEntityId, setLog.TalkerStreamIndex, setLog.AvbInterfaceIndex);
			}
		}
		return null;
	}

	public ListenerConnectionLostTalkerClearLog(UInt64 listenerEntityId, UInt16 listenerStreamIndex, UInt64 talkerEntityId, UInt16 talkerStreamIndex, UInt16 avbInterfaceIndex) : base(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, avbInterfaceIndex)
	{
	}
}

public class StreamInputMsrpErrorSetLog : MessageCenterLogWithConnection
{
	public StreamInputMsrpErrorSetLog(IAvdeccConnection connection, UInt16 avbInterfaceIndex) : base(connection.ListenerEntityId, connection.ListenerStreamIndex, connection.TalkerEntityId, connection.TalkerStreamIndex, avbInterfaceIndex)
	{
	}
	public override bool IsRemembered => true;
}

public class StreamInputMsrpErrorClearedLog : MessageCenterLogWithConnectionClear<StreamInputMsrpErrorSetLog>
{
	/// <summary>
	/// Same lookup as the lost-talker clear builder, but against stored MSRP error set entries.
	/// </summary>
	public static StreamInputMsrpErrorClearedLog? BuildFromListenerInfo(UInt64 listenerEntityId, UInt16 listenerStreamIndex, IEnumerable<MessageCenterLog>? list)
	{
		if (list != null)
		{
			var setLog = FindLogsMatchingListener(list, listenerEntityId, listenerStreamIndex).FirstOrDefault();
			if (setLog != null)
			{
				return new StreamInputMsrpErrorClearedLog(listenerEntityId, listenerStreamIndex, setLog.TalkerEntityId, setLog.TalkerStreamIndex, setLog.AvbInterfaceIndex);
			}
		}
		return null;
	}

	public StreamInputMsrpErrorClearedLog(UInt64 listenerEntityId, UInt16 listenerStreamIndex, UInt64 talkerEntityId, UInt16 talkerStreamIndex, UInt16 avbInterfaceIndex) : base(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, avbInterfaceIndex)
	{
	}
}

public class StreamInputNotLockedSetLog : MessageCenterLogWithStreamIndex
{
	public string StreamKey { get; }

	public StreamInputNotLockedSetLog(ulong entityId, UInt16 streamIndex, string streamKey) : base(entityId, streamIndex)
	{
		StreamKey = streamKey;
	}

	public override bool IsRemembered => true;
}

public class StreamInputNotLockedClearedLog : MessageCenterLogWithStreamIndex
{
	public string StreamKey { get; }

	public StreamInputNotLockedClearedLog(ulong entityId, UInt16 streamIndex, string streamKey) : base(entityId, streamIndex)
	{
		StreamKey = streamKey;
	}

	public override bool IsRemembered => false;
	public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
	{
		// Matches on entity and stream key, not StreamIndex, so a clear with the same key but
		// another index still selects the set entry.
		return list.Where(item => item is StreamInputNotLockedSetLog c && c.EntityId == EntityId && c.StreamKey == StreamKey);
	}
}

public class CaptureLibraryVersionLog : MessageCenterLogWithText
{
	public CaptureLibraryVersionLog(string version) : base(version)
	{
	}
	public override bool IsRemembered => true;
}

public class NetworkInterfaceLog : MessageCenterLogWithText
{
	public NetworkInterfaceLog(string version) : base(version)
	{
	}
	public override bool IsRemembered => true;
}

public class DebugSystemLog : MessageCenterLogWithText
{
	public ulong? EntityId { get; }

	/// <summary>
	/// Empty unless the creator sets it.
	/// </summary>
	public string DevicePath { get; init; } = string.Empty;

	public DebugSystemLog(string message) : base(message)
	{
	}

	/// <summary>
	/// Sets EntityId; the message-only constructor leaves it null.
	/// </summary>
	public DebugSystemLog(ulong entityId, string message) : base(message)
	{
		EntityId = entityId;
	}

	public override bool IsRemembered => false;
}

/// <summary>
/// An entity that no longer meets Milan; dropped with the entity's other open errors when it goes
/// offline.
/// </summary>
public class EntityDowngradedToNonMilanLog : MessageCenterLogWithEntity
{
	public EntityDowngradedToNonMilanLog(ulong entityId) : base(entityId)
	{
	}
	public override bool IsRemembered => true;
}

/// <summary>
/// No FindLogsToClear in this file selects this type.
/// </summary>
public class PacketsStoppedArrivingSetLog : MessageCenterLogWithConnection
{
	public PacketsStoppedArrivingSetLog(IAvdeccConnection connection, UInt16 avbInterfaceIndex) : base(connection.ListenerEntityId, connection.ListenerStreamIndex, connection.TalkerEntityId, connection.TalkerStreamIndex, avbInterfaceIndex)
	{
	}
	public override bool IsRemembered => true;
}

/// <summary>
/// The gPTP grandleader seen on one AVB interface is now GrandleaderId.
/// </summary>
public class GPTPGrandleaderChanged : MessageCenterLog
{
	public UInt16 AvbInterfaceIndex { get; }
	public ulong GrandleaderId { get; }

	public GPTPGrandleaderChanged(UInt16 avbInterfaceIndex, ulong grandleaderId)
	{
		AvbInterfaceIndex = avbInterfaceIndex;
		GrandleaderId = grandleaderId;
	}
	public override bool IsRemembered => false;
}

//
// Network-wide states; each carries only its time.
//

public class GPTPGrandleaderIsNotStable : MessageCenterLog
{
	public override bool IsRemembered => true;
}

public class MultipleClockDomainsError : MessageCenterLog
{
	public override bool IsRemembered => true;
}

/// <summary>
/// Keeps the default FindLogsToClear, so it selects no MultipleClockDomainsError entries.
/// </summary>
public class MultipleClockDomainsErrorCleared : MessageCenterLog
{
	public override bool IsRemembered => false;
}

public class MultipleGPTPGrandleadersSet : MessageCenterLog
{
	public override bool IsRemembered => true;
}

/// <summary>
/// Keeps the default FindLogsToClear, so it selects no MultipleGPTPGrandleadersSet entries.
/// </summary>
public class MultipleGPTPGrandleadersClear : MessageCenterLog
{
	public override bool IsRemembered => false;
}
