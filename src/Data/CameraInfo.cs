/*
 * Holds one camera's settings and owning client as a data contract, and converts lists of them to
 * and from JSON in a seekable stream. Both conversions begin at position zero, so a list written
 * with ToJSON can be read back from the same stream with FromJSON.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.IO;

namespace WatcherCommons.Data
{
    [DataContract]
    public class CameraInfo
    {
        public CameraInfo()
        {
        }

        [DataMember]
        public string ID
        {
            get;
            set;
        }
        [DataMember]
        public bool Active
        {
            get;
            set;
        }
        [DataMember]
        public bool Photo
        {
            get;
            set;
        }
        [DataMember]
        public int Width
        {
            get;
            set;
        }
        [DataMember]
        public int Height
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

        public static List<CameraInfo> FromJSON(Stream s)
        {
            // Rewinding reads the whole stream wherever the caller left it, which requires the
            // stream to be seekable.
            s.Position = 0;

            // The reader is never disposed, so the caller's stream stays open.
            StreamReader sr = new StreamReader(s);
            return JsonConvert.DeserializeObject<List<CameraInfo>>(sr.ReadToEnd());
        }
        /// <summary>
        /// Writes from the start and ends the stream where the new JSON ends, so the stream holds
        /// exactly the new JSON.
        /// </summary>
        public static void ToJSON(Stream s, List<CameraInfo> ci)
        {
            s.Position = 0;

            StreamWriter sw = new StreamWriter(s);
            sw.Write(JsonConvert.SerializeObject(ci));
            sw.Flush();
            s.SetLength(s.Position);
        }
    }
}
