/*
 * Contract for reloading camera settings and announcing frame size changes.
 */
using System;

namespace WatcherCommons.Interfaces
{
    public interface ICameraSetupManager
    {
        void ReloadSettings();

        event EventHandler OnFrameSizeChanged;
    }
}
