using ControllerServiceModel.Datastore.Model;


namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// AsPath lists the clock identities along the path to the grandmaster.
    /// </summary>
    public interface IAvbInterface
    {      
        ulong MacAddress { get; }
        
        List<ulong> AsPath { get; }
        UInt32 PropagationDeley { get; }
        UInt64 ClockIdentity { get; }
        UInt64 GPTPGrandLeader { get; }
        /// <summary>
        /// Whether the interface reports gPTP information that does not match the network.
        /// </summary>
        bool IncorrectGPTPInformation { get; }
    }
}
