/*
 * Contract for a camera that can be configured in a Windows Forms dialog, started and closed, and
 * that delivers each frame through OnNewFrame. Credentials, URI and a frame-rate cap are set as
 * properties, and SetupManager exposes settings reload and frame-size notices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WatcherCommons.Interfaces
{
    /// <summary>
    /// Handler type for OnNewFrame, using FrameEventArgs so handlers receive the frame bitmap.
    /// </summary>
    public delegate void NewFrameEventHandler(object sender, FrameEventArgs e);

    public interface IWatcherCamera
    {
        void Initialize();
        void ShowCameraConfiguration(Form parent);
        void Start();
        void Close();

        event NewFrameEventHandler OnNewFrame;

        //Properties
        Size FrameSize {get;}

        string ConnectionString
        {
            get;
            set;
        }
        string UserName
        {
            get;
            set;
        }
        string Password
        {
            get;
            set;
        }
        string Uri
        {
            get;
            set;
        }
        int MaxFPS
        {
            get;
            set;
        }
        bool Status
        {
            get;
        }

        ICameraSetupManager SetupManager
        {
            get;
        }
    }
}
