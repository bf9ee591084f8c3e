/*
 * Receives the skin library's COM event callbacks and raises each one again on an AxSkin host
 * control. Every callback packs its arguments into the matching _ISkinEvents_*Event object. It
 * passes that object, with the owner itself as sender, to the owner's Raise method for that event,
 * so .NET handlers see the AxSkin control as the source. The owner given to the constructor is the
 * only state, and it is never reassigned; a null owner makes every callback throw
 * NullReferenceException.
 */
namespace AxACTIVESKINLib
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so this object is
    /// exposed to COM only through the _ISkinEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSkinEventMulticaster : ACTIVESKINLib._ISkinEvents
    {
        /// <summary>
        /// The control whose events are raised; every callback dereferences it, with no null check.
        /// </summary>
        private AxSkin _AxOwner;

        public AxSkinEventMulticaster(AxSkin owner)
        {
            _AxOwner = owner;
        }

        /// <summary>
        /// The callbacks are virtual, so a derived sink can intercept one before forwarding it, or
        /// instead of forwarding it.
        /// </summary>
        public virtual void SkinEvent(ACTIVESKINLib.ISkinObject source, string eventName)
        {
            _ISkinEvents_SkinEventEvent eventArgs = new _ISkinEvents_SkinEventEvent(source, eventName);
            _AxOwner.RaiseOnSkinEvent(_AxOwner, eventArgs);
        }

        /// <summary>
        /// The screen buffer and drawing position go unchanged to the owner's Render handlers.
        /// </summary>
        public virtual void Render(ACTIVESKINLib.ISkinObject source, ACTIVESKINLib.SkinImage screenBuffer, int positionX, int positionY)
        {
            _ISkinEvents_RenderEvent eventArgs = new _ISkinEvents_RenderEvent(source, screenBuffer, positionX, positionY);
            _AxOwner.RaiseOnRender(_AxOwner, eventArgs);
        }

        public virtual void SkinTimer(ACTIVESKINLib.ISkinObject source, int sourceHWND, int passedTime)
        {
            _ISkinEvents_SkinTimerEvent eventArgs = new _ISkinEvents_SkinTimerEvent(source, sourceHWND, passedTime);
            _AxOwner.RaiseOnSkinTimer(_AxOwner, eventArgs);
        }

        public virtual void Click(ACTIVESKINLib.ISkinObject source)
        {
            _ISkinEvents_ClickEvent eventArgs = new _ISkinEvents_ClickEvent(source);
            // The owner method names are not uniform: Click goes to RaiseOnClickEvent while
            // DblClick goes to RaiseOnDblClick. If an owner method is renamed, the call here must
            // change with it.
            _AxOwner.RaiseOnClickEvent(_AxOwner, eventArgs);
        }

        public virtual void DblClick(ACTIVESKINLib.ISkinObject source)
        {
            _ISkinEvents_DblClickEvent eventArgs = new _ISkinEvents_DblClickEvent(source);
            _AxOwner.RaiseOnDblClick(_AxOwner, eventArgs);
        }

        public virtual void MouseDown(ACTIVESKINLib.ISkinObject source, ACTIVESKINLib.SkinMouse button, int x, int y)
        {
            _ISkinEvents_MouseDownEvent eventArgs = new _ISkinEvents_MouseDownEvent(source, button, x, y);
            _AxOwner.RaiseOnMouseDownEvent(_AxOwner, eventArgs);
        }

        public virtual void MouseUp(ACTIVESKINLib.ISkinObject source, ACTIVESKINLib.SkinMouse button, int x, int y)
        {
            _ISkinEvents_MouseUpEvent eventArgs = new _ISkinEvents_MouseUpEvent(source, button, x, y);
            _AxOwner.RaiseOnMouseUpEvent(_AxOwner, eventArgs);
        }

        public virtual void MouseIn(ACTIVESKINLib.ISkinObject source)
        {
            _ISkinEvents_MouseInEvent eventArgs = new _ISkinEvents_MouseInEvent(source);
            _AxOwner.RaiseOnMouseIn(_AxOwner, eventArgs);
        }

        public virtual void MouseOut(ACTIVESKINLib.ISkinObject source)
        {
            _ISkinEvents_MouseOutEvent eventArgs = new _ISkinEvents_MouseOutEvent(source);
            _AxOwner.RaiseOnMouseOut(_AxOwner, eventArgs);
        }

        public virtual void MouseMove(ACTIVESKINLib.ISkinObject source, int x, int y)
        {
            _ISkinEvents_MouseMoveEvent eventArgs = new _ISkinEvents_MouseMoveEvent(source, x, y);
            _AxOwner.RaiseOnMouseMoveEvent(_AxOwner, eventArgs);
        }

        /// <summary>
        /// Scroll and ScrollTrack carry only the new position and go to separate owner events,
        /// RaiseOnScroll and RaiseOnScrollTrack.
        /// </summary>
        public virtual void Scroll(ACTIVESKINLib.ISkinObject source, int newPos)
        {
            _ISkinEvents_ScrollEvent eventArgs = new _ISkinEvents_ScrollEvent(source, newPos);
            _AxOwner.RaiseOnScroll(_AxOwner, eventArgs);
        }

        public virtual void ScrollTrack(ACTIVESKINLib.ISkinObject source, int newPos)
        {
            _ISkinEvents_ScrollTrackEvent eventArgs = new _ISkinEvents_ScrollTrackEvent(source, newPos);
            _AxOwner.RaiseOnScrollTrack(_AxOwner, eventArgs);
        }
    }
}
