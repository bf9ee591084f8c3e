/*
 * Hosts an ActiveX label control in Windows Forms and exposes its caption, font, alignment and
 * enabled state as .NET properties. AxHost creates the control from the CLSID passed to the base
 * constructor and then calls AttachInterfaces, which stores the ISkinLabel interface in ocx. Every
 * property except Font throws InvalidActiveXStateException while ocx is null. Font falls back to
 * the base font instead, so it can still be read and set before the control exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProtectionRuntime;
namespace AxACTIVESKINLib
{
    /// <summary>
    /// DefaultProperty makes Caption the property selected first in the designer's property grid.
    /// </summary>
    [DefaultProperty("Caption")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{d1698320-77bd-4776-96fd-c3c8d71e57e2}")]
    public class AxSkinLabel : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds, and it stays null if the fetch or cast there
        /// fails, because that exception is swallowed.
        /// </summary>
        private ACTIVESKINLib.ISkinLabel ocx;

        /// <summary>
        /// This CLSID string must match the ClsidAttribute above, because AxHost uses it to create
        /// the control.
        /// </summary>
        public AxSkinLabel() : 
                base("d1698320-77bd-4776-96fd-c3c8d71e57e2")
        {
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    // The encoded argument is turned by Loader.DecodeUnicodeBase64 into the member
                    // name that the exception reports; the Caption, Alignment and CtlEnabled
                    // accessors below build their names the same way.
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("aABXAG4AZAA="), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
        }
        
        [DispId(0)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("QwBhAHAAdABpAG8AbgA="), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("QwBhAHAAdABpAG8AbgA="), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        [DispId(-512)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(true)]
        [ComAliasNameAttribute("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                // The control's font is read only when ocx exists and PropsValid reports usable
                // property state; otherwise the base font is returned.
                if (ocx != null && this.PropsValid())
                {
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base font is set first so the managed side keeps the value even while ocx is
                // null; the ActiveX control receives it only once it is attached.
                base.Font = value;
                if (ocx != null)
                {
                    this.ocx.Font = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
                }
            }
        }
        
        [DispId(1)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinLabelAlignment Alignment
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("QQBsAGkAZwBuAG0AZQBuAHQA"), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Alignment;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("QQBsAGkAZwBuAG0AZQBuAHQA"), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Alignment = value;
            }
        }

        [DispId(2)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("QwB0AGwARQBuAGEAYgBsAGUAZAA="), AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException(Loader.DecodeUnicodeBase64("QwB0AGwARQBuAGEAYgBsAGUAZAA="), AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        

        /// <summary>
        /// AxHost calls this after creating the control; a failure here leaves ocx null, so later
        /// property access throws instead of crashing at attach time.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((ACTIVESKINLib.ISkinLabel)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
