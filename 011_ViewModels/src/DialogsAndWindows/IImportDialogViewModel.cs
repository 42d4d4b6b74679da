/*
 * Disposable import dialog that takes optional device import data and reports whether it was
 * applied.
 */
using System;

using Model.Import;

namespace ViewModels.DialogsAndWindows;

public interface IImportDialogViewModel : IDisposable
{
    void SetData(DeviceImportData? data);
    bool IsApplied { get; }
}
