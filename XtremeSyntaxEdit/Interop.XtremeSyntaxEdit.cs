/*
 * Declares managed COM interop types for a syntax-editing ActiveX control: dispatch interfaces for
 * the editor, its text selection, print options, printer info and an image list, plus the enums
 * they take. Calls on these interfaces go through IDispatch by DispId, so each DispId must match
 * the number the control publishes. Events flow the other way. Subscribing to a SyntaxEdit event
 * makes the runtime build a _DSyntaxEditEvents_EventProvider, which on first use advises one
 * _DSyntaxEditEvents_SinkHelper on the control's connection point. The control then calls the
 * sink, and the sink forwards each call to the delegates in its fields until the provider is
 * disposed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XtremeSyntaxEdit
{
    /// <summary>
    /// Dispatch-only interface: the runtime resolves each member by its DispId and calls
    /// IDispatch::Invoke. The order of members here does not matter, but a wrong DispId reaches the
    /// wrong member or none.
    /// </summary>
    [Guid("5B480A66-1E28-4880-9D4E-97069B345899")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface SyntaxEditTextSelection
    {
        /// <summary>
        /// Text is read and written under the same DispId 1; which accessor is used decides whether
        /// the call is a property get or a property put.
        /// </summary>
        [DispId(1)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// A bool crossing IDispatch travels as a VARIANT_BOOL, so the control sees -1 for true and
        /// 0 for false.
        /// </summary>
        [DispId(2)]
        bool BlockSelectionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        /// <summary>
        /// Start, End, NormalStart and NormalEnd declare only a getter, so assigning them does not
        /// compile; each returns a SyntaxEditTextPosition interface pointer from the control.
        /// </summary>
        [DispId(10)]
        SyntaxEditTextPosition Start
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(11)]
        SyntaxEditTextPosition End
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(11)]
            get;
        }

        [DispId(12)]
        SyntaxEditTextPosition NormalStart
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(13)]
        SyntaxEditTextPosition NormalEnd
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(13)]
            get;
        }

        /// <summary>
        /// Reset uses DispId 14, one past NormalEnd; ids 3 to 9 are not declared on this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Reset();
    }

    /// <summary>
    /// Colour identifiers passed as plain integers. No member is 0, 0x19, 0x1D or 0x35, so casting
    /// those numbers gives a value with no name, for which Enum.IsDefined returns false.
    /// </summary>
    [Guid("45675D54-0E11-4AE3-AD8D-AD6D22403E31")]
    public enum XTPColorManagerColor
    {
        STDCOLOR_BACKGROUND = 1,
        STDCOLOR_ACTIVECAPTION = 2,
        STDCOLOR_INACTIVECAPTION = 3,
        STDCOLOR_MENU = 4,
        STDCOLOR_WINDOW = 5,
        STDCOLOR_WINDOWFRAME = 6,
        STDCOLOR_MENUTEXT = 7,
        STDCOLOR_WINDOWTEXT = 8,
        STDCOLOR_CAPTIONTEXT = 9,
        STDCOLOR_ACTIVEBORDER = 0xA,
        STDCOLOR_INACTIVEBORDER = 0xB,
        STDCOLOR_APPWORKSPACE = 0xC,
        STDCOLOR_HIGHLIGHT = 0xD,
        STDCOLOR_HIGHLIGHTTEXT = 0xE,
        STDCOLOR_BTNFACE = 0xF,
        STDCOLOR_BTNSHADOW = 0x10,
        STDCOLOR_GRAYTEXT = 0x11,
        STDCOLOR_BTNTEXT = 0x12,
        STDCOLOR_INACTIVECAPTIONTEXT = 0x13,
        STDCOLOR_BTNHIGHLIGHT = 0x14,
        STDCOLOR_3DDKSHADOW = 0x15,
        STDCOLOR_3DLIGHT = 0x16,
        STDCOLOR_INFOTEXT = 0x17,
        STDCOLOR_INFOBK = 0x18,
        STDCOLOR_HOTLIGHT = 0x1A,
        STDCOLOR_GRADIENTACTIVECAPTION = 0x1B,
        STDCOLOR_GRADIENTINACTIVECAPTION = 0x1C,
        XPCOLOR_TOOLBAR_FACE = 0x1E,
        XPCOLOR_HIGHLIGHT = 0x1F,
        XPCOLOR_HIGHLIGHT_BORDER = 0x20,
        XPCOLOR_HIGHLIGHT_PUSHED = 0x21,
        XPCOLOR_HIGHLIGHT_CHECKED = 0x24,
        XPCOLOR_HIGHLIGHT_CHECKED_BORDER = 0x25,
        /// <summary>
        /// Declared out of numeric order: 0x22 sits between 0x25 and 0x26 here, but Enum.GetValues
        /// returns values sorted, so it comes back between 0x21 and 0x23.
        /// </summary>
        XPCOLOR_ICONSHADDOW = 0x22,
        XPCOLOR_GRAYTEXT = 0x23,
        XPCOLOR_TOOLBAR_GRIPPER = 0x26,
        XPCOLOR_SEPARATOR = 0x27,
        XPCOLOR_DISABLED = 0x28,
        XPCOLOR_MENUBAR_FACE = 0x29,
        XPCOLOR_MENUBAR_EXPANDED = 0x2A,
        XPCOLOR_MENUBAR_BORDER = 0x2B,
        XPCOLOR_MENUBAR_TEXT = 0x2C,
        XPCOLOR_HIGHLIGHT_TEXT = 0x2D,
        XPCOLOR_TOOLBAR_TEXT = 0x2E,
        XPCOLOR_PUSHED_TEXT = 0x2F,
        XPCOLOR_TAB_INACTIVE_BACK = 0x30,
        XPCOLOR_TAB_INACTIVE_TEXT = 0x31,
        XPCOLOR_HIGHLIGHT_PUSHED_BORDER = 0x32,
        XPCOLOR_3DFACE = 0x33,
        XPCOLOR_3DSHADOW = 0x34,
        XPCOLOR_FRAME = 0x36,
        XPCOLOR_SPLITTER_FACE = 0x37,
        XPCOLOR_LABEL = 0x38,
        XPCOLOR_STATICFRAME = 0x39
    }

    /// <summary>
    /// xtpSystemThemeUnknown is 0, so a field of this type left at its default holds Unknown, not
    /// Auto.
    /// </summary>
    [Guid("12375D54-0E11-4AE3-AD8D-AD6D22403E31")]
    public enum XTPCurrentSystemTheme
    {
        xtpSystemThemeUnknown = 0,
        xtpSystemThemeBlue = 1,
        xtpSystemThemeOlive = 2,
        xtpSystemThemeSilver = 3,
        xtpSystemThemeRoyale = 4,
        xtpSystemThemeAero = 5,
        xtpSystemThemeAuto = 6
    }

    /// <summary>
    /// State that each icon or bitmap is registered for through IImageManagerIcons;
    /// default(XTPImageState) is xtpImageNormal.
    /// </summary>
    [Guid("1333223A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPImageState
    {
        xtpImageNormal = 0,
        xtpImageDisabled = 1,
        xtpImageHot = 2,
        xtpImageChecked = 3,
        xtpImagePressed = 4
    }

    /// <summary>
    /// Border styles numbered 0 to 4; an unset field of this type is xtpBorderNone.
    /// </summary>
    [Guid("2DB805DB-57B2-403D-831F-61A28EB7973B")]
    public enum XTPSyntaxEditBorderStyle
    {
        xtpBorderNone = 0,
        xtpBorderFlat = 1,
        xtpBorderStaticEdge = 2,
        xtpBorderClientEdge = 3,
        xtpBorderFrame = 4
    }

    /// <summary>
    /// Single-property dispatch interface; Title is both read and written under DispId 1.
    /// </summary>
    [Guid("DB842686-AFC1-4157-B308-B6292CF40078")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface XtremePrintPreviewOptions
    {
        [DispId(1)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }
    }

    /// <summary>
    /// Read-only description: each property has only a getter, and the returned BSTR is converted
    /// by the marshaler into a managed string.
    /// </summary>
    [Guid("D0CD337C-ED8F-4CE1-9E36-403876BEE557")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface XtremePrinterInfo
    {
        [DispId(1)]
        string DeviceName
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        string DriverName
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        string PortName
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Delegate types for the control's events. ComVisible(false) keeps them out of any COM export,
    /// because they are used only on the managed side by the sink and the provider below.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_CurPosChangedEventHandler(int nNewRow, int nNewCol);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_DblClickEventHandler();

    /// <summary>
    /// KeyCode is passed by reference so a handler can change it. With several handlers chained on
    /// one delegate, each sees the value left by the one before, and the last value is what the
    /// sink hands back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// The three mouse delegates share one signature, matching MouseDown, MouseMove and MouseUp on
    /// _DSyntaxEditEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_MouseDownEventHandler(short Button, short Shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_MouseMoveEventHandler(short Button, short Shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_MouseUpEventHandler(short Button, short Shift, int x, int y);

    /// <summary>
    /// Method half of the editor's dispatch interface; FHidden only marks it hidden in type
    /// browsers. Every member is reached by its DispId through IDispatch.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [ComImport]
    [Guid("AE497AD4-CC75-4462-AABB-2118092E0E1A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSyntaxEdit
    {
        /// <summary>
        /// The path is marshaled as a BSTR, as in SaveFileAs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        void OpenFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        void SaveFileAs([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// AddRemoveBookmark and AddRemoveBreakPoint take a 32-bit row index; nothing on the
        /// managed side checks its range before the call reaches the control.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddRemoveBookmark(int nRow);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddRemoveBreakPoint(int nRow);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrevBookmark();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        void NextBookmark();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        void RefreshColors();

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RedrawControl();

        /// <summary>
        /// clrColor is an OLE_COLOR carried as uint; an RGB value is laid out as 0x00BBGGRR, so
        /// pure red is 0x000000FF and pure blue 0x00FF0000. System.Drawing.ColorTranslator.ToOle
        /// gives this form from a Color.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRowBkColor(int nRow, [ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        void SetRowColor(int nRow, [ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowFindReplaceDialog(bool bReplaceDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        void HideFindReplaceDialog();

        /// <summary>
        /// lHDC is a device-context handle typed as a 32-bit int through OLE_HANDLE. An IntPtr from
        /// Graphics.GetHdc must go through ToInt32 first, which throws OverflowException when the
        /// value does not fit.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintText([ComAliasName("stdole.OLE_HANDLE")] int lHDC);

        /// <summary>
        /// Unlike PrintText, this and PrintPreview take no handle, only a bool about showing the
        /// print dialog.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintText2(bool bShowPrintDialog);

        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintPreview(bool ShowPrintDialog);

        /// <summary>
        /// Clipboard and undo commands use consecutive DispIds 125 to 129 and take no arguments.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Cut();

        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Copy();

        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Paste();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        void Undo();

        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Redo();

        /// <summary>
        /// RowText is a property with a row parameter, which C# cannot declare. It therefore
        /// appears as SpecialName get_ and set_ methods sharing DispId 204, the get and put halves
        /// of one indexed property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RowText(int nRow);

        /// <summary>
        /// p1 is the new text; the value comes after the index, as in the put call of an indexed
        /// dispatch property.
        /// </summary>
        [SpecialName]
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_RowText(int nRow, [MarshalAs(UnmanagedType.BStr)] string p1);

        /// <summary>
        /// InsertRow takes the row index and the text as a BSTR, while RemoveRow takes only the
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(205)]
        void InsertRow(int nRow, [MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveRow(int nRow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(210)]
        void SelectAll();

        [DispId(211)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearUndoBuffer();

        [DispId(212)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IndentSelection();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(213)]
        void UnindentSelection();

        /// <summary>
        /// DispId -552 is the reserved OLE stock id for an About box, so a container offering About
        /// for OLE controls reaches this method by that number.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// Source interface for the events the control fires. The sink helper implements it, and the
    /// negative DispIds are the reserved OLE stock-event ids the control uses when it calls back.
    /// </summary>
    [Guid("6C47C201-13B2-4EEB-B4B8-DB0D5E3F7B24")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSyntaxEditEvents
    {
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();

        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, int x, int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, int x, int y);

        [DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, int x, int y);

        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);

        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// The only custom event here, on DispId 1; it reports the new row and column.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CurPosChanged(int nNewRow, int nNewCol);
    }

    /// <summary>
    /// Same GUID as _DSyntaxEdit. The CoClass attribute lets code write new SyntaxEdit(), which the
    /// compiler turns into creating SyntaxEditClass. Inheriting _DSyntaxEditEvents_Event puts the
    /// methods and the events on one type.
    /// </summary>
    [Guid("AE497AD4-CC75-4462-AABB-2118092E0E1A")]
    [CoClass(typeof(SyntaxEditClass))]
    [ComImport]
    public interface SyntaxEdit : _DSyntaxEdit, _DSyntaxEditEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface tells the runtime that adding or removing these events on a COM object
    /// goes to a _DSyntaxEditEvents_EventProvider it builds for that object.
    /// </summary>
    [ComEventInterface(typeof(_DSyntaxEditEvents), typeof(_DSyntaxEditEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DSyntaxEditEvents_Event
    {
        event _DSyntaxEditEvents_DblClickEventHandler DblClick;

        event _DSyntaxEditEvents_MouseDownEventHandler MouseDown;

        event _DSyntaxEditEvents_MouseMoveEventHandler MouseMove;

        event _DSyntaxEditEvents_MouseUpEventHandler MouseUp;

        event _DSyntaxEditEvents_KeyDownEventHandler KeyDown;

        event _DSyntaxEditEvents_KeyUpEventHandler KeyUp;

        event _DSyntaxEditEvents_CurPosChangedEventHandler CurPosChanged;
    }

    /// <summary>
    /// Managed object handed to the control's connection point; the control calls its methods
    /// through IDispatch with the DispIds of _DSyntaxEditEvents. ClassInterface None generates no
    /// class interface, so only the event interface is exposed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DSyntaxEditEvents_SinkHelper : _DSyntaxEditEvents
    {
        /// <summary>
        /// One delegate field per event; they start null, and the provider adds and removes
        /// handlers on them under its lock.
        /// </summary>
        internal _DSyntaxEditEvents_DblClickEventHandler m_DblClickDelegate;
        internal _DSyntaxEditEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _DSyntaxEditEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _DSyntaxEditEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _DSyntaxEditEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _DSyntaxEditEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal _DSyntaxEditEvents_CurPosChangedEventHandler m_CurPosChangedDelegate;

        /// <summary>
        /// ?.Invoke reads the field once, so an event fired with no handler does nothing. A handler
        /// removed on another thread between check and call cannot cause a NullReferenceException.
        /// </summary>
        public void DblClick() { m_DblClickDelegate?.Invoke(); }

        public void MouseDown(short Button, short Shift, int x, int y) { m_MouseDownDelegate?.Invoke(Button, Shift, x, y); }

        public void MouseMove(short Button, short Shift, int x, int y) { m_MouseMoveDelegate?.Invoke(Button, Shift, x, y); }

        public void MouseUp(short Button, short Shift, int x, int y) { m_MouseUpDelegate?.Invoke(Button, Shift, x, y); }

        /// <summary>
        /// The ref is passed straight through, so a change a handler makes to KeyCode is in place
        /// when the call returns to the control.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) { m_KeyDownDelegate?.Invoke(ref KeyCode, Shift); }

        public void KeyUp(ref short KeyCode, short Shift) { m_KeyUpDelegate?.Invoke(ref KeyCode, Shift); }

        public void CurPosChanged(int nNewRow, int nNewCol) { m_CurPosChangedDelegate?.Invoke(nNewRow, nNewCol); }
    }

    /// <summary>
    /// Built by the runtime for one COM object. All seven events share one sink and one advise, so
    /// the control holds a single connection from this provider however many handlers are attached.
    /// </summary>
    internal sealed class _DSyntaxEditEvents_EventProvider : _DSyntaxEditEvents_Event, IDisposable
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private _DSyntaxEditEvents_SinkHelper m_Sink;
        private int m_Cookie;

        public _DSyntaxEditEvents_EventProvider(object pSrcObj)
        {
            // The cast throws InvalidCastException if the object does not support connection
            // points; the connection point itself is looked up later, on the first use of Sink.
            m_ConnectionPointContainer = (IConnectionPointContainer)pSrcObj;
        }

        // Advises one sink for all events on the first subscription
        private _DSyntaxEditEvents_SinkHelper Sink
        {
            // The first access finds the connection point by the event interface's GUID, creates
            // the sink, advises it and keeps the cookie for Dispose. The getter has no lock of its
            // own. Each caller below holds lock(this), so two threads cannot both see null and
            // advise twice. A remove also goes through this getter, so removing before any add
            // still advises.
            get
            {
                if (m_Sink == null)
                {
                    Guid iid = typeof(_DSyntaxEditEvents).GUID;
                    // If FindConnectionPoint throws, m_Sink is still null, so the next
                    // subscription starts the lookup again.
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                    m_Sink = new _DSyntaxEditEvents_SinkHelper();
                    m_ConnectionPoint.Advise(m_Sink, out m_Cookie);
                }
                return m_Sink;
            }
        }

        public event _DSyntaxEditEvents_DblClickEventHandler DblClick
        {
            // lock(this) serializes add, remove and Dispose. += on a null field just stores the
            // handler, and -= with a handler not attached leaves the field unchanged.
            add { lock (this) Sink.m_DblClickDelegate += value; }
            remove { lock (this) Sink.m_DblClickDelegate -= value; }
        }

        public event _DSyntaxEditEvents_MouseDownEventHandler MouseDown
        {
            add { lock (this) Sink.m_MouseDownDelegate += value; }
            remove { lock (this) Sink.m_MouseDownDelegate -= value; }
        }

        public event _DSyntaxEditEvents_MouseMoveEventHandler MouseMove
        {
            add { lock (this) Sink.m_MouseMoveDelegate += value; }
            remove { lock (this) Sink.m_MouseMoveDelegate -= value; }
        }

        public event _DSyntaxEditEvents_MouseUpEventHandler MouseUp
        {
            add { lock (this) Sink.m_MouseUpDelegate += value; }
            remove { lock (this) Sink.m_MouseUpDelegate -= value; }
        }

        public event _DSyntaxEditEvents_KeyDownEventHandler KeyDown
        {
            add { lock (this) Sink.m_KeyDownDelegate += value; }
            remove { lock (this) Sink.m_KeyDownDelegate -= value; }
        }

        public event _DSyntaxEditEvents_KeyUpEventHandler KeyUp
        {
            add { lock (this) Sink.m_KeyUpDelegate += value; }
            remove { lock (this) Sink.m_KeyUpDelegate -= value; }
        }

        public event _DSyntaxEditEvents_CurPosChangedEventHandler CurPosChanged
        {
            add { lock (this) Sink.m_CurPosChangedDelegate += value; }
            remove { lock (this) Sink.m_CurPosChangedDelegate -= value; }
        }

        /// <summary>
        /// Unadvises with the saved cookie and drops the sink, so its delegates stop getting calls;
        /// the next subscription runs Sink again and advises a fresh, empty sink. With no sink
        /// Dispose does nothing, so a second call changes nothing.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_Sink != null)
                {
                    m_ConnectionPoint.Unadvise(m_Cookie);
                    m_Sink = null;
                }
            }
        }
    }

    // The files hold no GUID for IImageManagerIcons: this one is new.
    [Guid("ABDEC7F2-585F-4C99-911C-6713226BB372")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IImageManagerIcons
    {
        /// <summary>
        /// Handle and Command are 32-bit ints, and imageState names the XTPImageState the image is
        /// registered for.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddIcon(int Handle, int Command, XTPImageState imageState);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void LoadIcon([MarshalAs(UnmanagedType.BStr)] string Path, int Command, XTPImageState imageState);

        /// <summary>
        /// Commands is marshaled as a VARIANT, so a managed array passed here reaches the control
        /// as a SAFEARRAY inside it; Alpha travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void AddBitmap(int Handle, [MarshalAs(UnmanagedType.Struct)] [In] object Commands, XTPImageState imageState, bool Alpha);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void LoadBitmap([MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.Struct)] [In] object Commands, XTPImageState imageState);

        /// <summary>
        /// Module is a 32-bit int, so an IntPtr such as one from Marshal.GetHINSTANCE must be
        /// converted before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void LoadBitmapFromResource(int Module, int Resource, [MarshalAs(UnmanagedType.Struct)] [In] object Commands, XTPImageState imageState);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        void LoadIconFromResource(int Module, int Resource, int Command, XTPImageState imageState);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RemoveAll();

        /// <summary>
        /// Takes another ImageManagerIcons instance, passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void AddIcons([MarshalAs(UnmanagedType.Interface)] ImageManagerIcons Icons);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void RemoveIcon(int Command);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void RefreshAll();

        /// <summary>
        /// Returns an ImageManagerIcon, which declares no members here, so the result can only be
        /// held, passed on or cast to another interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageManagerIcon GetImage(int Command, int Width);
    }

    /// <summary>
    /// Same GUID as IImageManagerIcons; CoClass lets new ImageManagerIcons() create
    /// ImageManagerIconsClass.
    /// </summary>
    [Guid("ABDEC7F2-585F-4C99-911C-6713226BB372")]
    [CoClass(typeof(ImageManagerIconsClass))]
    [ComImport]
    public interface ImageManagerIcons : IImageManagerIcons
    {
    }

    // The files hold no GUID for ImageManagerIcon: this one is new.
    [Guid("D076FA9B-F0CA-4467-8ADA-250EC6F8C48C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ImageManagerIcon
    {
    }
}
