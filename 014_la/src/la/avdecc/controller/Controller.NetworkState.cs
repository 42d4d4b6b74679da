// Writing and reading the state of the whole network as a JSON file (LaController.Commands.cs and
// LaController.Configuration.cs). Each answers with the library's serializer error and its text.
namespace la.avdecc.controller {

public partial class Controller {
  /// <summary>
  /// Writes every entity the controller knows to filePath; dumpSource names the writer in the file.
  /// </summary>
  public Tuple_SerializationError_String serializeAllControlledEntitiesAsJson(string filePath, Flags flags, string dumpSource, bool continueOnError) {
    Tuple_SerializationError_String ret = new Tuple_SerializationError_String(avdeccControllerPINVOKE.la_avdecc_controller_Controller_serializeAllControlledEntitiesAsJson(swigCPtr, filePath, Flags.getCPtr(flags), dumpSource, continueOnError), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the entities of a saved network state without loading them into the controller.
  /// </summary>
  public Tuple_DeserializationError_String_ControlledEntityVector deserializeControlledEntitiesFromJsonNetworkState(string filePath, Flags flags, bool continueOnError) {
    Tuple_DeserializationError_String_ControlledEntityVector ret = new Tuple_DeserializationError_String_ControlledEntityVector(avdeccControllerPINVOKE.la_avdecc_controller_Controller_deserializeControlledEntitiesFromJsonNetworkState(swigCPtr, filePath, Flags.getCPtr(flags), continueOnError), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
