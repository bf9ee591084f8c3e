/*
 * Hosts the Skin ActiveX control on a form and turns its COM event calls into .NET events.
 * AttachInterfaces stores the control's ISkin in ocx. CreateSink then builds a multicaster bound
 * to this AxSkin and connects it to the control's _ISkinEvents connection point, using ocx as the
 * source, so CreateSink depends on AttachInterfaces having run first. The internal RaiseOn methods
 * pass each call to the matching public event, and DetachSink ends the connection through the
 * stored cookie. All three overrides swallow every exception, so a failure leaves the wrapper
 * without interface or events and without any error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxACTIVESKINLib
{
    /// <summary>
    /// Windows Forms wrapper of the Skin control. The CLSID in this attribute and the string passed
    /// to the base constructor must stay identical, or the wrong control is created. Each event of
    /// the control's _ISkinEvents reaches the event of the same name here through
    /// AxSkinEventMulticaster; Click, MouseDown, MouseUp and MouseMove end in "Event", as Control
    /// already has events of those names.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{ba8c584b-209c-4d54-8bb1-8ab5f1dca18e}")]
    public class AxSkin : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds.
        /// </summary>
        private ACTIVESKINLib.ISkin ocx;

        /// <summary>
        /// Holds the sink that CreateSink built, so it stays referenced from this AxSkin after
        /// CreateSink returns; a second CreateSink replaces it.
        /// </summary>
        private AxSkinEventMulticaster eventMulticaster;

        /// <summary>
        /// The connection that CreateSink made, which DetachSink disconnects. It stays null when
        /// CreateSink fails before the cookie is built.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost creates the control from this CLSID and nothing else happens here; the interface
        /// and the event connection are set up later, in AttachInterfaces and CreateSink.
        /// </summary>
        public AxSkin() : 
                base("ba8c584b-209c-4d54-8bb1-8ab5f1dca18e")
        {
        }

        public event _ISkinEvents_SkinEventEventHandler SkinEvent;
        public event _ISkinEvents_RenderEventHandler Render;
        public event _ISkinEvents_SkinTimerEventHandler SkinTimer;
        public event _ISkinEvents_ClickEventHandler ClickEvent;
        public event _ISkinEvents_DblClickEventHandler DblClick;
        public event _ISkinEvents_MouseDownEventHandler MouseDownEvent;
        public event _ISkinEvents_MouseUpEventHandler MouseUpEvent;
        public event _ISkinEvents_MouseInEventHandler MouseIn;
        public event _ISkinEvents_MouseOutEventHandler MouseOut;
        public event _ISkinEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _ISkinEvents_ScrollEventHandler Scroll;
        public event _ISkinEvents_ScrollTrackEventHandler ScrollTrack;

        /// <summary>
        /// Passes the sender and arguments unchanged to SkinEvent's handlers, and the null check
        /// makes the call a no-op when none is attached. Each RaiseOn method below works the same
        /// way for its own event.
        /// </summary>
        internal void RaiseOnSkinEvent(object sender, _ISkinEvents_SkinEventEvent e)
        {
            if ((this.SkinEvent != null))
            {
                this.SkinEvent(sender, e);
            }
        }

        internal void RaiseOnRender(object sender, _ISkinEvents_RenderEvent e)
        {
            if ((this.Render != null))
            {
                this.Render(sender, e);
            }
        }

        internal void RaiseOnSkinTimer(object sender, _ISkinEvents_SkinTimerEvent e)
        {
            if ((this.SkinTimer != null))
            {
                this.SkinTimer(sender, e);
            }
        }

        /// <summary>
        /// Feeds ClickEvent, so handlers on the inherited Control.Click get nothing from here.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, _ISkinEvents_ClickEvent e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, _ISkinEvents_DblClickEvent e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _ISkinEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _ISkinEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseIn(object sender, _ISkinEvents_MouseInEvent e)
        {
            if ((this.MouseIn != null))
            {
                this.MouseIn(sender, e);
            }
        }

        internal void RaiseOnMouseOut(object sender, _ISkinEvents_MouseOutEvent e)
        {
            if ((this.MouseOut != null))
            {
                this.MouseOut(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _ISkinEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnScroll(object sender, _ISkinEvents_ScrollEvent e)
        {
            if ((this.Scroll != null))
            {
                this.Scroll(sender, e);
            }
        }

        internal void RaiseOnScrollTrack(object sender, _ISkinEvents_ScrollTrackEvent e)
        {
            if ((this.ScrollTrack != null))
            {
                this.ScrollTrack(sender, e);
            }
        }

        /// <summary>
        /// Connects a new multicaster for this AxSkin to the control's _ISkinEvents connection
        /// point. A failure leaves the events unconnected, as in AttachInterfaces.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSkinEventMulticaster(this);
                // The interface type picks which connection point on ocx receives the sink; it has
                // to be the one the control fires through, here the dispatch interface
                // _ISkinEvents.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACTIVESKINLib._ISkinEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink produced no cookie, this call is made on null and throws; the
                // empty catch absorbs that, as it does any failed disconnect.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted control object. If that object does not implement
                // ISkin, the cast throws, the catch swallows it, and ocx keeps its previous value.
                this.ocx = ((ACTIVESKINLib.ISkin)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
