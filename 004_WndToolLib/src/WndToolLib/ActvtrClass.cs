/*
 * Wraps a COM coclass that the runtime creates through interop. Its single method, Active, takes a
 * window value as a 64-bit unsigned integer.
 */
namespace WndToolLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("05D4086D-C385-445B-87E4-102CAAAD2C1D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ActvtrClass : Actvtr, IActvtr
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Active([In] ulong wnd);
    }
}
