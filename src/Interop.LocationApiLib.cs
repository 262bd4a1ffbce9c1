/*
 * Declares managed views of a COM location API so .NET code can read position reports and
 * subscribe to their events. The IUnknown-based interfaces are called through vtable slots. The
 * two report factories are dual interfaces, so they can also be reached by DispId. For each
 * factory, an event provider bridges COM connection points to .NET delegates. Adding a handler
 * finds the connection point on first use, advises a fresh sink helper and records it. Removing a
 * handler unadvises its sink and, once none remain, releases the connection point.
 */
namespace LocationApiLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Report exposing a latitude/longitude fix. Because the interface is IUnknown-based, calls go
    /// straight through the vtable, so member order here must match the native interface exactly;
    /// moving a declaration sends every later call to the wrong slot.
    /// </summary>
    [ComImport()]
    [Guid("7FED806D-0EF8-4F07-80AC-36A0BEAE3134")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILatLongReport : ILocationReport {
        
        /// <summary>
        /// Redeclared with new so the three inherited ILocationReport slots come first in this
        /// interface's vtable. COM interop does not lay out base interface members on its own, so
        /// dropping these would shift GetLatitude and the rest into the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new System.Guid GetSensorID();
        
        /// <summary>
        /// Second inherited slot; the timestamp comes back as a _SYSTEMTIME struct by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new _SYSTEMTIME GetTimestamp();
        
        /// <summary>
        /// Third inherited slot: looks up one property by key, passed by reference, and writes its
        /// value into the out PROPVARIANT struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetValue([In()] ref _tagpropertykey pKey, out tag_inner_PROPVARIANT pValue);
        
        /// <summary>
        /// First member specific to this interface; the value is a plain double passed through
        /// without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetLatitude();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetLongitude();
        
        /// <summary>
        /// Error radius around the latitude/longitude point, as reported by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetErrorRadius();
        
        /// <summary>
        /// Altitude follows the error radius in slot order; keep this ordering when editing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetAltitude();
        
        /// <summary>
        /// Last slot; anything added to this interface must go after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetAltitudeError();
    }
    /// <summary>
    /// Main location object. Callers register an ILocationEvents sink for a report type identified
    /// by GUID, read the latest report or status, and set how often reports arrive.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("AB2ECE69-56D9-4F28-B525-DE1B0EE44237")]
    public interface ILocation {
        /// <summary>
        /// Subscribes pEvents for reports of reportType; the native side then calls back
        /// OnLocationChanged and OnStatusChanged on that sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterForReport([In()][MarshalAs(UnmanagedType.Interface)] ILocationEvents pEvents, [In()] ref System.Guid reportType, [In()] uint dwMinReportInterval);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnregisterForReport([In()] ref System.Guid reportType);
        
        /// <summary>
        /// Returns the latest report as the base ILocationReport. Casting it to ILatLongReport or
        /// ICivicAddressReport performs a QueryInterface and throws InvalidCastException if the
        /// object lacks that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocationReport GetReport([In()] ref System.Guid reportType);
        
        /// <summary>
        /// Status comes back through an out parameter rather than a return value, matching the
        /// native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetReportStatus([In()] ref System.Guid reportType, out LOCATION_REPORT_STATUS pStatus);
        
        /// <summary>
        /// The interval is an unsigned number; the setter names its parameter milliseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetReportInterval([In()] ref System.Guid reportType);
        
        /// <summary>
        /// Changes the report interval for one report type; being unsigned, the value cannot be
        /// negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetReportInterval([In()] ref System.Guid reportType, [In()] uint milliseconds);
        
        /// <summary>
        /// hParent is a remotable window handle; count accompanies the report-type GUID passed by
        /// reference, and fModal is an int used as a Win32-style boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestPermissions([In()] [ComAliasName("LocationApiLib.wireHWND")] ref _RemotableHandle hParent, [In()] ref System.Guid pReportTypes, [In()] uint count, [In()] int fModal);
    }
    /// <summary>
    /// Callback interface the native location object calls into after RegisterForReport; a managed
    /// class implementing it receives reports and status changes for the GUID it registered.
    /// </summary>
    [ComImport()]
    [Guid("CAE02BBF-798B-4508-A207-35A7906DC73D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILocationEvents {
        
        /// <summary>
        /// Delivers a new report as the base interface; the handler casts it to the concrete report
        /// interface that matches reportType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLocationChanged([In()] ref System.Guid reportType, [In()] [MarshalAs(UnmanagedType.Interface)] ILocationReport pLocationReport);
        
        /// <summary>
        /// Signals that the status for reportType changed, carrying the new LOCATION_REPORT_STATUS
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStatusChanged([In()] ref System.Guid reportType, [In()] LOCATION_REPORT_STATUS newStatus);
    }
    /// <summary>
    /// Dual interface. FDual and FDispatchable let callers reach members both through the vtable
    /// and through IDispatch by the DispIds below, so those ids must stay as they are.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("3F0804CB-B114-447D-83DD-390174EBB082")]
    public interface ILatLongReportFactory : ILocationReportFactory {
        
        /// <summary>
        /// Starts listening with a minimum report interval; StopListeningForReports ends it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void ListenForReports([In()] uint minReportInterval);
        
        /// <summary>
        /// Takes no arguments; it ends what ListenForReports started on this factory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void StopListeningForReports();
        
        /// <summary>
        /// hWnd is passed by reference as a 32-bit unsigned value, not as an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void RequestPermissions([In()] ref uint hWnd);
    }
    /// <summary>
    /// Civic-address counterpart of ILatLongReportFactory, with the same three members and DispIds,
    /// so late-bound callers use the same ids for both.
    /// </summary>
    [ComImport()]
    [Guid("BF773B93-C64F-4BEE-BEB2-67C0B8DF66E0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICivicAddressReportFactory : ILocationReportFactory {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void ListenForReports([In()] uint minReportInterval);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void StopListeningForReports();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void RequestPermissions([In()] ref uint hWnd);
    }
    /// <summary>
    /// Report carrying a street address instead of coordinates; like ILatLongReport, it must
    /// redeclare the three base slots first.
    /// </summary>
    [ComImport()]
    [Guid("C0B19F70-4ADF-445D-87F2-CAD8FD711792")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICivicAddressReport : ILocationReport {
        
        /// <summary>
        /// Inherited slots repeated with new, in ILocationReport order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new System.Guid GetSensorID();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new _SYSTEMTIME GetTimestamp();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetValue([In()] ref _tagpropertykey pKey, out tag_inner_PROPVARIANT pValue);
        
        /// <summary>
        /// Each address field is returned as a BSTR, which the marshaler turns into a managed
        /// string and frees on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAddressLine1();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAddressLine2();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCity();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStateProvince();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPostalCode();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCountryRegion();
        
        /// <summary>
        /// Detail level comes back as an unsigned number whose meaning the native API defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetDetailLevel();
    }
    /// <summary>
    /// Stores and reads a default location report per report type.
    /// </summary>
    [ComImport()]
    [Guid("A65AF77E-969A-4A2E-8ACA-33BB7CBB1235")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDefaultLocation {
        
        /// <summary>
        /// Stores pLocationReport as the default for reportType; since it is an interface pointer,
        /// any object implementing ILocationReport can be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetReport([In()] ref System.Guid reportType, [In()] [MarshalAs(UnmanagedType.Interface)] ILocationReport pLocationReport);
        
        /// <summary>
        /// Reads back the stored default for reportType as the base report interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocationReport GetReport([In()] ref System.Guid reportType);
    }
    /// <summary>
    /// Receives COM callbacks on the lat/long factory's source interface and forwards them to
    /// managed delegates. The event provider creates one helper per added handler and sets only one
    /// of its delegates, so the other callback does nothing for that helper.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ILatLongReportFactoryEvents_SinkHelper : _ILatLongReportFactoryEvents {
        
        /// <summary>
        /// Set by add_NewLatLongReport; remove_NewLatLongReport finds the helper by comparing this
        /// delegate with the handler being removed.
        /// </summary>
        public _ILatLongReportFactoryEvents_NewLatLongReportEventHandler m_NewLatLongReportDelegate;
        
        /// <summary>
        /// Set by add_StatusChanged and matched by remove_StatusChanged.
        /// </summary>
        public _ILatLongReportFactoryEvents_StatusChangedEventHandler m_StatusChangedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; Unadvise needs it to detach exactly this
        /// helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so helpers are made only inside this assembly; the fields start empty and are
        /// filled after Advise returns.
        /// </summary>
        internal _ILatLongReportFactoryEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_NewLatLongReportDelegate = null;
            this.m_StatusChangedDelegate = null;
        }
        
        /// <summary>
        /// The null check lets a helper created for status events ignore report callbacks.
        /// </summary>
        public void NewLatLongReport(DispLatLongReport report) {
            if (this.m_NewLatLongReportDelegate != null) {
                this.m_NewLatLongReportDelegate(report);
            }
        }
        
        /// <summary>
        /// status is the raw unsigned value from the source; no conversion to
        /// LOCATION_REPORT_STATUS happens here.
        /// </summary>
        public void StatusChanged(uint status) {
            if (this.m_StatusChangedDelegate != null) {
                this.m_StatusChangedDelegate(status);
            }
        }
    }
    internal sealed partial class _ILatLongReportFactoryEvents_EventProvider : _ILatLongReportFactoryEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Object whose events are wrapped; the constructor casts the supplied container to this
        /// type, and Init asks it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Live sink helpers, one per added handler; null before the first add and again after the
        /// last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point shared by all helpers; null also tells the add accessors to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts a fresh helper list; called only from the add
        /// accessors, under their lock, when no connection point is held.
        /// </summary>
        private void Init() {
            // The source interface IID. It must name the source interface the container exposes,
            // or FindConnectionPoint fails.
            System.Guid sourceIid = typeof(_ILatLongReportFactoryEvents).GUID;
            // A failing HRESULT surfaces as an exception before m_ConnectionPoint is assigned, so
            // it stays null and the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceIid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Created in the same step as the connection point, and remove clears both together,
            // so the two are set or null as a pair.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// lock(this) serializes this accessor with the others so Init and list changes cannot
        /// interleave.
        /// </summary>
        public void add_NewLatLongReport(_ILatLongReportFactoryEvents_NewLatLongReportEventHandler handler) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // Each handler gets its own helper and its own Advise cookie, so adding the same
                // handler twice makes two subscriptions.
                _ILatLongReportFactoryEvents_SinkHelper sinkHelper = new _ILatLongReportFactoryEvents_SinkHelper();
                // If Advise throws, the helper never reaches the list, so nothing needs undoing.
                this.m_ConnectionPoint.Advise(sinkHelper, out int dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only this delegate is set, so this helper forwards report callbacks and ignores
                // status callbacks.
                sinkHelper.m_NewLatLongReportDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one subscription matching handler; returns at once when nothing was added or
        /// everything has been removed.
        /// </summary>
        public void remove_NewLatLongReport(_ILatLongReportFactoryEvents_NewLatLongReportEventHandler handler) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                // cnt is the count before removal, so cnt of 1 means the matched helper is the
                // last one.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index++) {
                    _ILatLongReportFactoryEvents_SinkHelper sinkHelper = (_ILatLongReportFactoryEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Status helpers have this delegate null and are skipped. Delegate Equals
                    // compares target and method, so a new delegate to the same method on the same
                    // object still matches.
                    if (sinkHelper.m_NewLatLongReportDelegate != null && sinkHelper.m_NewLatLongReportDelegate.Equals(handler)) {
                        // Removed from the list before Unadvise; the loop breaks right after, so
                        // shifted indices are never read.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: after adding two handlers cnt is 2, so removing one only
                        // unadvises it and keeps the connection point. Removing the other later
                        // sees cnt 1 and falls through to the release.
                        if (cnt > 1) {
                            break;
                        }
                        // Releasing the wrapper and clearing both fields returns the provider to
                        // its starting state, so a later add calls Init again.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_NewLatLongReport, but the helper carries only a status delegate.
        /// </summary>
        public void add_StatusChanged(_ILatLongReportFactoryEvents_StatusChangedEventHandler handler) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ILatLongReportFactoryEvents_SinkHelper sinkHelper = new _ILatLongReportFactoryEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out int dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_StatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Mirror of remove_NewLatLongReport matching on the status delegate; report helpers are
        /// skipped because their status delegate is null.
        /// </summary>
        public void remove_StatusChanged(_ILatLongReportFactoryEvents_StatusChangedEventHandler handler) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                // Counts helpers of both events, so the connection point is released only when no
                // helper of either kind remains.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index++) {
                    _ILatLongReportFactoryEvents_SinkHelper sinkHelper = (_ILatLongReportFactoryEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_StatusChangedDelegate != null && sinkHelper.m_StatusChangedDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt > 1) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast queries the container for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks it; no connection point is looked up until the first
        /// handler is added.
        /// </summary>
        public _ILatLongReportFactoryEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Same forwarding scheme as the lat/long sink helper, for the civic-address factory's source
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICivicAddressReportFactoryEvents_SinkHelper : _ICivicAddressReportFactoryEvents {
        
        /// <summary>
        /// Set by add_NewCivicAddressReport and matched by remove_NewCivicAddressReport.
        /// </summary>
        public _ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler m_NewCivicAddressReportDelegate;
        
        public _ICivicAddressReportFactoryEvents_StatusChangedEventHandler m_StatusChangedDelegate;
        
        /// <summary>
        /// Advise cookie for this helper, passed back to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;
        
        internal _ICivicAddressReportFactoryEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_NewCivicAddressReportDelegate = null;
            this.m_StatusChangedDelegate = null;
        }
        
        /// <summary>
        /// Ignored when this helper was created for status events, since its report delegate stays
        /// null.
        /// </summary>
        public void NewCivicAddressReport(DispCivicAddressReport report) {
            if (this.m_NewCivicAddressReportDelegate != null) {
                this.m_NewCivicAddressReportDelegate(report);
            }
        }
        
        /// <summary>
        /// Forwards the raw unsigned status value unchanged.
        /// </summary>
        public void StatusChanged(uint status) {
            if (this.m_StatusChangedDelegate != null) {
                this.m_StatusChangedDelegate(status);
            }
        }
    }
    internal sealed partial class _ICivicAddressReportFactoryEvents_EventProvider : _ICivicAddressReportFactoryEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Cast from the constructor argument; supplies the connection point for
        /// _ICivicAddressReportFactoryEvents.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers for both events share one list; it is null outside the span from the first add
        /// to the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet found or already released, which makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same deferred lookup as the lat/long provider, keyed by the civic-address source
        /// interface GUID taken from the type.
        /// </summary>
        private void Init() {
            // The source interface IID. It must name the source interface the container exposes.
            System.Guid sourceIid = typeof(_ICivicAddressReportFactoryEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceIid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Created together with the connection point so the add accessors can rely on both
            // being set.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Locked like the other accessors; Init runs only when no connection point is held.
        /// </summary>
        public void add_NewCivicAddressReport(_ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler handler) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ICivicAddressReportFactoryEvents_SinkHelper sinkHelper = new _ICivicAddressReportFactoryEvents_SinkHelper();
                // Advise must succeed before the helper is stored, so the list holds only helpers
                // with cookies.
                this.m_ConnectionPoint.Advise(sinkHelper, out int dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_NewCivicAddressReportDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose report delegate equals handler; a handler never added
        /// leaves everything unchanged.
        /// </summary>
        public void remove_NewCivicAddressReport(_ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler handler) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                // Counted before removal: cnt of 1 means this removal empties the list.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index++) {
                    _ICivicAddressReportFactoryEvents_SinkHelper sinkHelper = (_ICivicAddressReportFactoryEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_NewCivicAddressReportDelegate != null && sinkHelper.m_NewCivicAddressReportDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Other helpers of either event remain, so the shared connection point
                        // stays.
                        if (cnt > 1) {
                            break;
                        }
                        // Last helper gone: release the connection point wrapper and reset state
                        // so the next add starts over with Init.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Status counterpart of add_NewCivicAddressReport.
        /// </summary>
        public void add_StatusChanged(_ICivicAddressReportFactoryEvents_StatusChangedEventHandler handler) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ICivicAddressReportFactoryEvents_SinkHelper sinkHelper = new _ICivicAddressReportFactoryEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out int dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_StatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Status counterpart of remove_NewCivicAddressReport; with one report handler and one
        /// status handler, removing the status handler sees cnt 2 and keeps the connection point.
        /// </summary>
        public void remove_StatusChanged(_ICivicAddressReportFactoryEvents_StatusChangedEventHandler handler) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index++) {
                    _ICivicAddressReportFactoryEvents_SinkHelper sinkHelper = (_ICivicAddressReportFactoryEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_StatusChangedDelegate != null && sinkHelper.m_StatusChangedDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt > 1) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the container only; a container without IConnectionPointContainer fails here with
        /// InvalidCastException.
        /// </summary>
        public _ICivicAddressReportFactoryEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Base report interface. Its three methods fill the first vtable slots after IUnknown in every
    /// derived report, which is why derived interfaces repeat them in this order.
    /// </summary>
    [Guid("C8B7F7EE-75D0-4DB9-B62D-7A0F369CA456")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ILocationReport {
        
        /// <summary>
        /// Identifies the sensor that produced the report.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Guid GetSensorID();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        _SYSTEMTIME GetTimestamp();
        
        /// <summary>
        /// Generic property access for fields without a dedicated getter; the key goes in by
        /// reference and the value comes out as a PROPVARIANT struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetValue([In()] ref _tagpropertykey pKey, out tag_inner_PROPVARIANT pValue);
    }
    /// <summary>
    /// COM enumerator of storage statistics, identified by the standard IEnumSTATSTG IID.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000000D-0000-0000-C000-000000000046")]
    public interface IEnumSTATSTG {
        
        /// <summary>
        /// rgelt is declared as one out struct rather than an array; pceltFetched reports how many
        /// elements were returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext([In()] uint celt, out tagSTATSTG rgelt, out uint pceltFetched);
        
        /// <summary>
        /// Advances past celt elements without returning them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In()] uint celt);
        
        /// <summary>
        /// Restarts the enumeration from the beginning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        /// <summary>
        /// Returns a second enumerator through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumSTATSTG ppenum);
    }
}

namespace LocationApiLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Creatable COM class for IDefaultLocation; FCanCreate allows new DefaultLocationClass(),
    /// which the runtime turns into COM activation by this CLSID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("8B7FBFE0-5CD7-494A-AF8C-283A65707506")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DefaultLocationClass : IDefaultLocation, DefaultLocation {
        
        /// <summary>
        /// extern with no body: the runtime routes the call through the COM object's
        /// IDefaultLocation vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetReport([In()] ref System.Guid reportType, [In()] [MarshalAs(UnmanagedType.Interface)] ILocationReport pLocationReport);
        
        /// <summary>
        /// Returns the stored default report for reportType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocationReport GetReport([In()] ref System.Guid reportType);
    }
    /// <summary>
    /// Class wrapper for a civic-address report object; its members route to the COM object's
    /// ICivicAddressReport methods.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D39E7BDD-7D05-46B8-8721-80CF035F57D7")]
    public class CivicAddressReportClass : ICivicAddressReport, CivicAddressReport {
        
        /// <summary>
        /// Base report members come first, in ILocationReport order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Guid GetSensorID();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern _SYSTEMTIME GetTimestamp();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetValue([In()] ref _tagpropertykey pKey, out tag_inner_PROPVARIANT pValue);
        
        /// <summary>
        /// BSTR results become managed strings on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAddressLine1();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAddressLine2();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCity();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStateProvince();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPostalCode();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCountryRegion();
        
        /// <summary>
        /// Unsigned detail level, returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetDetailLevel();
    }
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ComSourceInterfaces("LocationApiLib._ICivicAddressReportFactoryEvents\0\0")]
    [Guid("2A11F42C-3E81-4AD4-9CBE-45579D89671A")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class CivicAddressReportFactoryClass : ICivicAddressReportFactory, CivicAddressReportFactory, _ICivicAddressReportFactoryEvents_Event {
        
        /// <summary>
        /// Same DispIds as ICivicAddressReportFactory, so late-bound calls reach the same members.
        /// The class's ComSourceInterfaces attribute names _ICivicAddressReportFactoryEvents, the
        /// source interface the civic-address event provider connects to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void ListenForReports([In()] uint minReportInterval);
        
        /// <summary>
        /// Ends listening started by ListenForReports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void StopListeningForReports();
        
        /// <summary>
        /// hWnd is passed by reference as a 32-bit unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void RequestPermissions([In()] ref uint hWnd);
    }
}
