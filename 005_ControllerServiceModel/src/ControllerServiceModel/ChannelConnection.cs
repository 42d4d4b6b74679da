using ControllerService.Datastore.Model;

namespace ControllerServiceModel;

/// <summary>
/// One requested channel link: the talker's output cluster feeds the listener's input cluster
/// (both global cluster indexes).
/// </summary>
public class ChannelConnection
{
    public ChannelConnection(IAvdeccEntity talker, IAvdeccEntity listener, uint talkerChannel, uint listenerChannel)
    {
        this.talker = talker;
        this.listener = listener;
        this.talkerChannel = talkerChannel;
        this.listenerChannel = listenerChannel;
    }

    public readonly IAvdeccEntity talker;
    public readonly IAvdeccEntity listener;
    public readonly uint talkerChannel;
    public readonly uint listenerChannel;
}
