/*
 * Empty readonly value type with no fields or members of its own.
 */
namespace Model.StreamInfo;

public readonly struct PresentationTime;
