/*
 * Declares DiagramDevice and DiagramLayoutInfo as classes with no members of their own.
 */
namespace ViewModels.Network.Diagram;

public class DiagramDevice;

public class DiagramLayoutInfo;
