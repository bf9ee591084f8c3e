/*
 * Supplies, for each of the twelve _ISkinEvents methods, the delegate type and argument class that
 * AxSkin's matching event uses. Each argument class has one constructor, which takes that method's
 * parameters in the same order and stores each in a public field of the same name, so a handler
 * reads exactly what the control passed. The fields are writable, and one instance goes to every
 * handler of an event, so a change made by one handler is seen by the handlers invoked after it.
 */
namespace AxACTIVESKINLib
{
    /// <summary>
    /// The events of AxSkin: each class keeps the values of one _ISkinEvents call, as
    /// AxSkinEventMulticaster creates it, and each delegate gets the AxSkin as sender.
    /// </summary>
    public delegate void _ISkinEvents_SkinEventEventHandler(object sender, _ISkinEvents_SkinEventEvent e);

    public class _ISkinEvents_SkinEventEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        /// <summary>
        /// Stored as passed and unchecked, so it can be null or empty whenever the control sends
        /// that.
        /// </summary>
        public string eventName;

        public _ISkinEvents_SkinEventEvent(ACTIVESKINLib.ISkinObject source, string eventName)
        {
            this.source = source;
            this.eventName = eventName;
        }
    }

    public delegate void _ISkinEvents_RenderEventHandler(object sender, _ISkinEvents_RenderEvent e);

    public class _ISkinEvents_RenderEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        /// <summary>
        /// SkinImage is an interface, so this field holds a reference to the control's object, not
        /// a copy of its contents.
        /// </summary>
        public ACTIVESKINLib.SkinImage screenBuffer;
        /// <summary>
        /// positionX and positionY are plain ints with no range check.
        /// </summary>
        public int positionX;
        public int positionY;

        public _ISkinEvents_RenderEvent(ACTIVESKINLib.ISkinObject source, ACTIVESKINLib.SkinImage screenBuffer, int positionX, int positionY)
        {
            this.source = source;
            this.screenBuffer = screenBuffer;
            this.positionX = positionX;
            this.positionY = positionY;
        }
    }

    public delegate void _ISkinEvents_SkinTimerEventHandler(object sender, _ISkinEvents_SkinTimerEvent e);

    public class _ISkinEvents_SkinTimerEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        /// <summary>
        /// Kept as int to match the parameter of _ISkinEvents.SkinTimer; passedTime is stored as
        /// sent, with no unit conversion.
        /// </summary>
        public int sourceHWND;
        public int passedTime;

        public _ISkinEvents_SkinTimerEvent(ACTIVESKINLib.ISkinObject source, int sourceHWND, int passedTime)
        {
            this.source = source;
            this.sourceHWND = sourceHWND;
            this.passedTime = passedTime;
        }
    }

    public delegate void _ISkinEvents_ClickEventHandler(object sender, _ISkinEvents_ClickEvent e);

    /// <summary>
    /// Click, DblClick, MouseIn and MouseOut carry only the source, so the argument tells a handler
    /// nothing else.
    /// </summary>
    public class _ISkinEvents_ClickEvent
    {
        public ACTIVESKINLib.ISkinObject source;

        public _ISkinEvents_ClickEvent(ACTIVESKINLib.ISkinObject source)
        {
            this.source = source;
        }
    }

    public delegate void _ISkinEvents_DblClickEventHandler(object sender, _ISkinEvents_DblClickEvent e);

    public class _ISkinEvents_DblClickEvent
    {
        public ACTIVESKINLib.ISkinObject source;

        public _ISkinEvents_DblClickEvent(ACTIVESKINLib.ISkinObject source)
        {
            this.source = source;
        }
    }

    public delegate void _ISkinEvents_MouseDownEventHandler(object sender, _ISkinEvents_MouseDownEvent e);

    public class _ISkinEvents_MouseDownEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        /// <summary>
        /// SkinMouse names no values, so a handler can only compare the underlying number.
        /// </summary>
        public ACTIVESKINLib.SkinMouse button;
        /// <summary>
        /// x and y are copied from the control's call with no conversion to form coordinates.
        /// </summary>
        public int x;
        public int y;

        public _ISkinEvents_MouseDownEvent(ACTIVESKINLib.ISkinObject source, ACTIVESKINLib.SkinMouse button, int x, int y)
        {
            this.source = source;
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _ISkinEvents_MouseUpEventHandler(object sender, _ISkinEvents_MouseUpEvent e);

    /// <summary>
    /// Has the same fields as _ISkinEvents_MouseDownEvent but is a separate class whose only shared
    /// base is object, so code cannot read button, x and y through one common type.
    /// </summary>
    public class _ISkinEvents_MouseUpEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        public ACTIVESKINLib.SkinMouse button;
        public int x;
        public int y;

        public _ISkinEvents_MouseUpEvent(ACTIVESKINLib.ISkinObject source, ACTIVESKINLib.SkinMouse button, int x, int y)
        {
            this.source = source;
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _ISkinEvents_MouseInEventHandler(object sender, _ISkinEvents_MouseInEvent e);

    public class _ISkinEvents_MouseInEvent
    {
        public ACTIVESKINLib.ISkinObject source;

        public _ISkinEvents_MouseInEvent(ACTIVESKINLib.ISkinObject source)
        {
            this.source = source;
        }
    }

    public delegate void _ISkinEvents_MouseOutEventHandler(object sender, _ISkinEvents_MouseOutEvent e);

    public class _ISkinEvents_MouseOutEvent
    {
        public ACTIVESKINLib.ISkinObject source;

        public _ISkinEvents_MouseOutEvent(ACTIVESKINLib.ISkinObject source)
        {
            this.source = source;
        }
    }

    public delegate void _ISkinEvents_MouseMoveEventHandler(object sender, _ISkinEvents_MouseMoveEvent e);

    /// <summary>
    /// Unlike the press and release classes, it carries no button.
    /// </summary>
    public class _ISkinEvents_MouseMoveEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        public int x;
        public int y;

        public _ISkinEvents_MouseMoveEvent(ACTIVESKINLib.ISkinObject source, int x, int y)
        {
            this.source = source;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _ISkinEvents_ScrollEventHandler(object sender, _ISkinEvents_ScrollEvent e);

    /// <summary>
    /// Scroll and ScrollTrack carry the same single newPos, so only the argument's class tells a
    /// handler which event it got.
    /// </summary>
    public class _ISkinEvents_ScrollEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        public int newPos;

        public _ISkinEvents_ScrollEvent(ACTIVESKINLib.ISkinObject source, int newPos)
        {
            this.source = source;
            this.newPos = newPos;
        }
    }

    public delegate void _ISkinEvents_ScrollTrackEventHandler(object sender, _ISkinEvents_ScrollTrackEvent e);

    public class _ISkinEvents_ScrollTrackEvent
    {
        public ACTIVESKINLib.ISkinObject source;
        public int newPos;

        public _ISkinEvents_ScrollTrackEvent(ACTIVESKINLib.ISkinObject source, int newPos)
        {
            this.source = source;
            this.newPos = newPos;
        }
    }
}
