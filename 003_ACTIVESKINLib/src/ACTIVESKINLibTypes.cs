/*
 * Declares the COM types through which managed code drives the Skin control and receives its
 * events. AxSkin casts its hosted control to ISkin and connects a sink for the IDispatch-only
 * _ISkinEvents, whose twelve methods AxSkin's events mirror. ISkin hands back ISkinObject,
 * ISkinImages and ISkinSounds references, and ISkinObject is also the source argument of every
 * event. ISkinButton, ISkinForm, ISkinFrame and ISkinFreeForm expose paired getters and setters
 * that exchange Skin* records, and Skin, SkinButton, SkinForm, SkinFrame and SkinFreeForm tie each
 * interface to a creatable class. No method has a managed body: calls go through the runtime's COM
 * interop, and since none sets PreserveSig, a failing HRESULT surfaces as an exception.
 */
namespace ACTIVESKINLib {

  /// <summary>
  /// These declarations stand for the control's type library, which is not in these files: every
  /// interface GUID below was newly generated, and the records and enums carry no fields or values.
  /// Each I-interface holds exactly its coclass's methods in the same order, so vtable slots and
  /// DispIds line up with the coclass.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("9A7635EE-C6F7-473C-81FA-4D850A6F73A8")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  public interface ISkin {
    
    /// <summary>
    /// ISkin is dual, so its vtable begins after IUnknown's three slots and IDispatch's four: Empty
    /// sits in slot 7 and each later declaration takes the next slot. The DispIds rise by one per
    /// method from 1610743808; SaveSkin, the third method, is 1610743810. Inserting or reordering a
    /// method here shifts every later slot and sends calls to the wrong native function.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
    void Empty();
    
    /// <summary>
    /// The path crosses as a BSTR made for this call only. Nothing here checks it, and any failing
    /// HRESULT comes back as an exception rather than a return value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
    void LoadSkin(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SkinFile);
    
    /// <summary>
    /// Takes its path the same way as LoadSkin and returns nothing, so success shows only as the
    /// absence of an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
    void SaveSkin(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SkinFile);
    
    /// <summary>
    /// The returned object is typed ISkinObject, which declares no methods. It can be passed back,
    /// for example to ApplySkinByObject, whose object parameter marshals as IUnknown, or cast to
    /// another interface, which issues a QueryInterface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ISkinObject GetTemplates();
    
    /// <summary>
    /// ISkinImages declares no methods either, so from managed code the result can only be held,
    /// passed on or cast.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ISkinImages GetImages();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ISkinSounds GetSounds();
    
    /// <summary>
    /// Window handles cross this interface as int, so a caller holding an IntPtr converts it first,
    /// for example ApplySkin(form.Handle.ToInt32()).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
    void ApplySkin(int hWndParent);
    
    /// <summary>
    /// These parameters lack the InAttribute their neighbours carry, but by-value parameters
    /// marshal in only anyway, so the call behaves the same; Name goes over as a BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
    void ApplySkinByName(
                int hWnd, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// pObjTemplate is typed object but marshalled as IUnknown, so any COM object can be passed,
    /// including the ISkinObject from GetTemplates or GetSkinnedWindow. A plain managed object is
    /// wrapped in a COM callable wrapper instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
    void ApplySkinByObject(
                int hWnd, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObjTemplate);
    
    /// <summary>
    /// The default 0 is compiled into each call site that omits the argument, so RemoveSkin() sends
    /// hWnd = 0. Changing the default here affects only callers compiled afterwards.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
    void RemoveSkin([System.Runtime.InteropServices.InAttribute()] int hWnd = 0);
    
    /// <summary>
    /// Like GetTemplates's result, the returned ISkinObject can only be held, passed back or cast
    /// from managed code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ISkinObject GetSkinnedWindow([System.Runtime.InteropServices.InAttribute()] int hWnd);
    
    /// <summary>
    /// Each Get/Set pair here is two methods rather than a property. The marshaller turns the
    /// returned BSTR into a string and frees the BSTR, so the caller is left holding no unmanaged
    /// memory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetAuthor();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
    void SetAuthor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetDescription();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
    void SetDescription([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetApplication();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
    void SetApplication([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    /// <summary>
    /// Both arguments pass as given, the handle as int and the name as a BSTR. No name check
    /// happens on this side, so an unknown name shows up only if the control returns a failing
    /// HRESULT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
    void StartAnimation(
                [System.Runtime.InteropServices.InAttribute()] int hWnd, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AnimationName);
  }

  /// <summary>
  /// ISkinButton is IUnknown-only, so it has no DispIds and late-bound callers cannot reach these
  /// methods through it. Its vtable starts after IUnknown's three slots, with GetNormal in slot 3
  /// and each later method one slot on. Record getters return by value, while record setters take
  /// the record by ref, so the native side receives a pointer to it.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("6B2E634A-69BE-497B-9940-7E209831CF99")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinButton {
    
    /// <summary>
    /// Normal, Pressed, Default, Focused, Highlighted and Disabled each have a getter and setter of
    /// the same SkinButtonState record type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonState GetNormal();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetNormal([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonState GetPressed();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetPressed([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonState GetDefault();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetDefault([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonState GetFocused();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetFocused([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonState GetHighlighted();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetHighlighted([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonState GetDisabled();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetDisabled([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetCaption();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    /// <summary>
    /// On an expression typed ISkinButton, GetType() binds to this method and returns
    /// SkinButtonType, hiding object.GetType. To get the runtime System.Type, call it through a
    /// variable typed object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinButtonType GetType();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetType([System.Runtime.InteropServices.InAttribute()] SkinButtonType newVal);
    
    /// <summary>
    /// The font here is a SkinLogFont record, unlike ISkinLabel.Font, which is an IFontDisp; the
    /// two cannot be exchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinLogFont GetFont();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetFont([System.Runtime.InteropServices.InAttribute()] ref SkinLogFont newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool GetAlphaBlend();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetAlphaBlend([System.Runtime.InteropServices.InAttribute()] bool newVal);
    
    /// <summary>
    /// These calls exchange SkinEvent records: calling them raises nothing and attaches no handler,
    /// because the events AxSkin exposes come through _ISkinEvents.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnClick();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnClick([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnMouseIn();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnMouseIn([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnMouseOut();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnMouseOut([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    /// <summary>
    /// cx and cy default to 16, compiled in at each call. SetIcon(h) sends 16 by 16, and SetIcon(h,
    /// 32) sends cx 32 with cy still 16, so a square icon of another size needs both arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetIcon(
                [System.Runtime.InteropServices.InAttribute()] int hIcon, 
                [System.Runtime.InteropServices.InAttribute()] int cx = 16, 
                [System.Runtime.InteropServices.InAttribute()] int cy = 16);
    
    /// <summary>
    /// A plain flag, separate from GetDisabled and SetDisabled, which exchange a SkinButtonState
    /// record instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool GetIsDisabled();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetIsDisabled([System.Runtime.InteropServices.InAttribute()] bool newVal);
  }

  /// <summary>
  /// ISkinForm is also IUnknown-only and follows the same slot order as ISkinButton: GetActiveFrame
  /// is in slot 3, and each declaration takes the next slot, up to TrackPopupMenu in slot 25.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("F88F589E-7097-47B2-ABFC-2E66252BF1A1")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinForm {
    
    /// <summary>
    /// The active and inactive frames are separate SkinFormFrame values, each with its own getter
    /// and setter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinFormFrame GetActiveFrame();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetActiveFrame([System.Runtime.InteropServices.InAttribute()] ref SkinFormFrame newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinFormFrame GetInactiveFrame();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetInactiveFrame([System.Runtime.InteropServices.InAttribute()] ref SkinFormFrame newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinMenuBar GetMenuBar();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetMenuBar([System.Runtime.InteropServices.InAttribute()] ref SkinMenuBar newVal);
    
    /// <summary>
    /// SkinPopupMenu is the same record type that ISkinFreeForm uses, so a value read from one
    /// interface can be set on the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinPopupMenu GetPopupMenu();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetPopupMenu([System.Runtime.InteropServices.InAttribute()] ref SkinPopupMenu newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinImageRect GetBackground();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetBackground([System.Runtime.InteropServices.InAttribute()] ref SkinImageRect newVal);
    
    /// <summary>
    /// This is SkinRGB, not the SkinARGB of ISkinFrame's caption colour, and neither type converts
    /// into the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinRGB GetBackColor();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetBackColor([System.Runtime.InteropServices.InAttribute()] ref SkinRGB newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinRect GetMargins();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetMargins([System.Runtime.InteropServices.InAttribute()] ref SkinRect newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnActivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnActivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnDeactivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnDeactivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnMaximize();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnMaximize([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnRestore();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnRestore([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    /// <summary>
    /// Takes a menu handle and a position as plain ints, so the caller splits and converts an
    /// IntPtr and a Point, for example TrackPopupMenu(h.ToInt32(), p.X, p.Y).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void TrackPopupMenu(
                [System.Runtime.InteropServices.InAttribute()] int hMenu, 
                [System.Runtime.InteropServices.InAttribute()] int x, 
                [System.Runtime.InteropServices.InAttribute()] int y);
  }

  /// <summary>
  /// ISkinFrame is IUnknown-only, with ten methods in five get/set pairs that fill slots 3 to 12.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("B4FD65FE-E4F4-4ECC-BE7D-5ADF6E8E2C22")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinFrame {
    
    /// <summary>
    /// Frame and CaptionImage both use SkinImageSection, so a section read from one can be passed
    /// to the other's setter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinImageSection GetFrame();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetFrame([System.Runtime.InteropServices.InAttribute()] ref SkinImageSection newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinARGB GetCaptionColor();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetCaptionColor([System.Runtime.InteropServices.InAttribute()] ref SkinARGB newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinImageSection GetCaptionImage();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetCaptionImage([System.Runtime.InteropServices.InAttribute()] ref SkinImageSection newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinTextStyle GetTextStyle();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetTextStyle([System.Runtime.InteropServices.InAttribute()] ref SkinTextStyle newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool GetAlphaBlend();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetAlphaBlend([System.Runtime.InteropServices.InAttribute()] bool newVal);
  }

  /// <summary>
  /// ISkinFreeForm shares member names with ISkinForm, such as Background, PopupMenu, OnActivate
  /// and TrackPopupMenu, but it is a separate interface with its own layout. GetBackground is slot
  /// 3 here but slot 11 there, so a reference of one type cannot stand in for the other.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("2A9D6331-625E-477B-943F-02B0A6175683")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinFreeForm {
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinImageRect GetBackground();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetBackground([System.Runtime.InteropServices.InAttribute()] ref SkinImageRect newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinLayeredWindow GetLayeredWindow();
    
    /// <summary>
    /// The only record setter in these interfaces that takes its record by value instead of by ref,
    /// so the native side gets the record itself rather than a pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetLayeredWindow([System.Runtime.InteropServices.InAttribute()] SkinLayeredWindow newVal);
    
    /// <summary>
    /// An int with no range given here, passed through unchecked.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int GetThreshold();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetThreshold([System.Runtime.InteropServices.InAttribute()] int newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinTransitionKey GetShowTransition();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetShowTransition([System.Runtime.InteropServices.InAttribute()] ref SkinTransitionKey newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinPopupMenu GetPopupMenu();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetPopupMenu([System.Runtime.InteropServices.InAttribute()] ref SkinPopupMenu newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnShow();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnShow([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnActivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnActivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnDeactivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnDeactivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnMouseIn();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnMouseIn([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    SkinEvent GetOnMouseOut();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOnMouseOut([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    /// <summary>
    /// Has the same parameters as ISkinForm.TrackPopupMenu, but sits in slot 23 of this interface
    /// rather than slot 25 of that one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void TrackPopupMenu(
                [System.Runtime.InteropServices.InAttribute()] int hMenu, 
                [System.Runtime.InteropServices.InAttribute()] int x, 
                [System.Runtime.InteropServices.InAttribute()] int y);
  }

  /// <summary>
  /// Skin shares ISkin's GUID, so a cast to Skin asks the object for the same IID. Because CoClass
  /// is set, new Skin() compiles to creating a SkinClass and returning it as Skin.
  /// _ISkinEvents_Event declares nothing, so Skin adds no members to ISkin.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("9A7635EE-C6F7-473C-81FA-4D850A6F73A8")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(SkinClass))]
  public interface Skin : ISkin, _ISkinEvents_Event {
  }

  /// <summary>
  /// Buttons follow the same pattern: SkinButton has ISkinButton's GUID, and new SkinButton()
  /// creates a SkinButtonClass. SkinForm, SkinFrame and SkinFreeForm below do the same for their
  /// interfaces.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("6B2E634A-69BE-497B-9940-7E209831CF99")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(SkinButtonClass))]
  public interface SkinButton : ISkinButton {
  }

  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("F88F589E-7097-47B2-ABFC-2E66252BF1A1")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(SkinFormClass))]
  public interface SkinForm : ISkinForm {
  }

  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("B4FD65FE-E4F4-4ECC-BE7D-5ADF6E8E2C22")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(SkinFrameClass))]
  public interface SkinFrame : ISkinFrame {
  }

  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("2A9D6331-625E-477B-943F-02B0A6175683")]
  [System.Runtime.InteropServices.CoClassAttribute(typeof(SkinFreeFormClass))]
  public interface SkinFreeForm : ISkinFreeForm {
  }

  /// <summary>
  /// SkinClass implements this and declares no event: handlers attach through AxSkin, whose
  /// AxSkinEventMulticaster is connected to _ISkinEvents.
  /// </summary>
  public interface _ISkinEvents_Event {
  }

  /// <summary>
  /// The control's source interface, named by SkinClass's ComSourceInterfaces. It is a dispatch
  /// interface, so the control calls its sink through IDispatch.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("792EF59A-EB6D-4754-ABA1-6B2A8438734A")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface _ISkinEvents {
    
    /// <summary>
    /// The twelve methods map one to one, in this order, onto AxSkin's events and their argument
    /// classes, which copy the same parameters. Changing a signature here means changing the
    /// matching delegate, argument class and event as well.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SkinEvent(ISkinObject source, string eventName);
    
    /// <summary>
    /// screenBuffer is a SkinImage interface reference, so handlers get the object itself rather
    /// than a copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Render(ISkinObject source, SkinImage screenBuffer, int positionX, int positionY);
    
    /// <summary>
    /// The handle arrives as int, as in ISkin's methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SkinTimer(ISkinObject source, int sourceHWND, int passedTime);
    
    /// <summary>
    /// AxSkin exposes this as ClickEvent, and renames MouseDown, MouseUp and MouseMove below the
    /// same way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Click(ISkinObject source);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DblClick(ISkinObject source);
    
    /// <summary>
    /// button is a SkinMouse, marshalled as the enum's underlying int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MouseDown(ISkinObject source, SkinMouse button, int x, int y);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MouseUp(ISkinObject source, SkinMouse button, int x, int y);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MouseIn(ISkinObject source);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MouseOut(ISkinObject source);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MouseMove(ISkinObject source, int x, int y);
    
    /// <summary>
    /// Scroll and ScrollTrack share one signature, so only the method tells them apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Scroll(ISkinObject source, int newPos);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ScrollTrack(ISkinObject source, int newPos);
  }

  /// <summary>
  /// ISkinLabel is dual like ISkin, but uses properties, and each accessor takes its own vtable
  /// slot in declaration order, get before set. hWnd's getter is slot 7, Caption's getter and
  /// setter are 8 and 9, and Enabled's setter ends at 15. The DispIds come from the attributes, not
  /// from the order.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("6E7B5B9C-0664-4E04-BD09-455F61BC5450")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  public interface ISkinLabel {
    
    /// <summary>
    /// Read-only: with no setter, assigning hWnd does not compile.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-515)]
    int hWnd {
      get;
    }
    
    /// <summary>
    /// Marshalled as a BSTR both when read and when written.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    string Caption {
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
      [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// Typed with stdole's IFontDisp, so code that uses this property needs the stdole interop
    /// types.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-512)]
    stdole.IFontDisp Font {
      get;
      set;
    }
    
    /// <summary>
    /// SkinLabelAlignment names no values, so callers cast an int, for example
    /// (SkinLabelAlignment)1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    SkinLabelAlignment Alignment {
      get;
      set;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    bool Enabled {
      get;
      set;
    }
  }

  /// <summary>
  /// ISkinObject has no methods, so a reference can be stored, passed back to ISkin, or cast to
  /// another interface. The cast sends a QueryInterface and throws InvalidCastException if the
  /// object refuses.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("E8774FA1-3631-47A5-92FE-E52BD3AEE1F6")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinObject {
  }

  /// <summary>
  /// ISkinImages and ISkinSounds, returned by GetImages and GetSounds, also declare no methods, so
  /// they too can only be held, passed on or cast.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("F0E9281D-5488-4189-84CB-29A1707A0A71")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinImages {
  }

  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("1166D091-D735-4F91-A03E-796B4DA8AA75")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinSounds {
  }

  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("4EDE47C3-4482-4507-8632-CC5A1727353E")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinVisual {
  }

  /// <summary>
  /// SkinImage is an interface, though it is named like the Skin* records, so Render hands it over
  /// as a reference.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("A62AB3B3-79A0-4C25-AF0C-B0FDA76C00BE")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface SkinImage {
  }

  /// <summary>
  /// This record shares its name with _ISkinEvents.SkinEvent and AxSkin.SkinEvent but is a
  /// different thing: it is what the On getters and setters of ISkinButton, ISkinForm and
  /// ISkinFreeForm exchange. Inside AxSkin, the bare name SkinEvent means the event, not this type.
  /// </summary>
  public struct SkinEvent {
  }

  /// <summary>
  /// One record type serves all six button states, so a value read with GetPressed can go straight
  /// to SetHighlighted.
  /// </summary>
  public struct SkinButtonState {
  }

  /// <summary>
  /// The font record of ISkinButton, distinct from the IFontDisp that ISkinLabel uses.
  /// </summary>
  public struct SkinLogFont {
  }

  /// <summary>
  /// Used for both of ISkinForm's frames, active and inactive.
  /// </summary>
  public struct SkinFormFrame {
  }

  public struct SkinMenuBar {
  }

  public struct SkinPopupMenu {
  }

  /// <summary>
  /// The background record for ISkinForm and ISkinFreeForm alike, so a value moves between them
  /// without conversion.
  /// </summary>
  public struct SkinImageRect {
  }

  /// <summary>
  /// ISkinForm's back colour. SkinARGB below is a separate type, and no conversion exists between
  /// the two.
  /// </summary>
  public struct SkinRGB {
  }

  public struct SkinRect {
  }

  /// <summary>
  /// Used for both Frame and CaptionImage of ISkinFrame.
  /// </summary>
  public struct SkinImageSection {
  }

  public struct SkinARGB {
  }

  public struct SkinTextStyle {
  }

  /// <summary>
  /// Passed by value in ISkinFreeForm.SetLayeredWindow, unlike every other record, which is set by
  /// ref.
  /// </summary>
  public struct SkinLayeredWindow {
  }

  public struct SkinTransitionKey {
  }

  /// <summary>
  /// default(SkinLabelAlignment) is 0, the value a new field or array element holds before anything
  /// is assigned.
  /// </summary>
  public enum SkinLabelAlignment {
  }

  /// <summary>
  /// An enum's default underlying type is int, so the button value crosses COM as a 4-byte integer.
  /// </summary>
  public enum SkinMouse {
  }
}
