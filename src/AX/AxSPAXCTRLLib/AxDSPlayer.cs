/*
 * Wraps a COM player control so Windows Forms code can host it as an ordinary control, forwarding
 * properties and method calls to it and turning its COM callbacks into .NET events. AxHost creates
 * the COM object from the class id given to the constructor, and AttachInterfaces then stores it
 * in the ocx field. Until ocx is set, and whenever it is null, every property and method throws
 * InvalidActiveXStateException instead of calling through. CreateSink registers an
 * AxSPlayerEventMulticaster on the control's _DSPlayerEvents connection point, and DetachSink
 * disconnects it. Each callback becomes an event-args object that the matching Raise method passes
 * to subscribers, with the host control as sender.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
namespace AxSPLAYERLib
{
	/// <summary>
	/// DefaultEvent makes a designer double-click wire up MoveFirstEvent. The ClsidAttribute value
	/// must match the string passed to the base constructor, because both identify the same COM
	/// class.
	/// </summary>
	[DefaultEvent("MoveFirstEvent")]
	[DesignTimeVisible(true)]
	[ClsidAttribute("{aa2ce646-592c-11d5-9406-c4ca14c10000}")]
	public class AxSPlayer : AxHost
	{
        /// <summary>
        /// Typed reference to the hosted COM object; null until AttachInterfaces succeeds, and
        /// every wrapper member checks it before use.
        /// </summary>
        private SPLAYERLib._DSPlayer		ocx;
		/// <summary>
		/// Sink object whose interface methods the COM control calls back; it is created in
		/// CreateSink and keeps a reference back to this control.
		/// </summary>
		private AxSPlayerEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection returned when the sink is registered; DetachSink uses it to unregister the
		/// sink.
		/// </summary>
		private AxHost.ConnectionPointCookie	cookie;
		
        /// <summary>
        /// Backing delegates for the public events below; a field stays null while nothing is
        /// subscribed, and the Raise methods check for that.
        /// </summary>
        private _DSPlayerEvents_MoveFirstEventEventHandler _DSPlayerEvents_MoveFirstEventEvent;
        private _DSPlayerEvents_MoveEndEventEventHandler _DSPlayerEvents_MoveEndEventEvent;
        private _DSPlayerEvents_PlayEventEventHandler _DSPlayerEvents_PlayEventEvent;
        private _DSPlayerEvents_StopEventEventHandler _DSPlayerEvents_StopEventEvent;
        private _DSPlayerEvents_MoveNextEventEventHandler _DSPlayerEvents_MoveNextEventEvent;
        private _DSPlayerEvents_MoveLastEventEventHandler _DSPlayerEvents_MoveLastEventEvent;
        private _DSPlayerEvents_MoveToEventEventHandler _DSPlayerEvents_MoveToEventEvent;
        /// <summary>
        /// AxHost uses this class id to create the COM object; the control stays unusable until the
        /// host creates it and calls AttachInterfaces.
        /// </summary>
        public AxSPlayer() : base("aa2ce646-592c-11d5-9406-c4ca14c10000")
        {
			// Routes the host's About request to AboutBox below, which in turn needs a live ocx.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
        #region PropertyGetSets

        /// <summary>
        /// Hidden keeps the designer from writing this value into generated code. Reading it
        /// without a live control would throw. DispId 1 is the dispatch id of this member on the
        /// control's interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string SerFilePath
        {
            get 
			{
				// Same guard as every member: a null ocx means the control is not created yet or
				// has been released, so the call is refused with an exception naming the member
				// and the kind of access.
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SerFilePath", AxHost.ActiveXInvokeKind.PropertyGet);
				}
                // Returns whatever the control holds, with no caching on the .NET side, so each
                // read crosses into COM.
                return ocx.SerFilePath;
			}
            set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SerFilePath", AxHost.ActiveXInvokeKind.PropertySet);
				}
                ocx.SerFilePath = value;
			}
        }
        /// <summary>
        /// Typed as object, so the value is handed to and from the control as is, with no
        /// conversion here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual object pSerDecoder
        {
            get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("pSerDecoder", AxHost.ActiveXInvokeKind.PropertyGet);
				}
                return ocx.pSerDecoder;
			}
            set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("pSerDecoder", AxHost.ActiveXInvokeKind.PropertySet);
				}
                ocx.pSerDecoder = value;
			}
        }
        /// <summary>
        /// Integer pass-through; the wrapper puts no range on it, so the control alone decides
        /// which values it accepts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual int ShowCtrlBar
        {
            get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowCtrlBar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
                return ocx.ShowCtrlBar;
			}
            set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowCtrlBar", AxHost.ActiveXInvokeKind.PropertySet);
				}
                ocx.ShowCtrlBar = value;
			}
        }

        #endregion
        #region _DSPlayerEvents_Event Delegate Add and Remove functions
        /// <summary>
        /// Each event stores its handlers in the matching private delegate field, which the Raise
        /// methods invoke when the COM control calls back.
        /// </summary>
        public event _DSPlayerEvents_MoveFirstEventEventHandler MoveFirstEvent
        {
            // Synchronized takes a lock on this instance, so add and remove calls from different
            // threads are applied one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_MoveFirstEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_MoveFirstEventEvent -= value;
            }
        }
        public event _DSPlayerEvents_MoveEndEventEventHandler MoveEndEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_MoveEndEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_MoveEndEventEvent -= value;
            }
        }
        public event _DSPlayerEvents_PlayEventEventHandler PlayEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_PlayEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_PlayEventEvent -= value;
            }
        }
        public event _DSPlayerEvents_StopEventEventHandler StopEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_StopEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_StopEventEvent -= value;
            }
        }
        public event _DSPlayerEvents_MoveNextEventEventHandler MoveNextEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_MoveNextEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_MoveNextEventEvent -= value;
            }
        }
        public event _DSPlayerEvents_MoveLastEventEventHandler MoveLastEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_MoveLastEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_MoveLastEventEvent -= value;
            }
        }
        /// <summary>
        /// Unlike the other events, handlers for this one get a position value (nPos) from the
        /// control rather than a reserved value.
        /// </summary>
        public event _DSPlayerEvents_MoveToEventEventHandler MoveToEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _DSPlayerEvents_MoveToEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _DSPlayerEvents_MoveToEventEvent -= value;
            }
        }


        #endregion
        #region _DSPlayer Methods
        /// <summary>
        /// Each method below follows one pattern: check ocx, call the control's method of the same
        /// name, and return its integer result unchanged. The wrapper neither checks nor interprets
        /// these result codes.
        /// </summary>
        public virtual int MoveFirst()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.MoveFirst();
        }
        public virtual int MoveNext()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveNext", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.MoveNext();
        }
        /// <summary>
        /// The path string goes to the control as given; null or empty values are not screened
        /// here.
        /// </summary>
        public virtual int SetSerFileName(System.String strSerFilePath)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetSerFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.SetSerFileName(strSerFilePath);
        }
        public virtual int MoveEnd()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.MoveEnd();
        }
        public virtual int Play()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.Play();
        }
        public virtual int GetCurrentSubHeadInfo(object pSubHeadInfo)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetCurrentSubHeadInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetCurrentSubHeadInfo(pSubHeadInfo);
        }
        public virtual int BufToSerHeadInfo(object pBuf, object pSerHeadInfo)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BufToSerHeadInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.BufToSerHeadInfo(pBuf, pSerHeadInfo);
        }
        public virtual int BufToSubHeadInfo(object pBuf, object pInfo)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BufToSubHeadInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.BufToSubHeadInfo(pBuf, pInfo);
        }
        /// <summary>
        /// The buffer object and the size are both passed straight through; nothing here compares
        /// nBufSize with the buffer actually given.
        /// </summary>
        public virtual int GetSerHeadInfo(object pInfo, int nBufSize)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSerHeadInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetSerHeadInfo(pInfo, nBufSize);
        }
        /// <summary>
        /// Returns the control's object result untouched; the wrapper does not unwrap or copy it.
        /// </summary>
        public virtual object GetImageDataPtr()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageDataPtr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetImageDataPtr();
        }
        public virtual object GetImageBitmapInfoHeaderPtr()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetImageBitmapInfoHeaderPtr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetImageBitmapInfoHeaderPtr();
        }
        public virtual int Test(object pVal)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.Test(pVal);
        }
        public virtual int MoveLast()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveLast", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.MoveLast();
        }
        public virtual int Stop()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.Stop();
        }
        /// <summary>
        /// The count and the object holding the values are forwarded separately, so any check that
        /// they agree is left to the control.
        /// </summary>
        public virtual int SetShowWay(short nShowWayCount, object vtShowWay)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetShowWay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.SetShowWay(nShowWayCount, vtShowWay);
        }
        public virtual int SetZoomShowWay(short nZoomShowWayCount, object vtZoomShowWay)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetZoomShowWay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.SetZoomShowWay(nZoomShowWayCount, vtZoomShowWay);
        }
        public virtual int GetCurrentFrameNo()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetCurrentFrameNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetCurrentFrameNo();
        }
        /// <summary>
        /// Width, height and interlace are by ref, so whatever the control writes back lands in the
        /// caller's variables after the call. nType and varpD are passed by value.
        /// </summary>
        public virtual int CopyCurrentFrameData(ref int nWidth, ref int nHeight, ref int nInterlace, int nType, object varpD)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CopyCurrentFrameData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.CopyCurrentFrameData(ref nWidth, ref nHeight, ref nInterlace, nType, varpD);
        }
        /// <summary>
        /// The position goes to the control as is, with no bounds check against the available
        /// range.
        /// </summary>
        public virtual int MoveTo(int nPos)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveTo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.MoveTo(nPos);
        }
        /// <summary>
        /// The by-ref int lets the control write its result into the caller's variable; nBufSize is
        /// forwarded unchanged.
        /// </summary>
        public virtual int GetSerHeadInfoVB(ref int pInfo, int nBufSize)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSerHeadInfoVB", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetSerHeadInfoVB(ref pInfo, nBufSize);
        }
        public virtual short test111(object x)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("test111", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.test111(x);
        }
        /// <summary>
        /// The control's method returns nothing here, so this wrapper has no result code; only the
        /// null-ocx guard can fail before the call.
        /// </summary>
        public virtual void SetPlaySpeed(int nPlaySpeed)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPlaySpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            ocx.SetPlaySpeed(nPlaySpeed);
        }
        public virtual int GetPlaySpeed()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPlaySpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetPlaySpeed();
        }
        public virtual int SetDetailWndPosition(int nLeft, int nTop)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetDetailWndPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.SetDetailWndPosition(nLeft, nTop);
        }
        /// <summary>
        /// Same by-ref handling as CopyCurrentFrameData: the three sizes come back through the
        /// caller's variables, and pImg is passed by value.
        /// </summary>
        public virtual int CopyCurrentFrameDataVB(ref int nWidth, ref int nHeight, ref int nInterlace, int nType, object pImg)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CopyCurrentFrameDataVB", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.CopyCurrentFrameDataVB(ref nWidth, ref nHeight, ref nInterlace, nType, pImg);
        }
        /// <summary>
        /// The callback is passed as a plain int, so the wrapper does no marshaling of it beyond
        /// handing the number over.
        /// </summary>
        public virtual int SaveToLocal(System.String strFilePath, int fpCallBack)
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveToLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.SaveToLocal(strFilePath, fpCallBack);
        }
        public virtual int GetKeyFrameNo()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetKeyFrameNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            return ocx.GetKeyFrameNo();
        }
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so an About request
        /// before the control exists throws like any other call.
        /// </summary>
        public virtual void AboutBox()
        {
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            ocx.AboutBox();
        }

        #endregion
        #region AxHost Supported Interfaces

        /// <summary>
        /// AxHost calls this to hook up events. It uses ocx, so it depends on AttachInterfaces
        /// having already stored the COM object.
        /// </summary>
        protected override void CreateSink()
		{
			// Create the Event Binding
			try{
				// The multicaster keeps this control as parent so its callbacks can reach the
				// Raise methods.
				eventMulticaster = new AxSPlayerEventMulticaster(this);
				// Registers the multicaster on the control's connection point for the
				// _DSPlayerEvents interface; from then on, COM callbacks call the multicaster's
				// methods.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SPLAYERLib._DSPlayerEvents));
			}
			catch(Exception){
			}
		}
		/// <summary>
		/// AxHost calls this when events must be unhooked; it undoes the registration made in
		/// CreateSink.
		/// </summary>
		protected override void DetachSink()
		{
			try{
				// Disconnecting the cookie unregisters the sink, so no further callbacks arrive
				// through it.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}
		
		/// <summary>
		/// AxHost calls this once the COM object exists; it is the only place ocx is set.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try{
                // Casts the raw COM object to the typed interface that all wrapper members call
                // through.
                ocx = (SPLAYERLib._DSPlayer)GetOcx();
			}
			catch(Exception){}
		}


        #endregion
        #region _DSPlayerEvents Multicaster
        /// <summary>
        /// Each Raise method invokes the subscribers of one event; with no subscriber the callback
        /// ends here and nothing happens.
        /// </summary>
        internal void RaiseOnMoveFirstEvent(object sender, _DSPlayerEvents_MoveFirstEventEvent e)
        {
            // The delegate is null when no handler is attached, so invoking it without this check
            // would throw.
            if (_DSPlayerEvents_MoveFirstEventEvent != null)
                _DSPlayerEvents_MoveFirstEventEvent(sender, e);
        }
        internal void RaiseOnMoveEndEvent(object sender, _DSPlayerEvents_MoveEndEventEvent e)
        {
            if (_DSPlayerEvents_MoveEndEventEvent != null)
                _DSPlayerEvents_MoveEndEventEvent(sender, e);
        }
        internal void RaiseOnPlayEvent(object sender, _DSPlayerEvents_PlayEventEvent e)
        {
            if (_DSPlayerEvents_PlayEventEvent != null)
                _DSPlayerEvents_PlayEventEvent(sender, e);
        }
        internal void RaiseOnStopEvent(object sender, _DSPlayerEvents_StopEventEvent e)
        {
            if (_DSPlayerEvents_StopEventEvent != null)
                _DSPlayerEvents_StopEventEvent(sender, e);
        }
        internal void RaiseOnMoveNextEvent(object sender, _DSPlayerEvents_MoveNextEventEvent e)
        {
            if (_DSPlayerEvents_MoveNextEventEvent != null)
                _DSPlayerEvents_MoveNextEventEvent(sender, e);
        }
        internal void RaiseOnMoveLastEvent(object sender, _DSPlayerEvents_MoveLastEventEvent e)
        {
            if (_DSPlayerEvents_MoveLastEventEvent != null)
                _DSPlayerEvents_MoveLastEventEvent(sender, e);
        }
        internal void RaiseOnMoveToEvent(object sender, _DSPlayerEvents_MoveToEventEvent e)
        {
            if (_DSPlayerEvents_MoveToEventEvent != null)
                _DSPlayerEvents_MoveToEventEvent(sender, e);
        }
        #endregion
    }

    #region Event Delegate and EventArgs classes

    /// <summary>
    /// Each event has a handler delegate and a small args class that holds the callback's single
    /// integer.
    /// </summary>
    public delegate void _DSPlayerEvents_MoveFirstEventEventHandler(object sender, _DSPlayerEvents_MoveFirstEventEvent e);
    public class _DSPlayerEvents_MoveFirstEventEvent
    {
        /// <summary>
        /// Copied from the control's callback argument; the wrapper does not read or check it.
        /// </summary>
        public int nReserved;
        public _DSPlayerEvents_MoveFirstEventEvent(int nReserved)
        {
            this.nReserved = nReserved;
        }
    }
    public delegate void _DSPlayerEvents_MoveEndEventEventHandler(object sender, _DSPlayerEvents_MoveEndEventEvent e);
    public class _DSPlayerEvents_MoveEndEventEvent
    {
        public int nReserved;
        public _DSPlayerEvents_MoveEndEventEvent(int nReserved)
        {
            this.nReserved = nReserved;
        }
    }
    public delegate void _DSPlayerEvents_PlayEventEventHandler(object sender, _DSPlayerEvents_PlayEventEvent e);
    public class _DSPlayerEvents_PlayEventEvent
    {
        public int nReserved;
        public _DSPlayerEvents_PlayEventEvent(int nReserved)
        {
            this.nReserved = nReserved;
        }
    }
    public delegate void _DSPlayerEvents_StopEventEventHandler(object sender, _DSPlayerEvents_StopEventEvent e);
    public class _DSPlayerEvents_StopEventEvent
    {
        public int nReserved;
        public _DSPlayerEvents_StopEventEvent(int nReserved)
        {
            this.nReserved = nReserved;
        }
    }
    public delegate void _DSPlayerEvents_MoveNextEventEventHandler(object sender, _DSPlayerEvents_MoveNextEventEvent e);
    public class _DSPlayerEvents_MoveNextEventEvent
    {
        public int nReserved;
        public _DSPlayerEvents_MoveNextEventEvent(int nReserved)
        {
            this.nReserved = nReserved;
        }
    }
    public delegate void _DSPlayerEvents_MoveLastEventEventHandler(object sender, _DSPlayerEvents_MoveLastEventEvent e);
    public class _DSPlayerEvents_MoveLastEventEvent
    {
        public int nReserved;
        public _DSPlayerEvents_MoveLastEventEvent(int nReserved)
        {
            this.nReserved = nReserved;
        }
    }
    public delegate void _DSPlayerEvents_MoveToEventEventHandler(object sender, _DSPlayerEvents_MoveToEventEvent e);
    public class _DSPlayerEvents_MoveToEventEvent
    {
        /// <summary>
        /// Position value reported by the control for MoveToEvent, passed on unchanged.
        /// </summary>
        public int nPos;
        public _DSPlayerEvents_MoveToEventEvent(int nPos)
        {
            this.nPos = nPos;
        }
    }
    #endregion

    #region _DSPlayerEvents Multicaster Implementation class

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented _DSPlayerEvents interface, which
    /// is the one the connection point binds to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSPlayerEventMulticaster : SPLAYERLib._DSPlayerEvents
    {
        /// <summary>
        /// Control whose Raise methods receive every callback; set once in the constructor.
        /// </summary>
        private AxSPlayer parent;
        public AxSPlayerEventMulticaster(AxSPlayer parent)
        {
            this.parent = parent;
        }
        #region _DSPlayerEvents Interface methods
        /// <summary>
        /// Each interface method wraps its argument in the matching args object and passes it to
        /// the parent's Raise method. Subscribers therefore get the AxSPlayer as sender, not this
        /// multicaster.
        /// </summary>
        public virtual void MoveFirstEvent(int nReserved)
        {
            _DSPlayerEvents_MoveFirstEventEvent e = new _DSPlayerEvents_MoveFirstEventEvent(nReserved);
            // Passing parent as sender lets one handler tell apart several hosted players by the
            // control that raised the event.
            parent.RaiseOnMoveFirstEvent(parent, e);
        }
        public virtual void MoveEndEvent(int nReserved)
        {
            _DSPlayerEvents_MoveEndEventEvent e = new _DSPlayerEvents_MoveEndEventEvent(nReserved);
            parent.RaiseOnMoveEndEvent(parent, e);
        }
        public virtual void PlayEvent(int nReserved)
        {
            _DSPlayerEvents_PlayEventEvent e = new _DSPlayerEvents_PlayEventEvent(nReserved);
            parent.RaiseOnPlayEvent(parent, e);
        }
        public virtual void StopEvent(int nReserved)
        {
            _DSPlayerEvents_StopEventEvent e = new _DSPlayerEvents_StopEventEvent(nReserved);
            parent.RaiseOnStopEvent(parent, e);
        }
        public virtual void MoveNextEvent(int nReserved)
        {
            _DSPlayerEvents_MoveNextEventEvent e = new _DSPlayerEvents_MoveNextEventEvent(nReserved);
            parent.RaiseOnMoveNextEvent(parent, e);
        }
        public virtual void MoveLastEvent(int nReserved)
        {
            _DSPlayerEvents_MoveLastEventEvent e = new _DSPlayerEvents_MoveLastEventEvent(nReserved);
            parent.RaiseOnMoveLastEvent(parent, e);
        }
        /// <summary>
        /// The only callback that carries a position; nPos reaches handlers through the args
        /// object's field.
        /// </summary>
        public virtual void MoveToEvent(int nPos)
        {
            _DSPlayerEvents_MoveToEventEvent e = new _DSPlayerEvents_MoveToEventEvent(nPos);
            parent.RaiseOnMoveToEvent(parent, e);
        }
        #endregion
    }

    #endregion
}
