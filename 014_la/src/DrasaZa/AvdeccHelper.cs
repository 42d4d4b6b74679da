namespace DrasaZa
{
    /// <summary>
    /// The outcome of a blocking command as LaController traces it, and the text of the status
    /// the entity answered with.
    /// </summary>
    public static class AvdeccHelper
    {
        public enum EStatusCode
        {
            ESuccess,
            ETimeout,
            EInternalError,
        }

        public static string LockUnlockStatus(LaControlledEntity.LockUnlockStatus status) => status.ToString();

        public static string FirmwareUpgradeStatus(LaControlledEntity.FirmwareUpgradeStatus status) => status.ToString();
    }
}
