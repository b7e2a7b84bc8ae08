using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Types

namespace XtremeSyntaxEdit
{
    [Guid("5B480A66-1E28-4880-9D4E-97069B345899")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface SyntaxEditTextSelection
    {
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

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Reset();
    }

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

    [Guid("1333223A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPImageState
    {
        xtpImageNormal = 0,
        xtpImageDisabled = 1,
        xtpImageHot = 2,
        xtpImageChecked = 3,
        xtpImagePressed = 4
    }

    [Guid("2DB805DB-57B2-403D-831F-61A28EB7973B")]
    public enum XTPSyntaxEditBorderStyle
    {
        xtpBorderNone = 0,
        xtpBorderFlat = 1,
        xtpBorderStaticEdge = 2,
        xtpBorderClientEdge = 3,
        xtpBorderFrame = 4
    }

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

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_CurPosChangedEventHandler(int nNewRow, int nNewCol);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_MouseDownEventHandler(short Button, short Shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_MouseMoveEventHandler(short Button, short Shift, int x, int y);

    [ComVisible(false)]
    public delegate void _DSyntaxEditEvents_MouseUpEventHandler(short Button, short Shift, int x, int y);

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [ComImport]
    [Guid("AE497AD4-CC75-4462-AABB-2118092E0E1A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSyntaxEdit
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        void OpenFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        void SaveFileAs([MarshalAs(UnmanagedType.BStr)] string FileName);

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

        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintText([ComAliasName("stdole.OLE_HANDLE")] int lHDC);

        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintText2(bool bShowPrintDialog);

        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintPreview(bool ShowPrintDialog);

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

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RowText(int nRow);

        [SpecialName]
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_RowText(int nRow, [MarshalAs(UnmanagedType.BStr)] string p1);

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

        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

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

        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CurPosChanged(int nNewRow, int nNewCol);
    }
}
