/*
 * Contract for a trigger configured by a connection string, with start and stop calls and a fired
 * event.
 */
using System;

namespace WatcherCommons.Interfaces
{
    public interface ITrigger
    {
        string ConnectionString
        {
            get;
            set;
        }

        event EventHandler OnTriggerFired;

        void Initialize();
        void Start();
        void Stop();
    }
}
