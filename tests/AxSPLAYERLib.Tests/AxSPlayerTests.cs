/*
 * Each member of AxSPlayer is checked by what the attached DSPlayer answers through it, and the
 * control's events are checked by the order in which they reach the player's handlers. xUnit makes
 * a new instance for each test, so every test starts with a fresh player, control, event list and
 * temporary file. Dispose removes the file and its copy afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SPLAYERLib;
using Xunit;

namespace AxSPLAYERLib.Tests
{
    // Each job runs through an AxSPlayer with the DSPlayer stand-in attached as AxHost would attach
    // the ActiveX control; a recording of 100 bytes in 5 frames of 20 bytes.
    public class AxSPlayerTests : IDisposable
    {
        private readonly AxSPlayer player = new AxSPlayer();
        private readonly DSPlayer control = new DSPlayer(5);
        private readonly List<string> events = new List<string>();
        private readonly string file = Path.GetTempFileName();
        /// <summary>
        /// Each byte equals its offset, so frame n holds the values n*20 to n*20+19 and any copied
        /// range can be checked with Skip and Take.
        /// </summary>
        private readonly byte[] bytes = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray();

        public AxSPlayerTests()
        {
            File.WriteAllBytes(file, bytes);
            // Without this call the player has no control behind it and every member throws, as
            // the first test shows.
            control.AttachTo(player, new AxSPlayerEventMulticaster(player));
            player.MoveFirstEvent += (sender, e) => events.Add("MoveFirst " + e.nReserved);
            player.MoveNextEvent += (sender, e) => events.Add("MoveNext " + e.nReserved);
            player.MoveLastEvent += (sender, e) => events.Add("MoveLast " + e.nReserved);
            player.MoveEndEvent += (sender, e) => events.Add("MoveEnd " + e.nReserved);
            player.MoveToEvent += (sender, e) => events.Add("MoveTo " + e.nPos);
            player.PlayEvent += (sender, e) => events.Add("Play " + e.nReserved);
            player.StopEvent += (sender, e) => events.Add("Stop " + e.nReserved);
        }

        public void Dispose()
        {
            File.Delete(file);
            // File.Delete does not throw for a file that does not exist, so tests that never saved
            // a copy still clean up.
            File.Delete(file + ".copy");
        }

        [Fact]
        public void CallsWithoutAnActiveXControlThrowNamingTheMember()
        {
            AxSPlayer bare = new AxSPlayer();
            // On a player with nothing attached, the ToString of each exception gives the kind of
            // access and the member name, separated by a colon.
            Exception invoke = Assert.Throws<AxHost.InvalidActiveXStateException>(() => bare.Play());
            Exception get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => bare.SerFilePath);
            Exception set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => bare.ShowCtrlBar = 1);
            Assert.Equal("Invoke:Play", invoke.ToString());
            Assert.Equal("PropertyGet:SerFilePath", get.ToString());
            Assert.Equal("PropertySet:ShowCtrlBar", set.ToString());
        }

        [Fact]
        public void OpensARecordingAndReportsAMissingFile()
        {
            object decoder = new object();
            player.pSerDecoder = decoder;
            Assert.Equal(0, player.SetSerFileName(file));
            Assert.Equal(file, player.SerFilePath);
            Assert.Same(decoder, player.pSerDecoder);
            Assert.NotEqual(0, player.SetSerFileName(file + ".missing"));
        }

        [Fact]
        public void StepsThroughFramesRaisingTheMoveEvents()
        {
            player.SetSerFileName(file);
            // The frame goes from 0 to 1 to 2, then MoveLast steps back one to 1.
            player.MoveNext();
            player.MoveNext();
            player.MoveLast();
            Assert.Equal(1, player.GetCurrentFrameNo());
            player.MoveEnd();
            // MoveEnd goes to frame count minus 1, which is 4.
            Assert.Equal(4, player.GetCurrentFrameNo());
            Assert.Equal(0, player.MoveTo(2));
            // DSPlayer gives the current frame as the key frame, so this is 2 after MoveTo(2).
            Assert.Equal(2, player.GetKeyFrameNo());
            player.MoveFirst();
            Assert.Equal(0, player.GetCurrentFrameNo());
            // Only the move calls raise events, one each, in call order. SetSerFileName and the
            // frame getters raise none.
            Assert.Equal(new[] { "MoveNext 0", "MoveNext 0", "MoveLast 0", "MoveEnd 0", "MoveTo 2", "MoveFirst 0" }, events);
        }

        [Fact]
        public void PlaysAndStopsAtASpeed()
        {
            player.SetSerFileName(file);
            player.SetPlaySpeed(3);
            Assert.Equal(0, player.Play());
            Assert.Equal(0, player.Stop());
            // The speed is only stored, so Play and Stop leave it unchanged.
            Assert.Equal(3, player.GetPlaySpeed());
            Assert.Equal(new[] { "Play 0", "Stop 0" }, events);
        }

        [Fact]
        public void ReadsTheHeadAndSubHeadInfo()
        {
            player.SetSerFileName(file);
            byte[] head = new byte[16];
            Assert.Equal(0, player.GetSerHeadInfo(head, head.Length));
            Assert.Equal(bytes.Take(16), head);
            int first = 0;
            // This is the file's first four bytes read as an int.
            Assert.Equal(0, player.GetSerHeadInfoVB(ref first, 4));
            Assert.Equal(BitConverter.ToInt32(bytes, 0), first);
            player.MoveTo(1);
            byte[] subHead = new byte[8];
            Assert.Equal(0, player.GetCurrentSubHeadInfo(subHead));
            // Frame 1 is bytes 20 to 39. The 8-byte buffer takes the first 8 of them, 20 to 27.
            Assert.Equal(bytes.Skip(20).Take(8), subHead);
            byte[] info = new byte[8];
            // Only as many bytes as fit into the 8-byte buffer are taken from the 16-byte head.
            Assert.Equal(0, player.BufToSerHeadInfo(head, info));
            Assert.Equal(head.Take(8), info);
            // The same buffer is overwritten in full by the 8 bytes of subHead.
            Assert.Equal(0, player.BufToSubHeadInfo(subHead, info));
            Assert.Equal(subHead, info);
        }

        [Fact]
        public void CopiesTheCurrentFrameImage()
        {
            player.SetSerFileName(file);
            player.MoveTo(2);
            int width = 0, height = 0, interlace = 0;
            byte[] image = new byte[20];
            Assert.Equal(0, player.CopyCurrentFrameData(ref width, ref height, ref interlace, 1, image));
            // With nType 1 the width is 20 / 1 = 20, the height is 1 and interlace is 0. Frame 2
            // is bytes 40 to 59.
            Assert.Equal(new[] { 20, 1, 0 }, new[] { width, height, interlace });
            Assert.Equal(bytes.Skip(40).Take(20), image);
            byte[] imageVB = new byte[20];
            Assert.Equal(0, player.CopyCurrentFrameDataVB(ref width, ref height, ref interlace, 2, imageVB));
            // With nType 2 the width is 20 / 2 = 10, and the copied bytes are the same.
            Assert.Equal(10, width);
            Assert.Equal(image, imageVB);
            Assert.Equal(image, (byte[])player.GetImageDataPtr());
            // Offset 4 of the 40-byte header holds the frame's byte length, 20.
            Assert.Equal(20, BitConverter.ToInt32((byte[])player.GetImageBitmapInfoHeaderPtr(), 4));
        }

        [Fact]
        public void SetsHowItShows()
        {
            player.ShowCtrlBar = 1;
            Assert.Equal(1, player.ShowCtrlBar);
            // The count has to equal the array's length, and SetZoomShowWay keeps the same rule.
            // SetDetailWndPosition takes non-negative coordinates.
            Assert.Equal(0, player.SetShowWay(2, new short[] { 1, 2 }));
            Assert.Equal(0, player.SetZoomShowWay(1, new short[] { 3 }));
            Assert.Equal(0, player.SetDetailWndPosition(10, 20));
        }

        [Fact]
        public void SavesTheRecordingLocally()
        {
            player.SetSerFileName(file);
            Assert.Equal(0, player.SaveToLocal(file + ".copy", 0));
            Assert.Equal(bytes, File.ReadAllBytes(file + ".copy"));
        }

        [Fact]
        public void ShowAboutBoxCallsTheControlsAboutBox()
        {
            player.ShowAboutBox();
            // AboutBoxCount counts each call, so one ShowAboutBox gives 1.
            Assert.Equal(1, control.AboutBoxCount);
        }

        [Fact]
        public void RunsTheDiagnostics()
        {
            // Test keeps the value it is given and returns 0 for a non-null one. test111 then
            // gives 1 only for a value equal to the kept one.
            Assert.Equal(0, player.Test("probe"));
            Assert.Equal(1, player.test111("probe"));
            Assert.Equal(0, player.test111("other"));
        }
    }
}
