/*
 * Contract for file storage under a container path, plus a message exchange: GetCommands yields
 * control commands, GetRequests yields camera lists, and SendResponse sends a camera list back.
 * What ListFiles matches with its model argument is left to implementations.
 */
using System.Collections.Generic;
using System.IO;
using WatcherCommons.Data;

namespace WatcherCommons.Interfaces
{
    public interface IStorageManager
    {
        string ConnsecionString
        {
            get;
            set;
        }

        string ContainerPath
        {
            get;
            set;
        }

        void UploadFile(string filename, Stream s);
        void DownloadFile(string filename, Stream s);
        void DeleteFile(string filename);
        bool ExistsFile(string filename);
        IEnumerable<string> ListFiles(string model);

        IEnumerable<ControlCommand> GetCommands();
        IEnumerable<List<CameraInfo>> GetRequests();
        void SendResponse(List<CameraInfo> resp);
    }
}
