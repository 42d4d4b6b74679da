/*
 * Contract for handling onboarding for the interface selection dialog, given the network interface
 * status view model.
 */
using System.Threading.Tasks;
using ViewModels.NetworkInterface;

namespace ViewModels.Services.Interfaces
{
    public interface IOnboardingService
    {
        public Task HandleOnboardingForInterfaceSelectionDialog(INetworkInterfaceStatusViewModel networkInterfacesVM);
    }
}
