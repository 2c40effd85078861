// Stands in for SPLAYERLib, the interop assembly of the DSPlayer ActiveX control's type library,
// which can't be had here: the two interfaces AxDSPlayer.cs uses, with only the members it calls.
namespace SPLAYERLib
{
    /// <summary>
    /// Declared without the ComImport, Guid and DispId attributes of a tlbimp-generated interop
    /// interface, so here it is a plain .NET interface implemented by a managed class.
    /// </summary>
    public interface _DSPlayer
    {
        string SerFilePath { get; set; }
        object pSerDecoder { get; set; }
        int ShowCtrlBar { get; set; }
        int MoveFirst();
        int MoveNext();
        int SetSerFileName(string strSerFilePath);
        int MoveEnd();
        int Play();
        int GetCurrentSubHeadInfo(object pSubHeadInfo);
        int BufToSerHeadInfo(object pBuf, object pSerHeadInfo);
        int BufToSubHeadInfo(object pBuf, object pInfo);
        int GetSerHeadInfo(object pInfo, int nBufSize);
        object GetImageDataPtr();
        object GetImageBitmapInfoHeaderPtr();
        int Test(object pVal);
        int MoveLast();
        int Stop();
        int SetShowWay(short nShowWayCount, object vtShowWay);
        int SetZoomShowWay(short nZoomShowWayCount, object vtZoomShowWay);
        int GetCurrentFrameNo();
        int CopyCurrentFrameData(ref int nWidth, ref int nHeight, ref int nInterlace, int nType, object varpD);
        int MoveTo(int nPos);
        int GetSerHeadInfoVB(ref int pInfo, int nBufSize);
        short test111(object x);
        void SetPlaySpeed(int nPlaySpeed);
        int GetPlaySpeed();
        int SetDetailWndPosition(int nLeft, int nTop);
        int CopyCurrentFrameDataVB(ref int nWidth, ref int nHeight, ref int nInterlace, int nType, object pImg);
        int SaveToLocal(string strFilePath, int fpCallBack);
        int GetKeyFrameNo();
        void AboutBox();
    }

    public interface _DSPlayerEvents
    {
        void MoveFirstEvent(int nReserved);
        void MoveEndEvent(int nReserved);
        void PlayEvent(int nReserved);
        void StopEvent(int nReserved);
        void MoveNextEvent(int nReserved);
        void MoveLastEvent(int nReserved);
        void MoveToEvent(int nPos);
    }
}
