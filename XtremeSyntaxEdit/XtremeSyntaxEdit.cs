/*
 * Declares .NET views of a COM syntax-editing control and its helper objects so managed code can
 * drive them. No member has a managed body: each is extern or an interface member, and the runtime
 * forwards every call to the underlying COM object. The interfaces are IDispatch-only, so each
 * property read, property write or method call becomes an IDispatch::Invoke keyed by its DispId
 * rather than by a vtable slot. Print options hand out header, footer and printer objects, and a
 * text position carries a row with either a column or a string offset. Events the control raises
 * reach managed handlers through SyntaxEditClass's source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace XtremeSyntaxEdit
{
	
	/// <summary>
	/// Print settings of the control. Every member is reached by DispId through IDispatch, so
	/// renaming a member in C# changes nothing at run time, while changing a DispId redirects the
	/// call to a different native member.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("a4a6d163-f565-4076-9530-5b638639964d")]
	[ComImport]
	public interface SyntaxEditPrintOptions
	{
		/// <summary>
		/// Getter and setter share DispId 201; IDispatch tells them apart by invoke kind (property
		/// get versus property put), not by number.
		/// </summary>
		[DispId(201)]
		int MarginLeft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(201)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(201)]
			set;
		}
		[DispId(202)]
		int MarginRight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(202)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(202)]
			set;
		}
		[DispId(203)]
		int MarginTop
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(203)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(203)]
			set;
		}
		[DispId(204)]
		int MarginBottom
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(204)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(204)]
			set;
		}
		[DispId(205)]
		bool BlackWhitePrinting
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(205)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(205)]
			set;
		}
		[DispId(206)]
		int BlackWhiteContrast
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(206)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(206)]
			set;
		}
		[DispId(207)]
		bool Landscape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(207)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(207)]
			set;
		}
		/// <summary>
		/// Read-only: no setter is declared, so managed code can only query this flag.
		/// </summary>
		[DispId(250)]
		bool MarginsMeasureMetrics
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(250)]
			get;
		}
		/// <summary>
		/// Returns a COM interface rather than a snapshot of settings. There is no setter here, so
		/// the header can only be altered through the returned object's own members, such as
		/// TextLeft or Clear.
		/// </summary>
		[DispId(251)]
		PrintPageHeaderFooter Header
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(251)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(252)]
		PrintPageHeaderFooter Footer
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(252)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-only like Header and Footer; the result is marshaled back as a COM interface
		/// pointer.
		/// </summary>
		[DispId(253)]
		XtremePrinterInfo PrinterInfo
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(253)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Text and font for a printed page header or footer, reached through
	/// SyntaxEditPrintOptions.Header or Footer.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("8cabf54d-e75c-4a50-a908-f36d35f098d2")]
	[ComImport]
	public interface PrintPageHeaderFooter
	{
		/// <summary>
		/// DispId -512 is the standard OLE DISPID_FONT, the slot containers use for a control's
		/// font. The value is an OLE StdFont object, not a managed Font.
		/// </summary>
		[DispId(-512)]
		stdole.StdFont Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-512)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-512)]
			set;
		}
		/// <summary>
		/// These strings cross the COM boundary as BSTRs, and the marshaler converts them in both
		/// directions.
		/// </summary>
		[DispId(1)]
		string FormatString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			set;
		}
		[DispId(2)]
		string TextLeft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			set;
		}
		[DispId(3)]
		string TextCenter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			set;
		}
		[DispId(4)]
		string TextRight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			set;
		}
		/// <summary>
		/// Resets this header or footer in the control; which fields it empties is decided on the
		/// native side.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Clear();
	}
	/// <summary>
	/// A text position given as a row plus either a column (Col) or a string offset (StrPos). The
	/// two methods below write the row together with one of these in a single dispatch call.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("257c9fdc-9b37-4919-9853-f8c71ac13170")]
	[ComImport]
	public interface SyntaxEditTextPosition
	{
		[DispId(1)]
		int Row
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			set;
		}
		[DispId(2)]
		int Col
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			set;
		}
		[DispId(3)]
		int StrPos
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			set;
		}
		/// <summary>
		/// Sets row and column in one Invoke instead of two separate property writes (Row, then
		/// Col).
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetPos(int nRow, int nCol);
		/// <summary>
		/// Same as SetPos, but the second argument is a string offset that corresponds to StrPos
		/// rather than Col.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetPosStr(int nRow, int nStrPos);
	}
	/// <summary>
	/// The creatable editor control. Its type-library flags mark it as creatable, licensed and a
	/// control; under COM licensing, a licensed class may need a valid license when it is
	/// instantiated. ClassInterfaceType.None means no class interface is generated, so callers work
	/// through the implemented interfaces. ComSourceInterfaces names the event interface as a
	/// null-separated list ending in a double null. The runtime uses it to hook the control's
	/// connection point when a handler is added to an event below.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[ComImport]
	[Guid("5437c422-64e2-4b6e-b632-418c16c26e0a")]
	[ComSourceInterfaces("XtremeSyntaxEdit._DSyntaxEditEvents\0\0")]
	public class SyntaxEditClass : _DSyntaxEdit, SyntaxEdit, _DSyntaxEditEvents_Event
	{
		/// <summary>
		/// The file name is marshaled as a BSTR allocated for the call and released afterwards.
		/// What happens on a missing or unreadable file is left to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern void OpenFile([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void SaveFile();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void SaveFileAs([MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddRemoveBookmark(int nRow);
		[DispId(54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddRemoveBreakPoint(int nRow);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern void PrevBookmark();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern void NextBookmark();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern void RefreshColors();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern void RedrawControl();
		/// <summary>
		/// Colors are OLE_COLOR values carried as uint. A plain RGB color packs as 0x00BBGGRR, so
		/// pure red is 0x000000FF and pure blue is 0x00FF0000.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern void SetRowBkColor(int nRow, [ComAliasName("stdole.OLE_COLOR")] uint clrColor);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern void SetRowColor(int nRow, [ComAliasName("stdole.OLE_COLOR")] uint clrColor);
		[DispId(67)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowFindReplaceDialog(bool bReplaceDlg);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern void HideFindReplaceDialog();
		/// <summary>
		/// Takes a device-context handle as an OLE_HANDLE int, so the caller must obtain the DC and
		/// pass it in. PrintText2 and PrintPreview take only a flag about showing the print dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern void PrintText([ComAliasName("stdole.OLE_HANDLE")] int lHDC);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern void PrintText2(bool bShowPrintDialog);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern void PrintPreview(bool ShowPrintDialog);
		[DispId(125)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Cut();
		[DispId(126)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Copy();
		[DispId(127)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Paste();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(128)]
		public virtual extern void Undo();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(129)]
		public virtual extern void Redo();
		/// <summary>
		/// RowText is an indexed property. C# cannot declare a named property with a parameter, so
		/// it appears as SpecialName get_/set_ methods that share DispId 204 and take the row as
		/// the index argument.
		/// </summary>
		[DispId(204)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern string get_RowText(int nRow);
		/// <summary>
		/// p1 is the text stored into row nRow. The call goes out as a property put on the same
		/// DispId the getter uses.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_RowText(int nRow, [MarshalAs(UnmanagedType.BStr)] string p1);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(205)]
		public virtual extern void InsertRow(int nRow, [MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(206)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRow(int nRow);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(210)]
		public virtual extern void SelectAll();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(211)]
		public virtual extern void ClearUndoBuffer();
		[DispId(212)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void IndentSelection();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(213)]
		public virtual extern void UnindentSelection();
		/// <summary>
		/// DispId -552 is the standard OLE DISPID_ABOUTBOX, the id containers invoke to show a
		/// control's About dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// These events are extern. Adding or removing a handler is handled by the runtime through
		/// the event interface named in ComSourceInterfaces, which connects to the control when a
		/// handler is attached.
		/// </summary>
		public virtual extern event _DSyntaxEditEvents_DblClickEventHandler DblClick;
		public virtual extern event _DSyntaxEditEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _DSyntaxEditEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _DSyntaxEditEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _DSyntaxEditEvents_KeyDownEventHandler KeyDown;
		public virtual extern event _DSyntaxEditEvents_KeyUpEventHandler KeyUp;
		/// <summary>
		/// CurPosChanged uses the same wiring. Its handlers run when the control fires the event,
		/// with arguments shaped by the handler delegate type.
		/// </summary>
		public virtual extern event _DSyntaxEditEvents_CurPosChangedEventHandler CurPosChanged;
	}
	/// <summary>
	/// Exposes a single string property, read and written as a BSTR through DispId 1.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("bfeaaadd-4ef1-4ea0-9c0c-f2ff6518a00e")]
	[ComImport]
	public interface SyntaxEditDataManager
	{
		[DispId(1)]
		string FileExt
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
	/// Colors used when painting the editor. Each is an OLE_COLOR held in a uint and packed as
	/// 0x00BBGGRR, so 0x00FFFFFF is white and 0x00000000 is black.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("296bbeec-e55d-40e1-a0e5-4aff478a7042")]
	[ComImport]
	public interface SyntaxEditPaintManager
	{
		[DispId(1)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint TextColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			set;
		}
		[DispId(2)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			set;
		}
		[DispId(3)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ReadOnlyBackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			set;
		}
		[DispId(4)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint LineNumberTextColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			set;
		}
		[DispId(5)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint LineNumberBackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			set;
		}
		[DispId(6)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint SelectedTextColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			set;
		}
		[DispId(7)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint SelectedBackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			set;
		}
	}
	/// <summary>
	/// An icon and bitmap store keyed by integer command ids. ClassInterfaceType.None again means
	/// calls go through the implemented interfaces. Unlike SyntaxEditClass, it carries no
	/// TypeLibType flags and declares no events.
	/// </summary>
	[ComImport]
	[Guid("1232c4db-8c00-4f05-af87-9f05bcb55475")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ImageManagerIconsClass : IImageManagerIcons, ImageManagerIcons
	{
		/// <summary>
		/// Handle and Command are plain ints: Handle is a native icon handle supplied by the
		/// caller, and Command is the id the image is stored under. imageState is passed through as
		/// an XTPImageState value.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddIcon(int Handle, int Command, XTPImageState imageState);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void LoadIcon([MarshalAs(UnmanagedType.BStr)] string Path, int Command, XTPImageState imageState);
		/// <summary>
		/// Commands is an object marshaled with UnmanagedType.Struct, so it crosses as a VARIANT.
		/// [In] makes it one-way, so any change the control makes to it is not copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void AddBitmap(int Handle, [MarshalAs(UnmanagedType.Struct)] [In] object Commands, XTPImageState imageState, bool Alpha);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void LoadBitmap([MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.Struct)] [In] object Commands, XTPImageState imageState);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void LoadBitmapFromResource(int Module, int Resource, [MarshalAs(UnmanagedType.Struct)] [In] object Commands, XTPImageState imageState);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void LoadIconFromResource(int Module, int Resource, int Command, XTPImageState imageState);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void RemoveAll();
		/// <summary>
		/// Takes another ImageManagerIcons as a COM interface pointer, so any object exposing that
		/// interface can be passed, including another ImageManagerIconsClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void AddIcons([MarshalAs(UnmanagedType.Interface)] ImageManagerIcons Icons);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void RemoveIcon(int Command);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void RefreshAll();
		/// <summary>
		/// Looks up an image by command id and width and returns a COM interface. No failure path
		/// is declared here, so what comes back when nothing matches is up to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ImageManagerIcon GetImage(int Command, int Width);
	}
}
