/*
 * Teaching tip for opening the devices tab, with accept, dismiss and remind-later commands and a
 * request event whose handlers receive a bool.
 */
using CommunityToolkit.Mvvm.Input;
using System;

namespace ViewModels.Teaching;

public interface ITeachingTipOpenDevicesTabViewModel : ITeachingTipViewModel
{
    IRelayCommand AcceptCommand { get; }
    IRelayCommand DismissCommand { get; }
    IRelayCommand RemindLaterCommand { get; }

    event EventHandler<bool>? OnOpenDevicesTabRequested;
}
