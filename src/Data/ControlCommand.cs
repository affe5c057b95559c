using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.IO;

namespace WatcherCommons.Data
{
    [DataContract]
    public class ControlCommand
    {
        /// <summary>
        /// Values carried in Command; a receiver compares against these constants.
        /// </summary>
        public const int cmdGetCameraList = 1;
        public const int cmdStopAlarm = 2;

        public ControlCommand()
        {
        }

        [DataMember]
        public int Command
        {
            get;
            set;
        }

        [DataMember]
        public string ClientID
        {
            get;
            set;
        }

        /// <summary>
        /// Reads the whole stream from position zero as a single command object; the stream must be
        /// seekable.
        /// </summary>
        public static ControlCommand FromJSON(Stream s)
        {
            s.Position = 0;

            StreamReader sr = new StreamReader(s);
            return JsonConvert.DeserializeObject<ControlCommand>(sr.ReadToEnd());
        }
        /// <summary>
        /// Overwrites from position zero and ends the stream where the new JSON ends, and flushes
        /// instead of disposing so the caller's stream stays open.
        /// </summary>
        public static void ToJSON(Stream s, ControlCommand cc)
        {
            s.Position = 0;

            StreamWriter sw = new StreamWriter(s);
            sw.Write(JsonConvert.SerializeObject(cc));
            sw.Flush();
            s.SetLength(s.Position);
        }
    }
}
