namespace DrasaZa.Model
{
    /// <summary>
    /// Whether the controller is registered for the entity's unsolicited notifications.
    /// </summary>
    public enum UnsolicitedRegisterState
    {
        NotRegistered,
        Registered,
    }
}
