/*
 * Contract exposing a read-write ColorMode plus an Init method.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ViewModels.Settings;

namespace ViewModels.Services.Interfaces;

public interface IColorModeService
{
    ColorMode ColorMode { get; set; }

    void Init();
}
