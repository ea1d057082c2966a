/*
 * Declares the dispatch interface through which managed code drives a COM window component, the
 * event interface that component calls back on, and the managed event and delegate types that
 * carry those callbacks. Calls on IMainWindow reach the component by DispId. Callbacks arrive
 * through IMainWindowEvents and reach the events of IMainWindowEvents_Event through the provider
 * type named in its attribute. They are then handed to delegates whose parameters repeat the
 * callback methods one for one. No member here has a managed body, so all behaviour lives in the
 * component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LorviDor
{
	/// <summary>
	/// ComImport with InterfaceIsIDispatch sends every call through IDispatch::Invoke using the
	/// member's DispId rather than its position in the interface. Reordering members is therefore
	/// harmless, but changing a DispId sends the call to a different member of the component or to
	/// none. The Guid is the interface identifier the runtime uses when a COM object is cast to
	/// this type.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D95ED005-E8C0-4DB6-9EA4-B68D9A240948"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMainWindow
	{
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime marks the member as having no managed body, so
		/// the runtime builds the call itself. PreserveSig keeps the signature exactly as declared.
		/// The same attributes repeat on every member of both interfaces.
		/// </summary>
		[DispId(59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setEnabled([In] bool p0);

		/// <summary>
		/// setDisabled has its own DispId and takes its own bool; nothing in this interface ties
		/// its argument to the one passed to setEnabled.
		/// </summary>
		[DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setDisabled([In] bool p0);

		[DispId(61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setWindowModified([In] bool p0);

		/// <summary>
		/// String parameters are marshaled as BSTRs, and a null managed string reaches the
		/// component as a null BSTR.
		/// </summary>
		[DispId(62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setWindowTitle([MarshalAs(UnmanagedType.BStr), In] string p0);

		[DispId(63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setStyleSheet([MarshalAs(UnmanagedType.BStr), In] string p_styleSheet);

		[DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setFocus();

		[DispId(65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setVisible([In] bool p_visible);

		[DispId(66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void show();

		[DispId(67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void hide();

		[DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool close();

		[DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void raise();

		[DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void lower();

		/// <summary>
		/// The rectangle travels as a VARIANT. Because the parameter is Optional, a C# caller may
		/// leave it out, and the runtime then passes Type.Missing, which the component receives as
		/// a missing argument. The result is an stdole.IPictureDisp interface pointer, and
		/// ComAliasName keeps the type library's name for that type.
		/// </summary>
		[DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		stdole.IPictureDisp grab([MarshalAs(UnmanagedType.Struct), In, Optional] object p_rectangle);

		[DispId(72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setAnimated([In] bool p_enabled);

		[DispId(73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setDockNestingEnabled([In] bool p_enabled);

		[DispId(74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void setUnifiedTitleAndToolBarOnMac([In] bool p_set);

		[DispId(75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void open();

		[DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void openpdfpath([MarshalAs(UnmanagedType.BStr), In] string p_filepath);

		[DispId(77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void close_pdf();

		[DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void save();

		[DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void saveas();

		/// <summary>
		/// A returned BSTR is copied into a new managed string and freed by the marshaler, so the
		/// caller holds no unmanaged memory afterwards.
		/// </summary>
		[DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVersion();

		/// <summary>
		/// The four ints are passed unchanged; nothing on this side checks their signs or ranges,
		/// so any such check is left to the component.
		/// </summary>
		[DispId(81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResizeCtrl([In] int p_x, [In] int p_y, [In] int p_width, [In] int p_height);

		[DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPdfPath();

		[DispId(83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPdfBase64();

		[DispId(84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetSealCount();

		[DispId(85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCurUkeySealInfo();

		[DispId(86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetPdfPageCount();

		[DispId(87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetCurPdfPageno();

		/// <summary>
		/// The page number is not range-checked here, and the declaration does not fix whether
		/// numbering starts at 0 or 1. Compare it with the values returned by GetCurPdfPageno and
		/// GetPdfPageCount before relying on either.
		/// </summary>
		[DispId(88), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GotoPdfPage([In] int p_nPageno);

		[DispId(89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsPdfAfterSignature();

		[DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetTimeStampServer([MarshalAs(UnmanagedType.BStr), In] string p_sUrl);

		[DispId(91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SealMenu();

		/// <summary>
		/// EmptySig, EmptySigGetHash and EmptySigBackFill exchange only strings and impose no call
		/// order of their own, so any required sequence among them is up to the component.
		/// </summary>
		[DispId(92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EmptySig([MarshalAs(UnmanagedType.BStr), In] string p__sealPicBase64);

		[DispId(93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EmptySigGetHash();

		[DispId(94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EmptySigBackFill([MarshalAs(UnmanagedType.BStr), In] string p_cert, [MarshalAs(UnmanagedType.BStr), In] string p_sigvalue);

		/// <summary>
		/// The index is passed as a plain int with no bounds check on this side; the component
		/// decides what an out-of-range value does.
		/// </summary>
		[DispId(95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertBase64([In] int p_nIndex);

		[DispId(96), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSealPicBase64([In] int p_nIndex);

		/// <summary>
		/// The first three parameters are all ints and the last two are both strings, so swapping
		/// p_x with p_pageno, or p_certb64 with p_sealbpic64, still compiles. Keep the declared
		/// order at each call site.
		/// </summary>
		[DispId(97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int SignatureSeal([In] int p_x, [In] int p_y, [In] int p_pageno, [MarshalAs(UnmanagedType.BStr), In] string p_certb64, [MarshalAs(UnmanagedType.BStr), In] string p_sealbpic64);

		[DispId(98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AutoSignatureDoSomething([In] int p_page);

		[DispId(99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void print();

		[DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetPrintCount();

		[DispId(101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetSaveasPath([MarshalAs(UnmanagedType.BStr), In] string p_SaveasPath);

		[DispId(102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SavePDFToNewPath();

		/// <summary>
		/// Each member from MainToolbarVisible through btnSealResultVisible takes one bool and
		/// carries the next DispId, from 103 to 118. The number, not the name, picks what the
		/// component acts on.
		/// </summary>
		[DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MainToolbarVisible([In] bool p_bl);

		[DispId(104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void enableprint([In] bool p_bl);

		[DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnPrintVisible([In] bool p_bl);

		[DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnOpenVisible([In] bool p_bl);

		[DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnPdfPropertyVisible([In] bool p_bl);

		[DispId(108), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnZoominVisible([In] bool p_bl);

		[DispId(109), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnZoomoutVisible([In] bool p_bl);

		[DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnZoomOrgVisible([In] bool p_bl);

		[DispId(111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnFirstPageVisible([In] bool p_bl);

		[DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnPrvPageVisible([In] bool p_bl);

		[DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnNextPageVisible([In] bool p_bl);

		[DispId(114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnLastPageVisible([In] bool p_bl);

		[DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnGotoPageVisible([In] bool p_bl);

		[DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnSignatureVisible([In] bool p_bl);

		[DispId(117), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnVerifySigVisible([In] bool p_bl);

		[DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void btnSealResultVisible([In] bool p_bl);

		/// <summary>
		/// All four arguments are strings, so only the caller keeps their order right. The int
		/// result is returned exactly as the component gives it.
		/// </summary>
		[DispId(119), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int UploadFile([MarshalAs(UnmanagedType.BStr), In] string p_url, [MarshalAs(UnmanagedType.BStr), In] string p_file, [MarshalAs(UnmanagedType.BStr), In] string p_name, [MarshalAs(UnmanagedType.BStr), In] string p_path);

		/// <summary>
		/// 120 is the highest DispId here. Any member added to this interface needs the DispId the
		/// component assigns, since picking the next free number does not make it callable.
		/// </summary>
		[DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DLDS_BS_open([MarshalAs(UnmanagedType.BStr), In] string p_qsSaveAsPath);
	}

	/// <summary>
	/// This is the source interface the component calls back on, and it has its own Guid. It is
	/// dispatch-only, so each callback arrives by DispId. Its DispIds run from 2 to 17 but not
	/// consecutively, so keep each one as written rather than renumbering.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A43A92BA-107E-4283-9171-27C2E9D96E07"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMainWindowEvents
	{
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void destroyed_1();

		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void objectNameChanged([MarshalAs(UnmanagedType.BStr), In] string p_objectName);

		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void windowTitleChanged([MarshalAs(UnmanagedType.BStr), In] string p_title);

		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void windowIconTextChanged([MarshalAs(UnmanagedType.BStr), In] string p_iconText);

		/// <summary>
		/// QPoint and QSize are passed by value and inward only, as are the same types in the
		/// matching delegates below.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void customContextMenuRequested([In] QPoint p_pos);

		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void iconSizeChanged([In] QSize p_iconSize);

		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TestOpenFinished();

		/// <summary>
		/// The [Out, In] ref lets the component pass a string in and read back whatever the handler
		/// leaves in it, so assigning p_curfile in a handler changes the value the component
		/// receives. p_info in GetEmptySigPosFinished works the same way.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveFinished([MarshalAs(UnmanagedType.BStr), Out, In] ref string p_curfile);

		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EmptySigFinished();

		[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetEmptySigPosFinished([MarshalAs(UnmanagedType.BStr), Out, In] ref string p_info);

		/// <summary>
		/// The value is a single signed byte, so only -128 to 127 can arrive here.
		/// </summary>
		[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void signalVeriyTsa([In] sbyte p_psigvaluets);

		/// <summary>
		/// Five ints arrive in fixed order. p_pageno and p_endpageno are separate values, and
		/// p_type is a bare int with no enum attached here.
		/// </summary>
		[DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void jsClick([In] int p_x, [In] int p_y, [In] int p_pageno, [In] int p_endpageno, [In] int p_type);

		[DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SignatureFinished();

		[DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CanebeSaved();
	}

	/// <summary>
	/// The managed face of IMainWindowEvents: the runtime makes the provider named here for a control
	/// object, and each event hands its handler on to that provider.
	/// </summary>
	[ComEventInterface(typeof(IMainWindowEvents), typeof(IMainWindowEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IMainWindowEvents_Event
	{
		/// <summary>
		/// Each event pairs with the same-named method of IMainWindowEvents, and its delegate type
		/// below repeats that method's parameters in the same order.
		/// </summary>
		event IMainWindowEvents_destroyed_1EventHandler destroyed_1;

		event IMainWindowEvents_objectNameChangedEventHandler objectNameChanged;

		event IMainWindowEvents_windowTitleChangedEventHandler windowTitleChanged;

		event IMainWindowEvents_windowIconTextChangedEventHandler windowIconTextChanged;

		event IMainWindowEvents_customContextMenuRequestedEventHandler customContextMenuRequested;

		event IMainWindowEvents_iconSizeChangedEventHandler iconSizeChanged;

		event IMainWindowEvents_TestOpenFinishedEventHandler TestOpenFinished;

		event IMainWindowEvents_SaveFinishedEventHandler SaveFinished;

		event IMainWindowEvents_EmptySigFinishedEventHandler EmptySigFinished;

		event IMainWindowEvents_GetEmptySigPosFinishedEventHandler GetEmptySigPosFinished;

		event IMainWindowEvents_signalVeriyTsaEventHandler signalVeriyTsa;

		event IMainWindowEvents_jsClickEventHandler jsClick;

		event IMainWindowEvents_SignatureFinishedEventHandler SignatureFinished;

		event IMainWindowEvents_CanebeSavedEventHandler CanebeSaved;
	}

	/// <summary>
	/// When several handlers are attached, the multicast call passes the same ref string to each in
	/// turn. A later handler therefore sees what an earlier one assigned, and the last assignment
	/// is what flows back to the component.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMainWindowEvents_SaveFinishedEventHandler([MarshalAs(UnmanagedType.BStr), Out, In] ref string p_curfile);

	/// <summary>
	/// ComVisible(false) keeps these delegate types from being exposed to COM, so they serve
	/// managed subscribers only.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMainWindowEvents_SignatureFinishedEventHandler();

	[ComVisible(false)]
	public delegate void IMainWindowEvents_EmptySigFinishedEventHandler();

	[ComVisible(false)]
	public delegate void IMainWindowEvents_destroyed_1EventHandler();

	[ComVisible(false)]
	public delegate void IMainWindowEvents_iconSizeChangedEventHandler([In] QSize p_iconSize);

	[ComVisible(false)]
	public delegate void IMainWindowEvents_GetEmptySigPosFinishedEventHandler([MarshalAs(UnmanagedType.BStr), Out, In] ref string p_info);

	[ComVisible(false)]
	public delegate void IMainWindowEvents_TestOpenFinishedEventHandler();

	[ComVisible(false)]
	public delegate void IMainWindowEvents_jsClickEventHandler([In] int p_x, [In] int p_y, [In] int p_pageno, [In] int p_endpageno, [In] int p_type);

	[ComVisible(false)]
	public delegate void IMainWindowEvents_customContextMenuRequestedEventHandler([In] QPoint p_pos);

	[ComVisible(false)]
	public delegate void IMainWindowEvents_CanebeSavedEventHandler();

	[ComVisible(false)]
	public delegate void IMainWindowEvents_objectNameChangedEventHandler([MarshalAs(UnmanagedType.BStr), In] string p_objectName);

	[ComVisible(false)]
	public delegate void IMainWindowEvents_windowTitleChangedEventHandler([MarshalAs(UnmanagedType.BStr), In] string p_title);

	[ComVisible(false)]
	public delegate void IMainWindowEvents_windowIconTextChangedEventHandler([MarshalAs(UnmanagedType.BStr), In] string p_iconText);

	/// <summary>
	/// This stays sbyte to match signalVeriyTsa in IMainWindowEvents; a wider type would no longer
	/// repeat that method's parameter.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMainWindowEvents_signalVeriyTsaEventHandler([In] sbyte p_psigvaluets);
}
