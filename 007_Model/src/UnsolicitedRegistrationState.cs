/*
 * Tracks registration state: never registered, registered, or unregistered by controller or
 * entity.
 */
namespace Model;

public enum UnsolicitedRegistrationState
{
    NeverRegistered,
    Registered,
    UnregisteredByController,
    UnregisteredByEntity,
}
