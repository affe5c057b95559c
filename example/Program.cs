using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using WatcherCommons.Data;
using WatcherCommons.Interfaces;

namespace WatcherCommons.Example
{
    public class Program
    {
        public static void Main()
        {
            MemoryStream s = new MemoryStream();

            // The client asks for the camera list.
            ControlCommand.ToJSON(s, new ControlCommand { Command = ControlCommand.cmdGetCameraList, ClientID = "client1" });

            // The receiver reads the command and answers it with the camera list.
            ControlCommand cc = ControlCommand.FromJSON(s);
            Console.WriteLine("Receiver read command {0} from {1}", cc.Command, cc.ClientID);
            if (cc.Command == ControlCommand.cmdGetCameraList)
            {
                CameraInfo.ToJSON(s, new List<CameraInfo>
                {
                    new CameraInfo { ID = "cam1", Active = true, Photo = false, Width = 640, Height = 480, ClientID = cc.ClientID },
                    new CameraInfo { ID = "cam2", Active = false, Photo = true, Width = 1280, Height = 720, ClientID = cc.ClientID }
                });
            }

            // The client reads the list back.
            foreach (CameraInfo ci in CameraInfo.FromJSON(s))
            {
                Console.WriteLine("Client read camera {0}: active {1}, photo {2}, {3}x{4}, for {5}", ci.ID, ci.Active, ci.Photo, ci.Width, ci.Height, ci.ClientID);
            }

            // A camera hands each frame to the host through a NewFrameEventHandler.
            NewFrameEventHandler onNewFrame = (sender, e) => Console.WriteLine("Host got a frame of {0}x{1}", e.Image.Width, e.Image.Height);
            using (Bitmap frame = new Bitmap(320, 240))
            {
                onNewFrame(null, new FrameEventArgs(frame));
            }
        }
    }
}
