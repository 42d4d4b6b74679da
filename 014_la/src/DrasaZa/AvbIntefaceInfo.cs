namespace DrasaZa;

internal partial class AvbIntefaceInfo
{
	/// <summary>
	/// Whether this adapter is usable for audio-video bridging; value holds its 64-bit number.
	/// </summary>
	bool flag;
	ulong value;
#pragma warning disable

	static nint[] handles;

	/// <summary>
	/// This getter sets next to 1, while the value getter and both setters set it to 0.
	/// </summary>
	private static bool GetFlag(ref int current, ref int next, ref int flags, AvbIntefaceInfo instance) { bool result = instance.flag; next = 1; return result; }
	private static ulong GetValue(ref int current, ref int next, ref int flags, AvbIntefaceInfo instance) { ulong result = instance.value; next = 0; return result; }
	private static void SetFlag(ref int current, ref int next, ref int flags, AvbIntefaceInfo instance, bool newFlag) { instance.flag = newFlag; next = 0; }
	private static void SetValue(ref int current, ref int next, ref int flags, AvbIntefaceInfo instance, ulong newValue) { instance.value = newValue; next = 0; }
	static AvbIntefaceInfo() => InitializeStepTable();
	static partial void InitializeStepTable();
}
