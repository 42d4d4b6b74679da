/*
 * Contract for showing a dialog for a given file Uri and for closing it.
 */
using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces
{
    public interface ILoadOfflineNetworkStateDialogService
    {
        public Task ShowDialog(Uri filePath);
        public void CloseDialog();
    }
}
