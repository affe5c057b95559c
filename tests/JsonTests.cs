/*
 * Checks that the JSON helpers for ControlCommand and CameraInfo, writing twice to one
 * MemoryStream, read back only the second and shorter write, with no reset of the stream by the
 * test before writing.
 */
using System.Collections.Generic;
using System.IO;
using WatcherCommons.Data;
using Xunit;

namespace WatcherCommons.Tests
{
    public class JsonTests
    {
        /// <summary>
        /// A longer command is written first, so its tail, if left after the shorter one, would break the read.
        /// </summary>
        [Fact]
        public void ControlCommandReadsBackTheLastCommandWritten()
        {
            MemoryStream s = new MemoryStream();
            ControlCommand.ToJSON(s, new ControlCommand { Command = ControlCommand.cmdGetCameraList, ClientID = "client-with-a-long-name" });
            // Written straight after the longer command with no truncation by the test, so
            // clearing the longer tail must happen inside ToJSON or FromJSON.
            ControlCommand.ToJSON(s, new ControlCommand { Command = ControlCommand.cmdStopAlarm, ClientID = "c2" });

            ControlCommand cc = ControlCommand.FromJSON(s);

            Assert.Equal(ControlCommand.cmdStopAlarm, cc.Command);
            Assert.Equal("c2", cc.ClientID);
            // FromJSON must leave the stream open, because a disposed MemoryStream reports CanRead
            // as false.
            Assert.True(s.CanRead);
        }

        /// <summary>
        /// A longer list is written first, and the caller moves the position before reading.
        /// </summary>
        [Fact]
        public void CameraInfoReadsBackTheLastListWritten()
        {
            CameraInfo a = new CameraInfo { ID = "cam1", Active = true, Photo = false, Width = 640, Height = 480, ClientID = "c1" };
            CameraInfo b = new CameraInfo { ID = "cam2", Active = false, Photo = true, Width = 1280, Height = 720, ClientID = "c2" };
            MemoryStream s = new MemoryStream();
            // Three entries first and then two, so a leftover third entry would show up as a count
            // of 3 instead of 2.
            CameraInfo.ToJSON(s, new List<CameraInfo> { a, b, a });
            CameraInfo.ToJSON(s, new List<CameraInfo> { a, b });
            // Moves to an arbitrary offset, so the test passes only if FromJSON reads the whole
            // payload regardless of the current position.
            s.Position = 5;

            List<CameraInfo> list = CameraInfo.FromJSON(s);

            Assert.Equal(2, list.Count);
            // Order matters: list[0] must match a and list[1] must match b.
            foreach (var (expected, actual) in new[] { (a, list[0]), (b, list[1]) })
            {
                Assert.Equal(expected.ID, actual.ID);
                Assert.Equal(expected.Active, actual.Active);
                Assert.Equal(expected.Photo, actual.Photo);
                Assert.Equal(expected.Width, actual.Width);
                Assert.Equal(expected.Height, actual.Height);
                Assert.Equal(expected.ClientID, actual.ClientID);
            }
        }
    }
}
