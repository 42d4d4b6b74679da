// SWIG-style wrappers of native library types that the binding uses and no other file holds.
// Written from their call sites: each keeps only the members that compiled code calls.

namespace la.avdecc.entity.model.jsonSerializer {

/// <summary>
/// What the library's entity serializer reads or writes; combined in a Flags set.
/// </summary>
public enum Flag : ushort {
  ProcessADP = 1,
  ProcessCompatibility = 2,
  ProcessDynamicModel = 4,
  ProcessMilan = 8,
  ProcessState = 16,
  ProcessStaticModel = 32,
  ProcessStatistics = 64,
  SamePathSynchronizationSourceDetermined = 128,
  BinaryFormat = 256
}

/// <summary>
/// Why reading a JSON file failed; NoError when it did not.
/// </summary>
public enum DeserializationError {
  NoError = 0,
  AccessDenied = 1,
  ParseError = 4,
  NotSupported = 98
}

/// <summary>
/// Why writing a JSON file failed; NoError when it did not.
/// </summary>
public enum SerializationError {
  NoError = 0,
  NotSupported = 98
}

}
