// A plain stand-in for the DSPlayer ActiveX control, a registered Windows COM control with its own
// decoder and renderer, which can't be had here. It decodes and draws nothing: it is made with the
// number of frames of the recording it stands for, keeps what it is handed, answers from the open
// file's bytes (split evenly into the frames) and calls its event sink as the control does.
// AttachTo does AxHost's part of the ActiveX wiring, which Mono's AxHost lacks.
using System;
using System.IO;
using System.Reflection;

namespace SPLAYERLib
{
    public class DSPlayer : _DSPlayer
    {
        private int frameCount;
        private int frame;
        private int playSpeed;
        private byte[] data;
        private object testValue;
        private _DSPlayerEvents sink;

        public DSPlayer(int frameCount)
        {
            this.frameCount = frameCount;
        }

        public int AboutBoxCount { get; private set; }

        public string SerFilePath { get; set; }
        public object pSerDecoder { get; set; }
        public int ShowCtrlBar { get; set; }

        // What AxHost does on Windows: AttachInterfaces sets the control's ocx field from GetOcx(),
        // and CreateSink advises the sink it is handed. Mono's GetOcx is unimplemented, so the field
        // is set by reflection.
        public void AttachTo(object control, _DSPlayerEvents sink)
        {
            control.GetType().GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, this);
            this.sink = sink;
        }

        public int SetSerFileName(string strSerFilePath)
        {
            SerFilePath = strSerFilePath;
            frame = 0;
            data = File.Exists(strSerFilePath) ? File.ReadAllBytes(strSerFilePath) : null;
            return data == null ? 1 : 0;
        }

        public int MoveFirst()
        {
            frame = 0;
            sink?.MoveFirstEvent(0);
            return 0;
        }
        public int MoveNext()
        {
            frame = Math.Min(frame + 1, frameCount - 1);
            sink?.MoveNextEvent(0);
            return 0;
        }
        public int MoveLast()
        {
            frame = Math.Max(frame - 1, 0);
            sink?.MoveLastEvent(0);
            return 0;
        }
        public int MoveEnd()
        {
            frame = frameCount - 1;
            sink?.MoveEndEvent(0);
            return 0;
        }
        public int MoveTo(int nPos)
        {
            if (nPos < 0 || nPos >= frameCount)
            {
                return 1;
            }
            frame = nPos;
            sink?.MoveToEvent(nPos);
            return 0;
        }
        public int GetCurrentFrameNo()
        {
            return frame;
        }
        public int GetKeyFrameNo()
        {
            return frame;
        }

        public int Play()
        {
            sink?.PlayEvent(0);
            return 0;
        }
        public int Stop()
        {
            sink?.StopEvent(0);
            return 0;
        }
        public void SetPlaySpeed(int nPlaySpeed)
        {
            playSpeed = nPlaySpeed;
        }
        public int GetPlaySpeed()
        {
            return playSpeed;
        }

        public int GetSerHeadInfo(object pInfo, int nBufSize)
        {
            return Fill(pInfo, data, nBufSize);
        }
        public int GetSerHeadInfoVB(ref int pInfo, int nBufSize)
        {
            if (data == null || nBufSize < 4 || data.Length < 4)
            {
                return 1;
            }
            pInfo = BitConverter.ToInt32(data, 0);
            return 0;
        }
        public int GetCurrentSubHeadInfo(object pSubHeadInfo)
        {
            return Fill(pSubHeadInfo, CurrentFrame(), int.MaxValue);
        }
        public int BufToSerHeadInfo(object pBuf, object pSerHeadInfo)
        {
            return Fill(pSerHeadInfo, pBuf as byte[], int.MaxValue);
        }
        public int BufToSubHeadInfo(object pBuf, object pInfo)
        {
            return Fill(pInfo, pBuf as byte[], int.MaxValue);
        }

        // nType is taken as the bytes of a pixel; the frame is one line of pixels.
        public int CopyCurrentFrameData(ref int nWidth, ref int nHeight, ref int nInterlace, int nType, object varpD)
        {
            byte[] bytes = CurrentFrame();
            if (bytes == null || nType <= 0)
            {
                return 1;
            }
            nWidth = bytes.Length / nType;
            nHeight = 1;
            nInterlace = 0;
            return Fill(varpD, bytes, int.MaxValue);
        }
        public int CopyCurrentFrameDataVB(ref int nWidth, ref int nHeight, ref int nInterlace, int nType, object pImg)
        {
            return CopyCurrentFrameData(ref nWidth, ref nHeight, ref nInterlace, nType, pImg);
        }
        public object GetImageDataPtr()
        {
            return CurrentFrame();
        }
        // A BITMAPINFOHEADER of the current frame, as one line of 8-bit pixels.
        public object GetImageBitmapInfoHeaderPtr()
        {
            byte[] bytes = CurrentFrame();
            if (bytes == null)
            {
                return null;
            }
            byte[] header = new byte[40];
            BitConverter.GetBytes(header.Length).CopyTo(header, 0);
            BitConverter.GetBytes(bytes.Length).CopyTo(header, 4);
            BitConverter.GetBytes(1).CopyTo(header, 8);
            BitConverter.GetBytes((short)1).CopyTo(header, 12);
            BitConverter.GetBytes((short)8).CopyTo(header, 14);
            return header;
        }

        public int SetShowWay(short nShowWayCount, object vtShowWay)
        {
            return (vtShowWay as Array)?.Length == nShowWayCount ? 0 : 1;
        }
        public int SetZoomShowWay(short nZoomShowWayCount, object vtZoomShowWay)
        {
            return SetShowWay(nZoomShowWayCount, vtZoomShowWay);
        }
        public int SetDetailWndPosition(int nLeft, int nTop)
        {
            return nLeft >= 0 && nTop >= 0 ? 0 : 1;
        }

        public int SaveToLocal(string strFilePath, int fpCallBack)
        {
            if (data == null)
            {
                return 1;
            }
            File.WriteAllBytes(strFilePath, data);
            return 0;
        }

        public int Test(object pVal)
        {
            testValue = pVal;
            return pVal == null ? 1 : 0;
        }
        public short test111(object x)
        {
            return (short)(Equals(x, testValue) ? 1 : 0);
        }
        public void AboutBox()
        {
            AboutBoxCount++;
        }

        private byte[] CurrentFrame()
        {
            if (data == null)
            {
                return null;
            }
            int size = data.Length / frameCount;
            byte[] bytes = new byte[size];
            Array.Copy(data, frame * size, bytes, 0, size);
            return bytes;
        }

        private static int Fill(object target, byte[] source, int count)
        {
            byte[] buffer = target as byte[];
            if (buffer == null || source == null)
            {
                return 1;
            }
            Array.Copy(source, buffer, Math.Min(count, Math.Min(buffer.Length, source.Length)));
            return 0;
        }
    }
}
