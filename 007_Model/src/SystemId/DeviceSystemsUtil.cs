/*
 * Step routines that match a device system by id, either against another system or against a
 * system info. Each routine shares one ref signature, so a driving state table can call any of
 * them the same way. Branch selectors write the next branch into state, based on whether system is
 * null. Comparers and acceptors return the result and write nextState: 0 on the
 * system-against-system path and 3 on the system-against-info path.
 */
using System;

namespace Model.SystemId;

public static partial class DeviceSystemsUtil
{
	private static nint[] handles;

	private static bool CompareWithInfoId(ref int state, ref int nextState, ref int step, ref DeviceSystemId currentId, DeviceSystem system, DeviceSystemInfo info)
	{
		DeviceSystemId id = system.Id;
		// currentId keeps the id read from system, so the caller can see which id was compared.
		currentId = id;
		bool result = currentId.Equals(info.Id);
		nextState = 3;
		return result;
	}

	private static bool SelectSystemBranch(ref int state, ref int nextState, ref int step, ref DeviceSystemId currentId, DeviceSystem system, DeviceSystem other)
	{
		int hasSystem;
		if ((object)system == null) hasSystem = 0; else {
			hasSystem = 1;
		}
		// A null system gives branch 4 and a non-null one gives 5; the returned value is always
		// false.
		int branch = hasSystem * 1 + 4;
		state = branch;
		bool result = default;
		return result;
	}

	private static bool AcceptSystem(ref int state, ref int nextState, ref int step, ref DeviceSystemId currentId, DeviceSystem system, DeviceSystem other)
	{
		bool result = true;
		nextState = 0;
		return result;
	}

	private static bool AcceptInfo(ref int state, ref int nextState, ref int step, ref DeviceSystemId currentId, DeviceSystem system, DeviceSystemInfo info)
	{
		bool result = true;
		nextState = 3;
		return result;
	}

	private static bool SelectInfoBranch(ref int state, ref int nextState, ref int step, ref DeviceSystemId currentId, DeviceSystem system, DeviceSystemInfo info)
	{
		int hasSystem;
		if ((object)system == null) hasSystem = 0; else {
			hasSystem = 1;
		}
		// A null system gives branch 1 and a non-null one gives 2.
		int branch = hasSystem * 1 + 1;
		state = branch;
		bool result = default;
		return result;
	}

	private static bool CompareWithSystemId(ref int state, ref int nextState, ref int step, ref DeviceSystemId currentId, DeviceSystem system, DeviceSystem other)
	{
		DeviceSystemId id = system.Id;
		currentId = id;
		bool result = currentId.Equals(other.Id);
		nextState = 0;
		return result;
	}

	static DeviceSystemsUtil()
	{
		// The static constructor runs this once, before the class is first used.
		InitializeStepTable();
	}

	static partial void InitializeStepTable();
}
