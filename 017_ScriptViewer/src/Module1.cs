/*
 * Static helpers stand in for member functions of MFC-style frame, dialog, form, document and app
 * classes; each takes the object as a self pointer and reads or writes its fields at fixed byte
 * offsets, with pointers and window handles stored as 32-bit ints. Commands from the child frame's
 * active tab page and from the edit-buttons dialog go to the project window. The project window
 * forwards them through the form window pointer it keeps at +720, either to bxs, bxt, bxu and bxv
 * or to the ScriptFormWnd helpers, and every such hop does nothing while that pointer is zero. The
 * form window keeps its zoom at +180 within 2..40, and the edit-buttons dialog reads that zoom
 * back after each zoom or mode change to set its zoom buttons. Window handles come from +32 of a
 * window object and are passed straight to Win32 calls.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	internal static unsafe CRuntimeClass* ChildFrameGetRuntimeClass()
	{
		return dmv();
	}

	internal static unsafe AFX_MSGMAP* ChildFrameGetMessageMap(CChildFrame* self)
	{
		return bqa();
	}

	internal static unsafe void ChildFramePostNcDestroy(CMDIChildWnd* self)
	{
		dms((CFrameWnd*)self);
	}

	internal static unsafe int ChildFramePreCreateWindow(CChildFrame* self, tagCREATESTRUCTA* cs)
	{
		// The base call dmr runs first, and only when it succeeds is the create struct changed.
		// The style field at +32 is overwritten with a fixed value and bit 0x200 is cleared from
		// the extended style at +44. A failed base call returns 0 and leaves cs as it was.
		if (dmr((CMDIChildWnd*)self, cs) != 0)
		{
			*(int*)((byte*)cs + 32) = 1392541696;
			*(int*)((byte*)cs + 44) &= -513;
			return 1;
		}
		return 0;
	}

	internal static unsafe int ChildFrameOnCreateClient(CChildFrame* self, tagCREATESTRUCTA* lpcs, CCreateContext* pContext)
	{
		// The tab view is embedded in the frame at +280 and is created by daz with the frame as
		// its parent; lpcs and pContext are not used, and the result is 1 only when daz succeeds.
		if (!daz((CGUITabView*)((byte*)self + 280), (CWnd*)self))
		{
			return 0;
		}
		return 1;
	}

	internal static unsafe void ChildFrameOnEditUndo(CChildFrame* self)
	{
		CWnd* ptr = dbs((CGUITabView*)((byte*)self + 280));
		// The active page is tested with dmg against bzf() before the cast, so only a window of
		// that runtime class gets the command. A null page or a page of any other class makes this
		// a no-op, and the same guard repeats in the redo, copy, print, close and modified
		// handlers below.
		if (ptr != null && dmg((CObject*)ptr, bzf()) != 0)
		{
			ScriptProjectWindowUndo((CScriptProjectWindow*)ptr);
		}
	}

	internal static unsafe void ChildFrameOnEditRedo(CChildFrame* self)
	{
		CWnd* ptr = dbs((CGUITabView*)((byte*)self + 280));
		if (ptr != null && dmg((CObject*)ptr, bzf()) != 0)
		{
			ScriptProjectWindowRedo((CScriptProjectWindow*)ptr);
		}
	}

	internal static unsafe void ChildFrameOnEditCopy(CChildFrame* self)
	{
		CWnd* ptr = dbs((CGUITabView*)((byte*)self + 280));
		if (ptr != null && dmg((CObject*)ptr, bzf()) != 0)
		{
			ScriptProjectWindowCopy((CScriptProjectWindow*)ptr);
		}
	}

	internal static unsafe void ChildFrameOnPrinterSetup(CChildFrame* self)
	{
		// The app pointer is read from +4 of the module state as an int and 188 is added as an
		// integer. The result is the same address that FormViewerHelperGetPrinterSetup returns.
		cyy(*(int*)((byte*)AfxGetModuleState() + 4) + 188);
	}

	internal static unsafe void ChildFrameOnPrint(CChildFrame* self)
	{
		CWnd* ptr = dbs((CGUITabView*)((byte*)self + 280));
		if (ptr != null && dmg((CObject*)ptr, bzf()) != 0)
		{
			// Passes true for the dlg flag, while the toolbar's print handler passes false.
			ScriptProjectWindowPrint((CScriptProjectWindow*)ptr, true);
		}
	}

	internal static unsafe void ChildFrameCloseActiveView(CChildFrame* self)
	{
		CWnd* ptr = dbs((CGUITabView*)((byte*)self + 280));
		// Message 16 goes to the page's handle at +32 only when the page has the expected class
		// and bzy returns true for it.
		if (ptr != null && dmg((CObject*)ptr, bzf()) != 0 && bzy((CScriptProjectWindow*)ptr))
		{
			SendMessageA(*(int*)((byte*)ptr + 32), 16u, 0u, 0);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ChildFrameIsActiveViewModified(CChildFrame* self)
	{
		// Returns false only when a page exists, has the expected class and bzy returns false for
		// it. A missing page or a page of another class is reported as true.
		CWnd* ptr = dbs((CGUITabView*)((byte*)self + 280));
		if (ptr != null && dmg((CObject*)ptr, bzf()) != 0 && !bzy((CScriptProjectWindow*)ptr))
		{
			return false;
		}
		return true;
	}

	internal static unsafe void WndDoDataExchange(CWnd* self, CDataExchange* pDX)
	{
	}

	/// <summary>
	/// Writes left, top, right and bottom at offsets 0, 4, 8 and 12 and returns self so the call
	/// can be chained.
	/// </summary>
	internal static unsafe CRect* RectInit(CRect* self, int l, int t, int r, int b)
	{
		*(int*)self = l;
		*(int*)((byte*)self + 4) = t;
		*(int*)((byte*)self + 8) = r;
		*(int*)((byte*)self + 12) = b;
		return self;
	}

	internal static unsafe CWinApp* AfxGetApp()
	{
		// The application object pointer is the int stored at +4 of the module state, the same
		// base the printer-setup helpers add 188 to.
		return (CWinApp*)(*(int*)((byte*)AfxGetModuleState() + 4));
	}

	internal static unsafe tagRECT* RectToTagRect(CRect* self)
	{
		// A plain cast with no copy, which relies on the rect storing left, top, right and bottom
		// in the tagRECT order.
		return (tagRECT*)self;
	}

	internal static unsafe void WndGetClientRect(CWnd* self, tagRECT* lpRect)
	{
		GetClientRect(*(int*)((byte*)self + 32), lpRect);
	}

	internal static unsafe CRect* RectInit(CRect* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		return self;
	}

	internal static unsafe void MemoryFree(void* p)
	{
		delete(p);
	}

	internal static unsafe void* MemoryAllocate(uint nSize)
	{
		return @new(nSize);
	}

	internal static unsafe int StringArrayAdd(CStringArray* self, ATL.ak* newElement)
	{
		// The current count at +8 becomes the index of the new element, so with three elements dmy
		// is given index 3 and 3 is returned.
		int result = *(int*)((byte*)self + 8);
		dmy(self, result, newElement);
		return result;
	}

	internal static unsafe void StringArrayRemoveAll(CStringArray* self)
	{
		dmz(self, 0, -1);
	}

	internal static unsafe CRuntimeClass* DlgEditButtonsGetRuntimeClass()
	{
		return dnu();
	}

	internal static unsafe void DlgEditButtonsDoDataExchange(CDlgEditButtons* self, CDataExchange* pDX)
	{
		// Binds each dialog control ID to the member object at the given offset; most control
		// members are 408 bytes apart.
		DDX_Control(pDX, 1008, (CWnd*)((byte*)self + 148));
		DDX_Control(pDX, 1009, (CWnd*)((byte*)self + 556));
		DDX_Control(pDX, 1010, (CWnd*)((byte*)self + 964));
		DDX_Control(pDX, 1011, (CWnd*)((byte*)self + 1372));
		DDX_Control(pDX, 1012, (CWnd*)((byte*)self + 1788));
		DDX_Control(pDX, 1013, (CWnd*)((byte*)self + 2140));
		DDX_Control(pDX, 1014, (CWnd*)((byte*)self + 2492));
		// IDs 1012 to 1014 are bound twice, once as controls above and once as text into the
		// strings at +2844, +2848 and +2852.
		DDX_Text(pDX, 1012, (ATL.ak*)((byte*)self + 2844));
		DDX_Text(pDX, 1013, (ATL.ak*)((byte*)self + 2848));
		DDX_Text(pDX, 1014, (ATL.ak*)((byte*)self + 2852));
		DDX_Control(pDX, 1015, (CWnd*)((byte*)self + 2856));
		DDX_Control(pDX, 1018, (CWnd*)((byte*)self + 2980));
		DDX_Control(pDX, 1017, (CWnd*)((byte*)self + 3388));
		DDX_Control(pDX, 1016, (CWnd*)((byte*)self + 3796));
		DDX_Control(pDX, 1007, (CWnd*)((byte*)self + 4204));
		DDX_Control(pDX, 1000, (CWnd*)((byte*)self + 4612));
		DDX_Control(pDX, 1019, (CWnd*)((byte*)self + 5020));
		DDX_Control(pDX, 1020, (CWnd*)((byte*)self + 5428));
		DDX_Control(pDX, 1021, (CWnd*)((byte*)self + 5836));
		DDX_Control(pDX, 1022, (CWnd*)((byte*)self + 6244));
		DDX_Control(pDX, 1023, (CWnd*)((byte*)self + 6652));
		DDX_Control(pDX, 1024, (CWnd*)((byte*)self + 7060));
		DDX_Control(pDX, 1025, (CWnd*)((byte*)self + 7468));
	}

	internal static unsafe AFX_MSGMAP* DlgEditButtonsGetMessageMap(CDlgEditButtons* self)
	{
		return bru();
	}

	/// <summary>
	/// Empty body, so this handler does not end the dialog; OnCancel below does the same.
	/// </summary>
	internal static unsafe void DlgEditButtonsOnOK(CDlgEditButtons* self)
	{
	}

	internal static unsafe void DlgEditButtonsOnCancel(CDlgEditButtons* self)
	{
	}

	internal static unsafe int DlgEditButtonsOnEraseBkgnd(CDlgEditButtons* self, CDC* pDC)
	{
		// Reports the background as erased without painting anything.
		return 1;
	}

	internal static unsafe void DlgEditButtonsOnMouseMove(CDlgEditButtons* self, uint nFlags, CPoint point)
	{
		dni((CWnd*)self);
		// After dni, the whole client area is invalidated with erase on every mouse move.
		InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
	}

	internal static unsafe void DlgEditButtonsOnLButtonDown(CDlgEditButtons* self, uint nFlags, CPoint point)
	{
		dni((CWnd*)self);
	}

	internal static unsafe int DlgEditButtonsWindowProc(CDlgEditButtons* self, uint message, uint wParam, int lParam)
	{
		// Only message 675 is handled here: the window is repainted and the byte flag at +1780 is
		// cleared. Every message, this one included, then goes on to dnh.
		if (message == 675)
		{
			InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
			*(byte*)((byte*)self + 1780) = 0;
		}
		return dnh((CWnd*)self, message, wParam, lParam);
	}

	/// <summary>
	/// The parent is stored as an int at +1784; each toolbar handler below reads it back and does
	/// nothing while it is zero.
	/// </summary>
	internal static unsafe void DlgEditButtonsSetParent(CDlgEditButtons* self, CScriptProjectWindow* parent)
	{
		*(int*)((byte*)self + 1784) = (int)parent;
	}

	internal static unsafe void DlgEditButtonsOnRedo(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowRedo((CScriptProjectWindow*)num);
		}
	}

	internal static unsafe void DlgEditButtonsOnUndo(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowUndo((CScriptProjectWindow*)num);
		}
	}

	internal static unsafe void DlgEditButtonsOnCopy(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowCopy((CScriptProjectWindow*)num);
		}
	}

	internal static unsafe void DlgEditButtonsOnPrint(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			// Passes false for the dlg flag, unlike the child frame's print handler.
			ScriptProjectWindowPrint((CScriptProjectWindow*)num, false);
		}
	}

	internal static unsafe void DlgEditButtonsOnZoomOut(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowZoomOut((CScriptProjectWindow*)num);
			// The button state is refreshed after the zoom call so it reflects the zoom value
			// after clamping.
			DlgEditButtonsUpdateZoomButtons(self);
		}
	}

	internal static unsafe void DlgEditButtonsOnZoomIn(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowZoomIn((CScriptProjectWindow*)num);
			DlgEditButtonsUpdateZoomButtons(self);
		}
	}

	internal static unsafe void DlgEditButtonsOnModeA(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowSetModeA((CScriptProjectWindow*)num);
			DlgEditButtonsUpdateZoomButtons(self);
		}
	}

	internal static unsafe void DlgEditButtonsOnModeB(CDlgEditButtons* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 1784));
		if (num != 0)
		{
			ScriptProjectWindowSetModeB((CScriptProjectWindow*)num);
			DlgEditButtonsUpdateZoomButtons(self);
		}
	}

	internal static unsafe void DlgEditButtonsUpdateZoomButtons(CDlgEditButtons* self)
	{
		// With no parent, dnf gets 0 for all four zoom and mode buttons at +5020, +5428, +5836 and
		// +6244.
		if (*(int*)((byte*)self + 1784) == 0)
		{
			dnf((CWnd*)((byte*)self + 5428), 0);
			dnf((CWnd*)((byte*)self + 5020), 0);
			dnf((CWnd*)((byte*)self + 5836), 0);
			dnf((CWnd*)((byte*)self + 6244), 0);
			return;
		}
		// With a parent, the two buttons at +6244 and +5836 always get 1, and the other two depend
		// on the current zoom.
		dnf((CWnd*)((byte*)self + 6244), 1);
		dnf((CWnd*)((byte*)self + 5836), 1);
		float num = ScriptProjectWindowGetZoom((CScriptProjectWindow*)(*(int*)((byte*)self + 1784)));
		// Zoom in steps by 1 and stops at 40, so the button at +5428 gets 1 only below 40: a zoom
		// of 39 gives 1 and 40 gives 0.
		if (num < 40f)
		{
			dnf((CWnd*)((byte*)self + 5428), 1);
		}
		else
		{
			dnf((CWnd*)((byte*)self + 5428), 0);
		}
		// Zoom out steps by 2 and stops at 2, so the button at +5020 gets 1 only above 2. This is
		// also the case with no form window, where the project window reports 2.
		if (num > 2f)
		{
			dnf((CWnd*)((byte*)self + 5020), 1);
		}
		else
		{
			dnf((CWnd*)((byte*)self + 5020), 0);
		}
	}

	internal static unsafe void DlgEditButtonsEnableButtons(CDlgEditButtons* self, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		// The same flag goes to seven controls, none of which are the four zoom and mode buttons
		// handled above.
		dnf((CWnd*)((byte*)self + 2980), enable ? 1 : 0);
		dnf((CWnd*)((byte*)self + 3388), enable ? 1 : 0);
		dnf((CWnd*)((byte*)self + 3796), enable ? 1 : 0);
		dnf((CWnd*)((byte*)self + 6652), enable ? 1 : 0);
		dnf((CWnd*)((byte*)self + 7060), enable ? 1 : 0);
		dnf((CWnd*)((byte*)self + 7468), enable ? 1 : 0);
		dnf((CWnd*)((byte*)self + 4612), enable ? 1 : 0);
	}

	internal static unsafe int DialogCreate(CDialog* self, uint nIDTemplate, CWnd* pParentWnd)
	{
		// The template ID is narrowed to ushort, so only its low 16 bits reach CDialog.Create.
		return global::CDialog.Create(self, (ushort)nIDTemplate, pParentWnd);
	}

	internal static unsafe void WndEnable(CWnd* self)
	{
		EnableWindow(*(int*)((byte*)self + 32), 1);
	}

	internal static unsafe void WndDisable(CWnd* self)
	{
		EnableWindow(*(int*)((byte*)self + 32), 0);
	}

	internal static unsafe CPoint* PointInit(CPoint* self, int initX, int initY)
	{
		*(int*)self = initX;
		*(int*)((byte*)self + 4) = initY;
		return self;
	}

	internal static unsafe void WndOnMouseDefault(CWnd* self, uint nFlags, CPoint point)
	{
		dni(self);
	}

	internal static unsafe void WndInvalidate(CWnd* self, int bErase)
	{
		InvalidateRect(*(int*)((byte*)self + 32), 0, bErase);
	}

	internal static unsafe int DCBitBlt(CDC* self, int x, int y, int nWidth, int nHeight, CDC* pSrcDC, int xSrc, int ySrc, uint dwRop)
	{
		// Reads the HDC at +4 of each DC object; a null source DC becomes a null source handle.
		return BitBlt((HDC__*)(*(int*)((byte*)self + 4)), x, y, nWidth, nHeight, (pSrcDC != null) ? (HDC__*)(*(int*)((byte*)pSrcDC + 4)) : null, xSrc, ySrc, dwRop);
	}

	internal static unsafe CBitmap* DCSelectBitmap(CDC* self, CBitmap* pBitmap)
	{
		// The bitmap's handle at +4 is selected into the DC's handle; a null bitmap passes null,
		// and dnk's result is returned cast to a bitmap pointer.
		return (CBitmap*)dnk(*(int*)((byte*)self + 4), (pBitmap != null) ? (void*)(*(int*)((byte*)pBitmap + 4)) : null);
	}

	internal static unsafe int RectWidth(CRect* self)
	{
		// Right minus left with no absolute value: left 10 and right 4 give -6.
		return *(int*)((byte*)self + 8) - *(int*)self;
	}

	internal static unsafe int RectHeight(CRect* self)
	{
		return *(int*)((byte*)self + 12) - *(int*)((byte*)self + 4);
	}

	internal static unsafe CRuntimeClass* DlgPasswordGetRuntimeClass()
	{
		return dnu();
	}

	internal static unsafe void DlgPasswordDoDataExchange(CDlgPassword* self, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1024, (CWnd*)((byte*)self + 148));
		DDX_Control(pDX, 1015, (CWnd*)((byte*)self + 264));
		DDX_Control(pDX, 1, (CWnd*)((byte*)self + 388));
		DDX_Control(pDX, 2, (CWnd*)((byte*)self + 796));
		DDX_Text(pDX, 1024, (ATL.ak*)((byte*)self + 1204));
	}

	internal static unsafe int DlgPasswordOnInitDialog(CDlgPassword* self)
	{
		// The base dialog init runs first so the controls exist before the static and both buttons
		// are given their fixed color values; the method returns 1.
		dng((CDialog*)self);
		ddc((CGUIStatic*)((byte*)self + 264), 16750230u);
		dek((CGUIButton*)((byte*)self + 388), 16763080u, 16737380u);
		dek((CGUIButton*)((byte*)self + 796), 16763080u, 16737380u);
		return 1;
	}

	internal static unsafe CRuntimeClass* HelpFieldGetRuntimeClass()
	{
		return dod();
	}

	internal static unsafe AFX_MSGMAP* HelpFieldGetMessageMap(CHelpField* self)
	{
		return buc();
	}

	internal static unsafe void HelpFieldOnSize(CHelpField* self, uint nType, int cx, int cy)
	{
		dni((CWnd*)self);
		// On each resize, dni runs first and then bug; the size arguments are not used.
		bug(self);
	}

	internal static unsafe CRuntimeClass* MainFrameGetRuntimeClass()
	{
		return doo();
	}

	internal static unsafe AFX_MSGMAP* MainFrameGetMessageMap(CMainFrame* self)
	{
		return bul();
	}

	internal static unsafe void MainFramePostNcDestroy(CMDIFrameWnd* self)
	{
		dms((CFrameWnd*)self);
	}

	internal static unsafe int MainFrameOnCreate(CMainFrame* self, tagCREATESTRUCTA* lpCreateStruct)
	{
		// Only a result of -1 from doi is passed on as failure; any other result leads to 0.
		if (doi((CFrameWnd*)self, lpCreateStruct) == -1)
		{
			return -1;
		}
		*(int*)((byte*)lpCreateStruct + 32) |= 262144;
		*(int*)((byte*)lpCreateStruct + 44) &= -513;
		return 0;
	}

	internal static unsafe int MainFramePreCreateWindow(CMainFrame* self, tagCREATESTRUCTA* cs)
	{
		if (doh((CMDIFrameWnd*)self, cs) == 0)
		{
			return 0;
		}
		return 1;
	}

	internal static unsafe void StringConvFree(StringConvA* convert)
	{
		// The first four bytes of the converter hold the HGLOBAL pointer, which is freed here.
		IntPtr hglobal = new IntPtr(*(int*)convert);
		Marshal.FreeHGlobal(hglobal);
	}

	internal static unsafe void BarMessageSetMessage(CScriptBarMessage* self, ATL.ak* id)
	{
		// The id is passed only to dmx, and self is not used; the error variant below is
		// identical.
		dmx(id);
	}

	internal static unsafe void BarMessageSetError(CScriptBarMessage* self, ATL.ak* id)
	{
		dmx(id);
	}

	internal static unsafe CPrinterSetup2* FormViewerHelperGetPrinterSetup(CScriptFormViewerHelper* self)
	{
		// The same object cyy is given in ChildFrameOnPrinterSetup: the app pointer plus 188.
		return (CPrinterSetup2*)(*(int*)((byte*)AfxGetModuleState() + 4) + 188);
	}

	internal static unsafe void FormViewerHelperSetStatusText(CScriptFormViewerHelper* self, ATL.ak* str)
	{
		dmx(str);
	}

	internal static unsafe void FormViewerHelperShowProgress(CScriptFormViewerHelper* self, int show)
	{
	}

	internal static unsafe void FormViewerHelperSetProgress(CScriptFormViewerHelper* self, int start, int end, int pos, int step, ATL.ak* strText)
	{
		dmx(strText);
	}

	internal static unsafe void FormViewerHelperBeginWait(CScriptFormViewerHelper* self)
	{
	}

	internal static unsafe void FormViewerHelperEndWait(CScriptFormViewerHelper* self)
	{
	}

	/// <summary>
	/// Both zoom limits report 0 here; the 2..40 range is kept by the form window itself.
	/// </summary>
	internal static unsafe float FormViewerHelperGetMinZoom(CScriptFormViewerHelper* self)
	{
		return 0f;
	}

	internal static unsafe void FormViewerHelperFillMenu(CScriptFormViewerHelper* self, CMenu* menu, CStringArray* array)
	{
	}

	internal static unsafe void FormViewerHelperUpdate(CScriptFormViewerHelper* self)
	{
		// The pointer at +12 is passed to dgs only when it is nonzero.
		uint num = (uint)(*(int*)((byte*)self + 12));
		if (num != 0)
		{
			dgs(num);
		}
	}

	internal static unsafe float FormViewerHelperGetMaxZoom(CScriptFormViewerHelper* self)
	{
		return 0f;
	}

	internal static unsafe int FormViewerHelperGetPage(CScriptFormViewerHelper* self)
	{
		return 0;
	}

	internal static unsafe void FormViewerHelperSetDocument(CScriptFormViewerHelper* self, SCDocument* doc, int page)
	{
	}

	internal static unsafe void FormViewerHelperSetZoom(CScriptFormViewerHelper* self, float zoom)
	{
	}

	internal static unsafe void FormViewerHelperSetView(CScriptFormViewerHelper* self, CWnd* view)
	{
	}

	internal static unsafe int FormViewerHelperPreTranslateMessage(CScriptFormViewerHelper* self, tagMSG* pMsg, CFormEditWnd* wnd)
	{
		return 0;
	}

	internal static unsafe FSPoint* FSPointAssign(FSPoint* self, FSPoint* p)
	{
		*(float*)((byte*)self + 8) = *(float*)((byte*)p + 8);
		*(float*)((byte*)self + 12) = *(float*)((byte*)p + 12);
		*(float*)((byte*)self + 4) = *(float*)((byte*)p + 4);
		return self;
	}

	internal static unsafe CRuntimeClass* ScriptFormWndGetRuntimeClass()
	{
		return dod();
	}

	internal static unsafe AFX_MSGMAP* ScriptFormWndGetMessageMap(CScriptFormWnd* self)
	{
		return bwd();
	}

	internal static unsafe void ScriptFormWndOnLButtonUp(CScriptFormWnd* self, uint nFlags, CPoint point)
	{
		dni((CWnd*)self);
		// The capture flag at +253 is cleared before ReleaseCapture, and both steps run only when
		// the flag was set. The point is then passed to cji along with the document pointer at
		// +116.
		if (*(byte*)((byte*)self + 253) != 0)
		{
			*(byte*)((byte*)self + 253) = 0;
			ReleaseCapture();
		}
		cji(*(int*)((byte*)self + 116), point);
	}

	internal static unsafe void ScriptFormWndOnDestroy(CScriptFormWnd* self)
	{
		dot((CWnd*)self);
	}

	internal static unsafe void ScriptFormWndSetModeA(CScriptFormWnd* self)
	{
		*(byte*)((byte*)self + 169) = 0;
		*(byte*)((byte*)self + 168) = 1;
		RedrawWindow(*(int*)((byte*)self + 32), 0, 0, 261u);
	}

	internal static unsafe void ScriptFormWndZoomOut(CScriptFormWnd* self)
	{
		// Steps down by 2 and raises the result to 2 if it falls below: 10 gives 8, and 3 gives 1
		// and then 2.
		float zoom = *(float*)((byte*)self + 180) - 2f;
		*(float*)((byte*)self + 180) = zoom;
		if (zoom < 2f)
		{
			*(float*)((byte*)self + 180) = 2f;
		}
		InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
	}

	internal static unsafe void ScriptFormWndZoomIn(CScriptFormWnd* self)
	{
		// Steps up by only 1, unlike zoom out's step of 2, and caps the result at 40: 39.5 gives
		// 40.5 and then 40.
		float zoom = *(float*)((byte*)self + 180) + 1f;
		*(float*)((byte*)self + 180) = zoom;
		if (zoom > 40f)
		{
			*(float*)((byte*)self + 180) = 40f;
		}
		InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
	}

	internal static unsafe void ScriptFormWndSetModeB(CScriptFormWnd* self)
	{
		*(byte*)((byte*)self + 169) = 1;
		*(byte*)((byte*)self + 168) = 0;
		RedrawWindow(*(int*)((byte*)self + 32), 0, 0, 261u);
	}

	internal static unsafe int ScriptFormWndGetPage(CScriptFormWnd* self)
	{
		return *(int*)((byte*)self + 156);
	}

	internal static unsafe void ScriptFormWndSetParent(CScriptFormWnd* self, CScriptProjectWindow* parent)
	{
		*(int*)((byte*)self + 136) = (int)parent;
	}

	/// <summary>
	/// Only WM_CHAR (258) is handled here, and only when a document is set and the flag at +372 is
	/// nonzero. Tab (9) and space (32) are acted on; every message still goes on to the base
	/// handler.
	/// </summary>
	internal static unsafe int ScriptFormWndPreTranslateMessage(CScriptFormWnd* self, tagMSG* pMsg)
	{
		uint num = (uint)(*(int*)((byte*)self + 116));
		if (num != 0 && *(int*)((byte*)pMsg + 4) == 258 && *(byte*)((byte*)self + 372) != 0)
		{
			if (*(int*)((byte*)pMsg + 8) == 9)
			{
				// For Tab, the container of the current object is used, or 0 when nothing is
				// current. cig runs when bit 0x80 of GetKeyState(16) is set, and cie runs
				// otherwise.
				SCObject* current = cin(num);
				int container = 0;
				if (current != null)
				{
					container = con(current);
				}
				if ((short)(GetKeyState(16) & 128) == 128)
				{
					cig(*(int*)((byte*)self + 116), container);
				}
				else
				{
					cie(*(int*)((byte*)self + 116), container);
				}
				// After the move, bxm runs, the window is invalidated and then byd runs, in that
				// order.
				bxm(self);
				InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
				byd(self);
			}
			if (*(int*)((byte*)pMsg + 8) == 32)
			{
				// For Space, both tests run on the same object, so one object can go through both
				// cip and byf. The window is redrawn even when nothing is selected.
				SCObject* selected = cin(*(int*)((byte*)self + 116));
				if (selected != null)
				{
					if (cos(selected))
					{
						cip(*(int*)((byte*)self + 116), selected);
					}
					if (cqd(selected) == 4)
					{
						byf(self, selected);
					}
				}
				bxm(self);
				InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
			}
		}
		return dor((CWnd*)self, pMsg);
	}

	internal static unsafe void ScriptFormWndSetDocument(CScriptFormWnd* self, SCDocument* doc)
	{
		*(int*)((byte*)self + 124) = 0;
		*(int*)((byte*)self + 116) = (int)doc;
	}

	internal static unsafe int ScriptFormWndWindowProc(CScriptFormWnd* self, uint message, uint wParam, int lParam)
	{
		if (message == 675)
		{
			// Before invalidating, the handle is checked with IsWindow. The fields at +124 and
			// +360 are reset whether or not that check passes.
			if (IsWindow(*(int*)((byte*)self + 32)) != 0)
			{
				InvalidateRect(*(int*)((byte*)self + 32), 0, 1);
			}
			*(int*)((byte*)self + 124) = 0;
			*(byte*)((byte*)self + 360) = 0;
		}
		return dnh((CWnd*)self, message, wParam, lParam);
	}

	internal static unsafe float ScriptFormWndGetZoom(CScriptFormWnd* self)
	{
		return *(float*)((byte*)self + 180);
	}

	internal static unsafe void ScriptFormWndEnableKeyboard(CScriptFormWnd* self, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		*(bool*)((byte*)self + 372) = enable;
	}

	internal static unsafe void ScriptFormWndEnableEditing(CScriptFormWnd* self, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		*(bool*)((byte*)self + 352) = enable;
	}

	internal static unsafe void ScriptFormWndOnActivate(CScriptFormWnd* self, uint nState, CWnd* pWndOther, int bMinimized)
	{
		dni((CWnd*)self);
	}

	internal static unsafe void WndOnKeyDown(CWnd* self, uint nChar, uint nRepCnt, uint nFlags)
	{
		dni(self);
	}

	internal static unsafe int DCGetDeviceCaps(CDC* self, int nIndex)
	{
		// Reads the handle at +8, not the +4 used by DCBitBlt and DCSelectBitmap.
		return GetDeviceCaps(*(int*)((byte*)self + 8), nIndex);
	}

	internal static unsafe int PenCreate(CPen* self, int nPenStyle, int nWidth, uint crColor)
	{
		return dnl((CGdiObject*)self, (void*)CreatePen(nPenStyle, nWidth, crColor));
	}

	internal static unsafe CRuntimeClass* ScriptFrameGetRuntimeClass()
	{
		return dod();
	}

	internal static unsafe AFX_MSGMAP* ScriptFrameGetMessageMap(CScriptFrame* self)
	{
		return byx();
	}

	internal static unsafe void ScriptFrameSetParent(CScriptFrame* self, CScriptProjectWindow* parent)
	{
	}

	internal static unsafe void ScriptFrameOnSize(CScriptFrame* self, uint nType, int cx, int cy)
	{
		dni((CWnd*)self);
		bzd(self);
	}

	internal static unsafe void ScriptFrameSetActiveWindow(CScriptFrame* self, CWnd* wnd)
	{
		// The previous window at +120 gets dnz with 0 only when it differs from the new one, so
		// setting the same window twice skips that call. The new window gets dnz with 5, and bzd
		// runs in every case, including when wnd is null.
		uint result = (uint)(*(int*)((byte*)self + 120));
		if (result != 0 && (int)result != (int)wnd)
		{
			dnz((CWnd*)result, 0);
		}
		*(int*)((byte*)self + 120) = (int)wnd;
		if (wnd != null)
		{
			dnz(wnd, 5);
		}
		bzd(self);
	}

	internal static unsafe CRuntimeClass* ScriptProjectWindowGetRuntimeClass()
	{
		return dod();
	}

	internal static unsafe AFX_MSGMAP* ScriptProjectWindowGetMessageMap(CScriptProjectWindow* self)
	{
		return bzl();
	}

	internal static unsafe void ScriptProjectWindowUndo(CScriptProjectWindow* self)
	{
		// The pointer at +720 is the one field all project-window forwarders use. It is cast to a
		// form window for zoom and mode calls and passed as-is to bxs, bxt, bxu and bxv.
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			bxs(result);
		}
	}

	internal static unsafe void ScriptProjectWindowRedo(CScriptProjectWindow* self)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			bxt(result);
		}
	}

	internal static unsafe void ScriptProjectWindowCopy(CScriptProjectWindow* self)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			bxu(result);
		}
	}

	internal static unsafe void ScriptProjectWindowPrint(CScriptProjectWindow* self, [MarshalAs(UnmanagedType.U1)] bool dlg)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			bxv(result, dlg);
		}
	}

	internal static unsafe void ScriptProjectWindowZoomOut(CScriptProjectWindow* self)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			ScriptFormWndZoomOut((CScriptFormWnd*)result);
		}
	}

	internal static unsafe void ScriptProjectWindowZoomIn(CScriptProjectWindow* self)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			ScriptFormWndZoomIn((CScriptFormWnd*)result);
		}
	}

	internal static unsafe void ScriptProjectWindowSetModeA(CScriptProjectWindow* self)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			ScriptFormWndSetModeA((CScriptFormWnd*)result);
		}
	}

	internal static unsafe void ScriptProjectWindowSetModeB(CScriptProjectWindow* self)
	{
		uint result = (uint)(*(int*)((byte*)self + 720));
		if (result != 0)
		{
			ScriptFormWndSetModeB((CScriptFormWnd*)result);
		}
	}

	internal static unsafe float ScriptProjectWindowGetZoom(CScriptProjectWindow* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 720));
		if (num == 0)
		{
			// Without a form window this reports 2, the lowest zoom, so the edit buttons treat
			// zoom out as unavailable.
			return 2f;
		}
		return ScriptFormWndGetZoom((CScriptFormWnd*)num);
	}

	internal static unsafe void ScriptProjectWindowShowEditButtons(CScriptProjectWindow* self, [MarshalAs(UnmanagedType.U1)] bool enable)
	{
		*(bool*)((byte*)self + 9124) = enable;
		if (enable)
		{
			ScriptFrameSetActiveWindow((CScriptFrame*)((byte*)self + 568), (CWnd*)((byte*)self + 8656));
		}
		else
		{
			ScriptFrameSetActiveWindow((CScriptFrame*)((byte*)self + 568), null);
		}
	}

	internal static unsafe void ScriptProjectWindowOnActivate(CScriptProjectWindow* self, uint nState, CWnd* pWndOther, int bMinimized)
	{
		dni((CWnd*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringNotEquals(ATL.ak* str1, ATL.ak* str2)
	{
		int result;
		// A result of 0 from dpn means the strings are equal, so any nonzero result gives true.
		if (dpn(str1, dmw((ATL.bw*)str2)) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringEquals(ATL.ak* str1, ATL.ak* str2)
	{
		return (dpn(str1, dmw((ATL.bw*)str2)) == 0) ? true : false;
	}

	internal static unsafe AFX_MSGMAP* AppGetMessageMap(CScriptViewerApp* self)
	{
		return caq();
	}

	internal static unsafe void AboutDlgOnOK(CAboutDlg* self)
	{
		dns((CDialog*)self);
	}

	internal static unsafe void AboutDlgDoDataExchange(CAboutDlg* self, CDataExchange* pDX)
	{
	}

	internal static unsafe int AppExitInstance(CScriptViewerApp* self)
	{
		// GDI+ is shut down with the token at +184 before dpq runs the base exit, whose result is
		// returned.
		GdiplusShutdown((uint)(*(int*)((byte*)self + 184)));
		return dpq((CWinApp*)self);
	}

	internal static unsafe uint AppGetTimeout(CWinApp* self)
	{
		return 5000u;
	}

	internal static unsafe void* AppGetContext(CWinApp* self)
	{
		return null;
	}

	internal static unsafe uint AppGetDefaultFlags(CWinApp* self)
	{
		return 0u;
	}

	internal static unsafe int AppCheckFlag32(CWinApp* self)
	{
		// Each flag check returns the masked bit itself, not 0 or 1: with bit 0x20 set in the
		// flags at +172 this returns 32.
		return *(int*)((byte*)self + 172) & 0x20;
	}

	internal static unsafe int AppCheckFlag16(CWinApp* self)
	{
		return *(int*)((byte*)self + 172) & 0x10;
	}

	internal static unsafe int AppCheckFlag8(CWinApp* self)
	{
		return *(int*)((byte*)self + 172) & 8;
	}

	internal static unsafe int AppCheckFlag4(CWinApp* self)
	{
		return *(int*)((byte*)self + 172) & 4;
	}

	internal static unsafe int AppCheckFlag2(CWinApp* self)
	{
		return *(int*)((byte*)self + 172) & 2;
	}

	internal static unsafe int AppCheckFlag1(CWinApp* self)
	{
		return *(int*)((byte*)self + 172) & 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringEquals(ATL.ak* str1, sbyte* psz2)
	{
		return (dpn(str1, psz2) == 0) ? true : false;
	}

	internal static unsafe ATL.ak* StringArrayGetAt(CStringArray* self, int nIndex)
	{
		// The index is checked against the count at +8, and an index out of range goes to
		// AfxThrowInvalidArgException. The element address is the data pointer at +4 plus four
		// bytes per index, so index 2 gives data plus 8.
		if (nIndex >= 0 && nIndex < *(int*)((byte*)self + 8))
		{
			return (ATL.ak*)(nIndex * 4 + *(int*)((byte*)self + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe CRuntimeClass* ScriptViewerDocGetRuntimeClass()
	{
		return dqh();
	}

	internal static unsafe int ScriptViewerDocOnNewDocument(CScriptViewerDoc* self)
	{
		int result;
		// Returns 1 only when the base dqe call returns nonzero.
		if (dqe((CDocument*)self) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static unsafe void ScriptViewerDocSerialize(CScriptViewerDoc* self, CArchive* ar)
	{
	}

	internal static unsafe void DocumentHandler1(CDocument* self)
	{
	}

	internal static unsafe void DocumentHandler2(CDocument* self)
	{
	}

	internal static unsafe void DocumentHandler3(CDocument* self)
	{
	}

	internal static unsafe void DocumentHandler4(CDocument* self)
	{
	}

	internal static unsafe void DocumentHandler5(CDocument* self)
	{
	}

	internal static unsafe void DocumentSetModified(CDocument* self, int bModified)
	{
		*(int*)((byte*)self + 72) = bModified;
	}

	internal static unsafe int DocumentIsModified(CDocument* self)
	{
		return *(int*)((byte*)self + 72);
	}

	internal static unsafe void DocumentHandler6(CDocument* self)
	{
	}

	internal static unsafe void* DocumentAdapterGetDocument(CDocument.CDocumentAdapter* self)
	{
		return (void*)(*(int*)((byte*)self + 8));
	}

	internal static unsafe int DocumentAddRef(ATL.IDocument* self)
	{
		// The reference count at +4 is incremented atomically, and the new count is returned.
		return InterlockedIncrement((int*)((byte*)self + 4));
	}

	internal static unsafe CRuntimeClass* ScriptViewerViewGetRuntimeClass()
	{
		return dqm();
	}

	internal static unsafe AFX_MSGMAP* ScriptViewerViewGetMessageMap(CScriptViewerView* self)
	{
		return cda();
	}

	internal static unsafe int ScriptViewerViewPreCreateWindow(CScriptViewerView* self, tagCREATESTRUCTA* cs)
	{
		return dqj((CView*)self, cs);
	}

	internal static unsafe void ScriptViewerViewOnDraw(CScriptViewerView* self, CDC* pDC)
	{
	}

	internal static unsafe int ScriptViewerViewOnPreparePrinting(CScriptViewerView* self, CPrintInfo* pInfo)
	{
		return dqi((CView*)self, pInfo);
	}

	internal static unsafe void ScriptViewerViewOnBeginPrinting(CScriptViewerView* self, CDC* pDC, CPrintInfo* pInfo)
	{
	}

	internal static unsafe void ScriptViewerViewOnEndPrinting(CScriptViewerView* self, CDC* pDC, CPrintInfo* pInfo)
	{
	}

	internal static void ThrowHResult(int hr)
	{
		// One HRESULT value becomes a memory exception. Every other value, success codes included,
		// goes to AfxThrowOleException.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static unsafe void RegisterExitHandler()
	{
		_atexit_m((delegate*<void>)&cer);
	}

	internal static unsafe void ValueTypeMismatchDestroy(CryptoPP.NameValuePairs.ValueTypeMismatch* self)
	{
		cfb((CryptoPP.InvalidArgument*)self);
	}

	internal static unsafe int ViewerDataGetValue(CViewerData* self)
	{
		return *(int*)((byte*)self + 40);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe ge* GcRootInit(ge* root)
	{
		// A normal GCHandle is allocated with no target, and its value is stored into root as a
		// 32-bit int. GcRootFree reverses this.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(int*)root = (int)handle.ToPointer();
		return root;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void GcRootFree(ge* root)
	{
		// The int in root is turned back into the GCHandle and freed, then root is zeroed so the
		// slot no longer holds the freed handle.
		IntPtr value = new IntPtr(*(int*)root);
		GCHandle handle = (GCHandle)value;
		handle.Free();
		*(int*)root = 0;
	}
}
