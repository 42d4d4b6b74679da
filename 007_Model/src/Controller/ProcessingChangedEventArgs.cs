/*
 * Carries one flag for an event that reports a change in processing state; true means processing
 * is under way.
 */
using System;

namespace Model.Controller
{
    public class ProcessingChangedEventArgs : EventArgs
    {
        private readonly bool _isProcessing;

        public ProcessingChangedEventArgs(bool isProcessing)
        {
            _isProcessing = isProcessing;
        }

        public bool IsProcessing => _isProcessing;
    }
}
