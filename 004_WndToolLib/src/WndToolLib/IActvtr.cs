/*
 * Dual, dispatchable COM interface with one method, Active, at dispatch ID 1, which ActvtrClass
 * implements through COM interop.
 */
namespace WndToolLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport, Guid("4FE622D0-88BC-445F-AD0B-D8067096C6D5")]
    public interface IActvtr
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Active([In] ulong wnd);
    }
}
