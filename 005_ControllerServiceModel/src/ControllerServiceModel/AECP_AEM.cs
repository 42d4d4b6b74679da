namespace ControllerServiceModel
{
    /// <summary>
    /// AECP AEM command values.
    /// </summary>
    public static class AECP_AEM
    {
        /// <summary>
        /// Flags of the ACQUIRE_ENTITY command: persistent acquire, and release of an acquisition.
        /// </summary>
        public static class AcquireEntityPDUFlags
        {
            public const uint EntityPersistentAcquire = 0x00000001;
            public const uint Release = 0x80000000;
        }
    }
}
