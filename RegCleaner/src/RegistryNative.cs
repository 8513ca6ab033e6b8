/*
 * Opens a registry subkey through the native RegOpenKeyEx call so extra option bits can be passed,
 * then wraps the returned native handle in a managed RegistryKey. GetHandle reads the raw handle
 * out of a non-public field of RegistryKey. WrapKey builds the handle object and the key through
 * non-public constructors found by reflection.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

public static partial class RegistryNative
{
    [DllImport("advapi32.dll", EntryPoint = "RegOpenKeyEx", CharSet = CharSet.Auto)]
    public static extern int RegOpenKeyEx(IntPtr hKey, string subKey, int options, int samDesired, out IntPtr result);

    public static RegistryKey OpenKeyHandle(RegistryKey parentKey, string subKeyName, bool writable, RegistryOpenOptions options)
    {
        if (parentKey == null || GetHandle(parentKey) == IntPtr.Zero)
        {
            return null;
        }

        // 0x20019 is the standard KEY_READ mask and 0x20006 is KEY_WRITE; the caller's options are
        // OR'd into that mask.
        int access = 0x20019;
        if (writable)
        {
            access = 0x20006;
        }

        IntPtr handle;
        int result = RegOpenKeyEx(GetHandle(parentKey), subKeyName, 0, access | (int)options, out handle);
        if (result != 0)
        {
            // A nonzero return is the Win32 error code, kept as the inner Win32Exception.
            throw new Exception(StringResolver.ResolveString(-1703035070), new Win32Exception(result));
        }

        // ownsHandle is true, so disposing the returned key closes the native handle.
        return WrapKey(handle, writable, true);
    }

    public static IntPtr GetHandle(RegistryKey key)
    {
        Type keyType = typeof (RegistryKey);
        FieldInfo handleField = keyType.GetField(StringResolver.ResolveString(-1703035252), BindingFlags.Instance | BindingFlags.NonPublic);
        var safeHandle = (SafeHandle) handleField.GetValue(key);
        // DangerousGetHandle takes no reference, so the parent key must stay open while the raw
        // handle is in use.
        var handle = safeHandle.DangerousGetHandle();

        return handle;
    }

    public static RegistryKey WrapKey(IntPtr pointer, bool writable, bool ownsHandle)
    {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;

        Type handleType = typeof (SafeHandleZeroOrMinusOneIsInvalid).Assembly.GetType(StringResolver.ResolveString(-1703035257));
        Type[] handleArgs = new[] {typeof (IntPtr), typeof (bool)};
        var handleCtor = handleType.GetConstructor(flags, null, handleArgs, null);

        var safeHandle = handleCtor.Invoke(new object[] {pointer, ownsHandle});

        Type keyType = typeof (RegistryKey);
        Type[] keyArgs = new[] {handleType, typeof (bool)};
        var keyCtor = keyType.GetConstructor(flags, null, keyArgs, null);

        var key = (RegistryKey) keyCtor.Invoke(new[] {safeHandle, writable});

        return key;
    }
}
