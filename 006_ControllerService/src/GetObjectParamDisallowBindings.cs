using System.Dynamic;
using System.Text.Json;

/// <summary>
/// The flag starts false, and only code in this assembly can change it.
/// </summary>
class GetObjectParamDisallowBindings
{
    // this is the only thing that this library needs as a fix
    internal static bool B3Q8waNlAvbVUuoUKIp6VHdB7dQ = false;
}
