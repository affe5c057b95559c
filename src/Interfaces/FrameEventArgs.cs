/*
 * Carries a camera frame's Bitmap to new-frame handlers; only the constructor can set the image.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace WatcherCommons.Interfaces
{
    public class FrameEventArgs : EventArgs
    {
        public FrameEventArgs(Bitmap bmp)
        {
            Image = bmp;
        }

        public Bitmap Image
        {
            get;
            private set;
        }        
    }
}
