/*
 * Declares managed views of a native COM skinning component so .NET code can create its objects
 * and call them through the runtime's COM interop. Every type marked ComImport has only extern
 * members marked InternalCall and no managed bodies, so each call is forwarded to the COM object
 * the runtime binds to that type's GUID. The enums name integers that reach the component
 * unchanged, so their numeric values are part of the contract. SkinClass holds the entry points
 * that load, save, apply and remove a skin by integer window handle. The per-element classes read
 * and write settings through Get and Set method pairs, with structs read by value and written by
 * in-only reference.
 */
namespace ACTIVESKINLib {

  /// <summary>
  /// Because of InterfaceIsIUnknown, the runtime calls these methods through the native vtable, one
  /// slot per method in declaration order after the IUnknown slots. Moving, inserting or deleting a
  /// member here makes calls land on a different native method. The GUID must stay the component's
  /// interface ID, or casting a COM object to this interface fails with an InvalidCastException.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("4F92C52C-57B6-4F46-A911-CF43A87610B7")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISkinWindow {
    
    /// <summary>
    /// The handle crosses as a 32-bit int, read here and written by SethWnd.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int GethWnd();
    
    /// <summary>
    /// The In attribute marks newVal as input only, so nothing is marshaled back to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SethWnd([System.Runtime.InteropServices.InAttribute()] int newVal);
    
    /// <summary>
    /// The default of false is compiled into each calling site, so RemoveSkin() sends false.
    /// Changing the default here affects only callers that are recompiled against this declaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveSkin([System.Runtime.InteropServices.InAttribute()] bool bQuick = false);
    
    /// <summary>
    /// The returned ISkinVisual pointer is wrapped by the runtime for managed use. It has the same
    /// type SetCaptured accepts, so a value read here can be passed back unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ISkinVisual GetCaptured();
    
    /// <summary>
    /// MarshalAs Interface hands the managed reference to the component as an ISkinVisual interface
    /// pointer rather than as a generic IUnknown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetCaptured([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkinVisual newVal);
    
    /// <summary>
    /// Mirrors GetCaptured: same return type and same interface marshaling, but it occupies its own
    /// vtable slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ISkinVisual GetFocused();
    
    /// <summary>
    /// Takes the same ISkinVisual type and marshaling as SetCaptured, so a visual can be moved
    /// between the captured and focused settings.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetFocused([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkinVisual newVal);
    
    /// <summary>
    /// Takes a handle in the same 32-bit int form GethWnd returns, so the result of GethWnd can be
    /// passed straight in.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool CheckWindow([System.Runtime.InteropServices.InAttribute()] int hWnd);
  }

  /// <summary>
  /// The value passes as its underlying int, so the component receives exactly 0 or 1. Renumbering
  /// either member changes what it receives.
  /// </summary>
  public enum SkinBlend {
    
    skOverwrite = 0,
    
    skAlphaBlend = 1,
  }

  /// <summary>
  /// ClassInterfaceType.None gives the class no generated class interface, so calls reach the COM
  /// object only through the interfaces it lists. FCanCreate marks it creatable, which lets new
  /// SkinButtonClass() activate the COM object registered under this GUID.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("62289CBE-3BE2-4BA9-AC20-A911C900039A")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class SkinButtonClass : ISkinButton, SkinButton {
    
    /// <summary>
    /// Normal, Pressed, Default, Focused, Highlighted and Disabled each use a Get and Set pair over
    /// the same SkinButtonState struct, so a state read from one slot can be written to another.
    /// Each getter returns the struct by value, and each setter takes it by reference marked In,
    /// for input only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonState GetNormal();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetNormal([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonState GetPressed();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetPressed([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonState GetDefault();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetDefault([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonState GetFocused();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetFocused([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonState GetHighlighted();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetHighlighted([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonState GetDisabled();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetDisabled([System.Runtime.InteropServices.InAttribute()] ref SkinButtonState newVal);
    
    /// <summary>
    /// The caption crosses as a BSTR in both directions, as the return value here and as the
    /// argument to SetCaption.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetCaption();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    /// <summary>
    /// Because this method is declared on the class, it hides object.GetType in C#. A call on a
    /// reference typed as SkinButtonClass reaches this COM method and returns a SkinButtonType. To
    /// get the runtime Type, cast to object first, as in ((object)button).GetType().
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinButtonType GetType();
    
    /// <summary>
    /// Unlike the struct setters, this takes the enum by value without ref, so its underlying
    /// integer in the range 0 to 7 is passed directly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetType([System.Runtime.InteropServices.InAttribute()] SkinButtonType newVal);
    
    /// <summary>
    /// The font is a SkinLogFont struct, read by value and written by in-only reference, like the
    /// state structs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinLogFont GetFont();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetFont([System.Runtime.InteropServices.InAttribute()] ref SkinLogFont newVal);
    
    /// <summary>
    /// A single boolean flag stored on the button, separate from the blending values named by
    /// SkinBlend.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool GetAlphaBlend();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetAlphaBlend([System.Runtime.InteropServices.InAttribute()] bool newVal);
    
    /// <summary>
    /// OnClick, OnMouseIn and OnMouseOut each store a SkinEvent struct. As with the other struct
    /// settings, they are read by value and written by in-only reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnClick();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnClick([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnMouseIn();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnMouseIn([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnMouseOut();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnMouseOut([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    /// <summary>
    /// The icon handle crosses as an int, and cx and cy default to 16. Only trailing arguments can
    /// be left out, so SetIcon(h) sends (h, 16, 16) and SetIcon(h, 32) sends (h, 32, 16). There is
    /// no matching getter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetIcon(
                [System.Runtime.InteropServices.InAttribute()] int hIcon, 
                [System.Runtime.InteropServices.InAttribute()] int cx = 16, 
                [System.Runtime.InteropServices.InAttribute()] int cy = 16);
    
    /// <summary>
    /// This plain boolean is separate from GetDisabled and SetDisabled, which carry a
    /// SkinButtonState struct rather than a flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool GetIsDisabled();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetIsDisabled([System.Runtime.InteropServices.InAttribute()] bool newVal);
  }

  /// <summary>
  /// The values run consecutively from 0 to 7 and are not bit flags, so a button holds exactly one
  /// of them, set through SetType.
  /// </summary>
  public enum SkinButtonType {
    
    skNoAction = 0,
    
    skClose = 1,
    
    skMaximize = 2,
    
    skRestore = 3,
    
    skMaximizeRestore = 4,
    
    skMinimize = 5,
    
    skHelp = 6,
    
    skSysMenu = 7,
  }

  /// <summary>
  /// FLicensed marks the class as licensed in the type library, so creating it may require a
  /// license. The ComSourceInterfaces string lists event source interfaces separated by null
  /// characters and ended by two. The runtime uses that list to connect handlers added through
  /// _ISkinEvents_Event to the component's events. Renaming the events interface without updating
  /// this string breaks that connection.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("BA8C584B-209C-4D54-8BB1-8AB5F1DCA18E")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed)]
  [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACTIVESKINLib._ISkinEvents\0\0")]
  public class SkinClass : _ISkinEvents_Event, ISkin, Skin {
    
    /// <summary>
    /// Each DispId in this class rises by one per method, in declaration order from this first
    /// value. These values identify the members for late-bound IDispatch calls, so each must keep
    /// the number the component assigns it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
    public virtual extern void Empty();
    
    /// <summary>
    /// The file path crosses as a BSTR. SaveSkin has the same shape for writing a skin back out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
    public virtual extern void LoadSkin(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SkinFile);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
    public virtual extern void SaveSkin(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SkinFile);
    
    /// <summary>
    /// Returns an ISkinObject wrapped by the runtime, the same interface type GetSkinnedWindow
    /// returns for a single window.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISkinObject GetTemplates();
    
    /// <summary>
    /// Returns the component's image collection as a wrapped interface pointer. It takes no
    /// arguments, so the collection can only be reached from a SkinClass instance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISkinImages GetImages();
    
    /// <summary>
    /// Returns the sound collection in the same wrapped-interface form as GetImages.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISkinSounds GetSounds();
    
    /// <summary>
    /// hWndParent is an int passed by value. It lacks the In attribute its neighbours carry, which
    /// changes nothing for a by-value int, since no value can flow back anyway.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
    public virtual extern void ApplySkin(int hWndParent);
    
    /// <summary>
    /// Takes the target handle plus a name marshaled as a BSTR, unlike ApplySkin, which takes only
    /// a handle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
    public virtual extern void ApplySkinByName(
                int hWnd, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// pObjTemplate is marshaled as its IUnknown pointer. That is why the parameter is typed object
    /// rather than a specific interface: any COM object reference can be passed, and the component
    /// queries it for what it needs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
    public virtual extern void ApplySkinByObject(
                int hWnd, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pObjTemplate);
    
    /// <summary>
    /// The default of 0 is compiled into each calling site, so RemoveSkin() sends 0 as the handle.
    /// This overload takes a handle, unlike ISkinWindow.RemoveSkin, which takes a bQuick flag
    /// instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
    public virtual extern void RemoveSkin([System.Runtime.InteropServices.InAttribute()] int hWnd = 0);
    
    /// <summary>
    /// Takes a handle in the same int form as ApplySkin and returns the matching ISkinObject as a
    /// wrapped interface pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISkinObject GetSkinnedWindow([System.Runtime.InteropServices.InAttribute()] int hWnd);
    
    /// <summary>
    /// Author, Description and Application are three Get and Set pairs of BSTR strings, each pair
    /// holding consecutive DispIds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetAuthor();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
    public virtual extern void SetAuthor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetDescription();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
    public virtual extern void SetDescription([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    /// <summary>
    /// Follows the same BSTR marshaling as the author and description getters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetApplication();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
    public virtual extern void SetApplication([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    
    /// <summary>
    /// Takes a handle and an animation name as a BSTR. It carries the last DispId in the sequence,
    /// so a member added after it would need the next number the component defines.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
    public virtual extern void StartAnimation(
                [System.Runtime.InteropServices.InAttribute()] int hWnd, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AnimationName);
  }

  /// <summary>
  /// skProperties, skChildren, skAnimation and skEvents are single bits, so they combine with
  /// bitwise OR: skProperties | skEvents gives 9. skCloneAll is -1, which in two's complement has
  /// every bit set, so ANDing it with any member leaves that member's bit set: -1 &amp; 4 gives 4.
  /// Because the enum has no Flags attribute, a combined value such as 9 formats as the number
  /// rather than as member names.
  /// </summary>
  public enum SkinClone {
    
    skCloneAll = -1,
    
    skProperties = 1,
    
    skChildren = 2,
    
    skAnimation = 4,
    
    skEvents = 8,
  }

  /// <summary>
  /// The values run consecutively from 0 to 14 and overlap as bits (3 is 1 | 2), so they name
  /// single directions and are not meant to be combined.
  /// </summary>
  public enum SkinDirection {
    
    skNoDirection = 0,
    
    skLeft = 1,
    
    skTop = 2,
    
    skRight = 3,
    
    skBottom = 4,
    
    skTopLeft = 5,
    
    skTopRight = 6,
    
    skBottomLeft = 7,
    
    skBottomRight = 8,
    
    skInside = 9,
    
    skOutside = 10,
    
    skHorizontalIn = 11,
    
    skHorizontalOut = 12,
    
    skVerticalIn = 13,
    
    skVerticalOut = 14,
  }

  /// <summary>
  /// Creatable with no class interface, like the other classes here. It groups frame, menu,
  /// background, colour, margin and event settings for one form, each through a Get and Set pair.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("66A21AEA-5A05-46B5-B7CD-C1AAAF4770CD")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class SkinFormClass : ISkinForm, SkinForm {
    
    /// <summary>
    /// The active and inactive frames share the SkinFormFrame struct type, so a frame read from one
    /// can be written to the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinFormFrame GetActiveFrame();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetActiveFrame([System.Runtime.InteropServices.InAttribute()] ref SkinFormFrame newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinFormFrame GetInactiveFrame();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetInactiveFrame([System.Runtime.InteropServices.InAttribute()] ref SkinFormFrame newVal);
    
    /// <summary>
    /// The menu bar and popup menu use distinct struct types, so their settings cannot be swapped
    /// with each other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinMenuBar GetMenuBar();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetMenuBar([System.Runtime.InteropServices.InAttribute()] ref SkinMenuBar newVal);
    
    /// <summary>
    /// SkinPopupMenu is the same struct type SkinFreeFormClass uses, so a popup menu setting can be
    /// copied between the two form kinds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinPopupMenu GetPopupMenu();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetPopupMenu([System.Runtime.InteropServices.InAttribute()] ref SkinPopupMenu newVal);
    
    /// <summary>
    /// The background is a SkinImageRect, the same type SkinFreeFormClass.GetBackground returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinImageRect GetBackground();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetBackground([System.Runtime.InteropServices.InAttribute()] ref SkinImageRect newVal);
    
    /// <summary>
    /// BackColor uses SkinRGB, while SkinFrameClass caption colours use SkinARGB. The two struct
    /// types are distinct and cannot be assigned to each other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinRGB GetBackColor();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetBackColor([System.Runtime.InteropServices.InAttribute()] ref SkinRGB newVal);
    
    /// <summary>
    /// Margins are a SkinRect struct, read by value and written by in-only reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinRect GetMargins();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetMargins([System.Runtime.InteropServices.InAttribute()] ref SkinRect newVal);
    
    /// <summary>
    /// OnActivate, OnDeactivate, OnMaximize and OnRestore each store a SkinEvent struct, the same
    /// type the button events use.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnActivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnActivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnDeactivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnDeactivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnMaximize();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnMaximize([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnRestore();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnRestore([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    /// <summary>
    /// Takes a menu handle and x and y coordinates as plain ints, all marked In. SkinFreeFormClass
    /// declares the same signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void TrackPopupMenu(
                [System.Runtime.InteropServices.InAttribute()] int hMenu, 
                [System.Runtime.InteropServices.InAttribute()] int x, 
                [System.Runtime.InteropServices.InAttribute()] int y);
  }

  /// <summary>
  /// Holds the settings for one frame: the image sections for the frame and caption, caption
  /// colour, text style and an alpha-blend flag.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("EDBA2AAC-8A00-4EED-A2E4-74BFB760BE10")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class SkinFrameClass : ISkinFrame, SkinFrame {
    
    /// <summary>
    /// The frame and the caption image share the SkinImageSection struct type, so a section read
    /// from one can be written to the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinImageSection GetFrame();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetFrame([System.Runtime.InteropServices.InAttribute()] ref SkinImageSection newVal);
    
    /// <summary>
    /// The caption colour uses SkinARGB, unlike SkinFormClass.GetBackColor, which returns SkinRGB.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinARGB GetCaptionColor();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetCaptionColor([System.Runtime.InteropServices.InAttribute()] ref SkinARGB newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinImageSection GetCaptionImage();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetCaptionImage([System.Runtime.InteropServices.InAttribute()] ref SkinImageSection newVal);
    
    /// <summary>
    /// Text style is a SkinTextStyle struct, read by value and written by in-only reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinTextStyle GetTextStyle();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetTextStyle([System.Runtime.InteropServices.InAttribute()] ref SkinTextStyle newVal);
    
    /// <summary>
    /// A boolean flag with the same shape as SkinButtonClass.GetAlphaBlend, but stored per frame
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool GetAlphaBlend();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetAlphaBlend([System.Runtime.InteropServices.InAttribute()] bool newVal);
  }

  /// <summary>
  /// A creatable form variant that carries background, layered-window, threshold, transition,
  /// popup-menu and event settings, but no frames or menu bar.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("EC2EC911-E047-4810-9535-6CAFE1ADC3AD")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class SkinFreeFormClass : ISkinFreeForm, SkinFreeForm {
    
    /// <summary>
    /// The background uses the same SkinImageRect type as SkinFormClass, so a background read from
    /// one form kind can be set on the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinImageRect GetBackground();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetBackground([System.Runtime.InteropServices.InAttribute()] ref SkinImageRect newVal);
    
    /// <summary>
    /// SetLayeredWindow takes its SkinLayeredWindow argument by value without ref, unlike the
    /// struct setters in this class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinLayeredWindow GetLayeredWindow();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetLayeredWindow([System.Runtime.InteropServices.InAttribute()] SkinLayeredWindow newVal);
    
    /// <summary>
    /// The threshold is a plain int passed by value in both directions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int GetThreshold();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetThreshold([System.Runtime.InteropServices.InAttribute()] int newVal);
    
    /// <summary>
    /// The show transition is a SkinTransitionKey struct, read by value and written by in-only
    /// reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinTransitionKey GetShowTransition();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetShowTransition([System.Runtime.InteropServices.InAttribute()] ref SkinTransitionKey newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinPopupMenu GetPopupMenu();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetPopupMenu([System.Runtime.InteropServices.InAttribute()] ref SkinPopupMenu newVal);
    
    /// <summary>
    /// OnShow, OnActivate, OnDeactivate, OnMouseIn and OnMouseOut each hold a SkinEvent struct.
    /// This class is the only one here with OnShow.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnShow();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnShow([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnActivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnActivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnDeactivate();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnDeactivate([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnMouseIn();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnMouseIn([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern SkinEvent GetOnMouseOut();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetOnMouseOut([System.Runtime.InteropServices.InAttribute()] ref SkinEvent newVal);
    
    /// <summary>
    /// Same menu handle and coordinate parameters as SkinFormClass.TrackPopupMenu, all passed as
    /// input-only ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void TrackPopupMenu(
                [System.Runtime.InteropServices.InAttribute()] int hMenu, 
                [System.Runtime.InteropServices.InAttribute()] int x, 
                [System.Runtime.InteropServices.InAttribute()] int y);
  }
}
