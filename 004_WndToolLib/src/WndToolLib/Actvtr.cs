namespace WndToolLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface of ActvtrClass: new Actvtr() creates an ActvtrClass through COM.
    /// </summary>
    [ComImport, Guid("4FE622D0-88BC-445F-AD0B-D8067096C6D5"), CoClass(typeof(ActvtrClass))]
    public interface Actvtr : IActvtr
    {
    }
}
