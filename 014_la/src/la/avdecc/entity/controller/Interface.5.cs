/*
 * Fills 123 Type arrays on the partial Interface class, numbered slots swigMethodTypes0 to
 * swigMethodTypes122, inside one static method that takes three ints by reference. Every array is
 * a list of types that ends with a System.Action delegate type whose first argument is Interface.
 * So each slot pairs some leading types with the shape of a callback that reports back for them.
 * The method writes the slots in ascending order and then stores zero in its result argument.
 * Calling it again builds fresh arrays with the same contents and replaces the earlier references.
 */
namespace la.avdecc.entity.controller {

/// <summary>
/// Interface
/// </summary>
public partial class Interface : global::System.IDisposable {
  /// <summary>
  /// Every slot is set by direct assignment, with no branch, loop or lookup, so each call does the
  /// same work and leaves the same contents. The method is static and names the slots without an
  /// instance, so the slots are static members of Interface. They are shared across all instances
  /// rather than held per object. The result argument is written only after the last slot has been
  /// assigned, so its old value is lost once the call returns.
  /// </summary>
  private static void setAppendStrongNameErrorInfo(ref int first, ref int result, ref int last) {
    // Slot 0 is the only list with a bool among its leading types. Its callback does not carry
    // that bool back. After the status it carries a second UniqueIdentifier, followed by the same
    // DescriptorType and ushort pair that was passed in. As in every list up to slot 116, the
    // first leading type is UniqueIdentifier, and the callback repeats it right after Interface.
    swigMethodTypes0 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(bool), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
    // Slots 1, 2 and 3 hold equal contents: UniqueIdentifier, DescriptorType and ushort, with the
    // same six-argument callback as slot 0. They are still three separate array objects, built by
    // three separate new expressions. Comparing two of them by reference gives false even though
    // they match element by element.
    swigMethodTypes1 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
    swigMethodTypes2 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
    swigMethodTypes3 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
    // Slots 4 to 7 share the shortest shape in the method: one leading UniqueIdentifier and a
    // three-argument callback. That callback carries nothing beyond Interface, the identifier and
    // the AemCommandStatus. Slot 106 has this same shape again.
    swigMethodTypes4 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus>) };
    swigMethodTypes5 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus>) };
    swigMethodTypes6 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus>) };
    swigMethodTypes7 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus>) };
    // Slot 8 starts a run that lasts through slot 32, in which every callback ends with a
    // descriptor type from la.avdecc.entity.model. Slot 8 takes no ushort, slot 9 takes one, and
    // slots 10 to 32 take two. The callback repeats those ushorts, in the same order, between the
    // status and the descriptor. For example, slot 10 lists UniqueIdentifier, ushort, ushort, and
    // its callback lists Interface, UniqueIdentifier, AemCommandStatus, ushort, ushort,
    // AudioUnitDescriptor.
    swigMethodTypes8 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.EntityDescriptor>) };
    swigMethodTypes9 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor>) };
    swigMethodTypes10 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor>) };
    swigMethodTypes11 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>) };
    // Slot 12 repeats slot 11 exactly, with both ending in StreamDescriptor. The same doubling
    // occurs for JackDescriptor in slots 13 and 14, StreamPortDescriptor in 20 and 21,
    // ExternalPortDescriptor in 22 and 23, and InternalPortDescriptor in 24 and 25. Each of those
    // descriptor types therefore appears under two slot numbers with identical lists.
    swigMethodTypes12 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>) };
    swigMethodTypes13 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>) };
    swigMethodTypes14 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>) };
    swigMethodTypes15 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor>) };
    swigMethodTypes16 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor>) };
    swigMethodTypes17 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor>) };
    swigMethodTypes18 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor>) };
    swigMethodTypes19 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor>) };
    swigMethodTypes20 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor>) };
    swigMethodTypes21 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor>) };
    swigMethodTypes22 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>) };
    swigMethodTypes23 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>) };
    swigMethodTypes24 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor>) };
    swigMethodTypes25 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor>) };
    swigMethodTypes26 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioClusterDescriptor>) };
    swigMethodTypes27 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioMapDescriptor>) };
    swigMethodTypes28 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ControlDescriptor>) };
    swigMethodTypes29 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockDomainDescriptor>) };
    swigMethodTypes30 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor>) };
    swigMethodTypes31 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor>) };
    // Slot 32, ending in PtpPortDescriptor, closes the descriptor run. From slot 33 on, callbacks
    // end in a single ushort or in a model value such as StreamFormat rather than a descriptor
    // type.
    swigMethodTypes32 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpPortDescriptor>) };
    // Slots 33 and 34 both have a callback that ends in one ushort after the status. They differ
    // only on the input side: slot 33 takes that ushort as a leading type, while slot 34 takes
    // just the UniqueIdentifier.
    swigMethodTypes33 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    swigMethodTypes34 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    // Slots 35 to 38 form two equal pairs. Slots 35 and 37 take a ushort and a StreamFormat, and
    // slots 36 and 38 take only the ushort. All four have the same callback type ending in ushort,
    // StreamFormat, so the callback includes a StreamFormat whether or not the leading types list
    // one.
    swigMethodTypes35 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
    swigMethodTypes36 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
    swigMethodTypes37 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
    swigMethodTypes38 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
    // Slots 39 and 40 are equal, and they are the only lists whose callback has three ushorts in a
    // row. Two ushorts are listed as leading types, while the callback carries three of them and
    // then an AudioMappingVector. The extra ushort therefore appears only on the callback side.
    swigMethodTypes39 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ushort, AudioMappingVector>) };
    swigMethodTypes40 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ushort, AudioMappingVector>) };
    // Slots 41 to 44 are four equal lists in which the AudioMappingVector appears both as a
    // leading type and as the callback's last argument, next to a single ushort. In slots 39 and
    // 40 the vector appears only in the callback.
    swigMethodTypes41 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>) };
    swigMethodTypes42 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>) };
    swigMethodTypes43 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>) };
    swigMethodTypes44 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AudioMappingVector>) };
    // Slots 45 to 48 follow the same split as slots 35 to 38, with StreamInfo in place of
    // StreamFormat. Slots 45 and 46 list a StreamInfo among their leading types, and slots 47 and
    // 48 do not. All four callbacks end in ushort, StreamInfo.
    swigMethodTypes45 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
    swigMethodTypes46 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
    swigMethodTypes47 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
    swigMethodTypes48 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
    // Slots 49 to 52 contain no ushort at all. Slots 49 and 51 take an AvdeccFixedString, while
    // slots 50 and 52 take only the UniqueIdentifier. All four callbacks end with the
    // AvdeccFixedString after the status.
    swigMethodTypes49 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes50 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes51 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes52 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
    // Slots 53 and 54 add one ushort in front of the AvdeccFixedString. Slot 53 lists the string
    // as a leading type and slot 54 does not, and both callbacks end in ushort, AvdeccFixedString.
    swigMethodTypes53 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes54 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    // Slots 55 to 82 repeat one pair fourteen times, 28 slots in all. Each odd slot takes
    // UniqueIdentifier, two ushorts and an AvdeccFixedString, and each even slot drops the string.
    // All 28 callbacks share one shape, ending in two ushorts and an AvdeccFixedString. Only the
    // slot number tells the odd slots apart from each other, and likewise the even ones.
    swigMethodTypes55 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes56 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes57 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes58 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes59 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes60 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes61 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes62 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes63 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes64 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes65 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes66 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes67 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes68 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes69 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes70 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes71 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes72 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes73 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes74 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes75 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes76 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes77 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes78 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes79 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes80 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes81 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    swigMethodTypes82 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
    // Slots 83 and 84 carry a second UniqueIdentifier as the value. Slot 83 lists it as a leading
    // type after the first identifier, and slot 84 does not. Both callbacks end with it after the
    // status.
    swigMethodTypes83 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier>) };
    swigMethodTypes84 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, UniqueIdentifier>) };
    // Slots 85 to 90 are three repetitions of one pair built around SamplingRate. Slots 85, 87 and
    // 89 take a ushort and a SamplingRate, while slots 86, 88 and 90 take only the ushort. All six
    // callbacks end in ushort, SamplingRate.
    swigMethodTypes85 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
    swigMethodTypes86 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
    swigMethodTypes87 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
    swigMethodTypes88 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
    swigMethodTypes89 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
    swigMethodTypes90 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
    // Slots 91 and 92 share a callback that ends in two ushorts. Slot 91 lists both ushorts as
    // leading types, while slot 92 lists only the first. The second ushort therefore appears on
    // the callback side alone for slot 92.
    swigMethodTypes91 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort>) };
    swigMethodTypes92 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort>) };
    // The value listed among slot 93's leading types is la.avdecc.entity.model.ControlValues. Yet
    // its callback, like slot 94's, ends in a MemoryBuffer, so the value reported back has a
    // different type from the one passed in.
    swigMethodTypes93 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.ControlValues), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, MemoryBuffer>) };
    swigMethodTypes94 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, MemoryBuffer>) };
    // Slots 95 to 98 are four equal lists with the same shape as slot 33: one ushort goes in, and
    // the callback ends in that ushort after the status.
    swigMethodTypes95 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    swigMethodTypes96 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    swigMethodTypes97 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    swigMethodTypes98 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    // Slots 99 and 100 each take a UniqueIdentifier and one ushort. Their callbacks end in a model
    // value that is not among the inputs: AvbInfo for slot 99 and AsPath for slot 100.
    swigMethodTypes99 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AvbInfo>) };
    swigMethodTypes100 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, la.avdecc.entity.model.AsPath>) };
    // Slots 101 to 105 all have callbacks that end in a DescriptorCounterArray, preceded by a
    // flags type that differs per slot. Slot 101 has no ushort and uses EntityCounterValidFlags.
    // Slots 102 to 105 add one ushort, echoed in the callback, and use the AvbInterface,
    // ClockDomain, StreamInput and StreamOutput flag types in turn.
    swigMethodTypes101 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, EntityCounterValidFlags, DescriptorCounterArray>) };
    swigMethodTypes102 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray>) };
    swigMethodTypes103 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray>) };
    swigMethodTypes104 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray>) };
    swigMethodTypes105 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, StreamOutputCounterValidFlags, DescriptorCounterArray>) };
    // Slots 106 and 107 repeat earlier shapes. Slot 106 matches slots 4 to 7, and slot 107 matches
    // slots 33 and 95 to 98.
    swigMethodTypes106 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus>) };
    swigMethodTypes107 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort>) };
    // Slot 108 has the longest callback in the method, with eight arguments. The DescriptorType,
    // ushort, MemoryObjectOperationType and MemoryBuffer that are passed in come back in the
    // callback. The callback also places a second ushort between the first ushort and the
    // operation type, so it has one more ushort than the leading types.
    swigMethodTypes108 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(la.avdecc.entity.model.MemoryObjectOperationType), typeof(MemoryBuffer), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, MemoryBuffer>) };
    // Slot 109 takes a DescriptorType and two ushorts, and its callback repeats exactly those
    // three after the status, with no extra value.
    swigMethodTypes109 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort>) };
    // Slots 110 and 111 end in a ulong after two ushorts. Slot 110 lists the ulong among its
    // leading types, and slot 111 lists only the two ushorts.
    swigMethodTypes110 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ulong), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ulong>) };
    swigMethodTypes111 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, ushort, ulong>) };
    // Slot 112 uses the
    // SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t type in both
    // places. It appears once as a leading type and once as the callback's last argument, with no
    // ushort.
    swigMethodTypes112 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t>) };
    // Slots 113 and 114 end in a std.chrono.nanoseconds value after one ushort. Slot 113 takes
    // that value as a leading type, and slot 114 takes only the ushort.
    swigMethodTypes113 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(std.chrono.nanoseconds), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, std.chrono.nanoseconds>) };
    swigMethodTypes114 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(ushort), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AemCommandStatus, ushort, std.chrono.nanoseconds>) };
    // Slot 115 is the first list whose callback status is LocalEntity.AaCommandStatus instead of
    // LocalEntity.AemCommandStatus. The SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs type is
    // both the input and the value reported back.
    swigMethodTypes115 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs>) };
    // Slot 116 is the only list whose callback status is LocalEntity.MvuCommandStatus. It takes
    // just the UniqueIdentifier, and its callback ends with a MilanInfo.
    swigMethodTypes116 = new global::System.Type[] { typeof(UniqueIdentifier), typeof(global::System.Action<Interface, UniqueIdentifier, LocalEntity.MvuCommandStatus, la.avdecc.entity.model.MilanInfo>) };
    // Slots 117 to 122 are the only lists that begin with StreamIdentification instead of
    // UniqueIdentifier. They all share one callback shape: two StreamIdentification values, a
    // ushort and ConnectionFlags, with LocalEntity.ControlStatus last rather than directly after
    // the identifier. Slots 117 to 119 take two StreamIdentification values as leading types.
    swigMethodTypes117 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>) };
    swigMethodTypes118 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>) };
    swigMethodTypes119 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>) };
    // Slots 120 and 121 take a single StreamIdentification, yet their callback type still carries
    // two. The second one is present only on the callback side.
    swigMethodTypes120 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>) };
    swigMethodTypes121 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>) };
    // Slot 122, the last slot, adds one ushort after its single StreamIdentification. Its callback
    // is the same type as in slots 117 to 121.
    swigMethodTypes122 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::System.Action<Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, LocalEntity.ControlStatus>) };
    // The zero is stored only once every slot has been assigned. Of the three by-reference
    // parameters, result is the one this method writes, and its earlier value is replaced.
    result = 0;
  }
}
}
