/*
 * Strategy for connecting one channel connection target, given the talker's state and each
 * entity's configuration, and returning a bool result.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerService.Datastore.Model;
using System.Collections.Generic;

namespace ControllerService.ChannelBased
{
    public interface IConnectChannelsStrategy
    {
        bool Connect(ChannelConnection target, TalkerState talkerState, Dictionary<IAvdeccEntity, IEntityConfiguration> configurations);
    }
}
