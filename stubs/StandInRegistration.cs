// Stand-in: registers the stand-ins of the video editing control with COM activation, as
// installing the native control would. The host calls Register once before `new VideoEditClass()`.
namespace VIDEOEDITLib.Stubs {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM's class factory interface.
    /// </summary>
    [ComImport]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory {
        [PreserveSig]
        int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);

        [PreserveSig]
        int LockServer(bool fLock);
    }

    /// <summary>
    /// Registers the class factories of VideoEditClass and WMVProfilesClass and keeps the control
    /// stand-in created last, through which a caller reaches what the native control would do
    /// on its own, such as a click on its video window.
    /// </summary>
    public static class StandInRegistration {
        private static readonly object[] factories = {
            new ClassFactory(() => LastCreated = new VideoEditStandIn(), typeof(VideoEditClass).GUID),
            new ClassFactory(() => new WMVProfilesStandIn(), typeof(WMVProfilesClass).GUID),
        };

        public static VideoEditStandIn LastCreated { get; private set; }

        public static void Register() {
            foreach (ClassFactory factory in factories) {
                Guid clsid = factory.Clsid;
                int cookie;
                Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, factory, 4, 1, out cookie));
            }
        }

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.Interface)] IClassFactory pUnk, int dwClsContext, int flags, out int lpdwRegister);

        private sealed class ClassFactory : IClassFactory {
            private readonly Func<object> create;
            public readonly Guid Clsid;

            public ClassFactory(Func<object> create, Guid clsid) {
                this.create = create;
                Clsid = clsid;
            }

            public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject) {
                ppvObject = Marshal.GetIUnknownForObject(create());
                return 0;
            }

            public int LockServer(bool fLock) {
                return 0;
            }
        }
    }
}
