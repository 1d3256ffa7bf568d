using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;


namespace Alvezo.Modules.Feature.Acme.Service
{
    
    /// <summary>
    /// Provides methods to save, retrieve, and delete credentials from the Windows Credential Manager.
    /// </summary>
    public class CredentialManager
    {
        /// <summary>
        /// The values follow the Win32 CRED_TYPE numbering, which starts at 1.
        /// </summary>
        private enum CredentialType : uint
        {
            Generic = 1,
            DomainPassword,
            DomainCertificate,
            DomainVisiblePassword,
            Maximum,
        }

        [DllImport("Advapi32.dll", EntryPoint = "CredWriteW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredWrite([In] ref NativeCredential userCredential, [In] UInt32 flags);

        [DllImport("Advapi32.dll", EntryPoint = "CredReadW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredRead(string target, CredentialType type, int reservedFlag, out IntPtr CredentialPtr);
        
        private static bool CredDelete(string targetName, int type, int flags)
        {
            return CredDeleteExt(targetName, type, flags);
        }

        [DllImport("Advapi32.dll", EntryPoint = "CredDelete", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredDeleteExt(string targetName, int type, int flags);
        
        [DllImport("Advapi32.dll", EntryPoint = "CredFree", SetLastError = true)]
        private static extern bool CredFree([In] IntPtr cred);

        /// <summary>
        /// Field order and sizes must match the native CREDENTIALW layout, because CredWrite reads
        /// this struct and CredRead returns it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct NativeCredential
        {
            public UInt32 Flags;
            public CredentialType Type;
            public IntPtr TargetName;
            public IntPtr Comment;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
            public UInt32 CredentialBlobSize;
            public IntPtr CredentialBlob;
            public UInt32 Persist;
            public UInt32 AttributeCount;
            public IntPtr Attributes;
            public IntPtr TargetAlias;
            public IntPtr UserName;
        }

        /// <summary>
        /// Saves a credential to the Windows Credential Manager.
        /// </summary>
        /// <param name="username">The username for the credential.</param>
        /// <param name="secret">The secret (e.g., password) for the credential.</param>
        /// <param name="target">The target name for the credential.</param>
        /// <returns>True if the credential is saved successfully, otherwise false.</returns>
        public static bool SaveCredential(string target, string username, string secret)
        {
            byte[] byteArray = Encoding.Unicode.GetBytes(secret);
            // 512 bytes is 256 UTF-16 characters.
            if (byteArray.Length > 512) throw new ArgumentOutOfRangeException("The secret message has exceeded 512 bytes.", "byteArray");

            NativeCredential credential = new NativeCredential();
            credential.AttributeCount = 0;
            credential.Attributes = IntPtr.Zero;
            credential.Comment = IntPtr.Zero;
            credential.TargetAlias = IntPtr.Zero;
            credential.Type = CredentialType.Generic;
            // 2 is the Win32 CRED_PERSIST_LOCAL_MACHINE value.
            credential.Persist = 2;
            // The size counts UTF-16 bytes without the terminator that StringToCoTaskMemUni
            // appends. For example, "abc" gives 6.
            credential.CredentialBlobSize = (uint)byteArray.Length;
            credential.TargetName = Marshal.StringToCoTaskMemUni(target);
            credential.CredentialBlob = Marshal.StringToCoTaskMemUni(secret);
            credential.UserName = Marshal.StringToCoTaskMemUni(username);

            // The buffers are freed right after the call, whether or not the write succeeded.
            bool written = CredWrite(ref credential, 0);
            Marshal.FreeCoTaskMem(credential.TargetName);
            Marshal.FreeCoTaskMem(credential.CredentialBlob);
            Marshal.FreeCoTaskMem(credential.UserName);

            return written;
        }

        /// <summary>
        /// Reads a credential from the Windows Credential Manager.
        /// </summary>
        /// <param name="target">The target name of the credential.</param>
        /// <returns>The secret of the credential if found, otherwise null.</returns>
        public static string ReadCredential(string target)
        {
            IntPtr credPtr;
            if (CredRead(target, CredentialType.Generic, 0, out credPtr))
            {
                var credObj = Marshal.PtrToStructure(credPtr, typeof(NativeCredential));
                if (credObj == null) return null;
                var nCred = (NativeCredential)credObj;
                // The blob size is in bytes, so halving it gives the UTF-16 character count.
                string secret = Marshal.PtrToStringUni(nCred.CredentialBlob, (int)nCred.CredentialBlobSize / 2);
                // Memory returned by CredRead must be released with CredFree.
                CredFree(credPtr);

                return secret;
            }

            // Also returned when the target does not exist. With SetLastError the cause is
            // available from Marshal.GetLastWin32Error.
            return null;
        }

        /// <summary>
        /// Deletes a credential from the Windows Credential Manager.
        /// </summary>
        /// <param name="target">The target name of the credential to be deleted.</param>
        /// <returns>True if the credential is deleted successfully, otherwise false.</returns>
        public static bool DeleteCredential(string target)
        {
            // 1 is the Generic type, the same type used to save and read.
            return CredDelete(target, (int)CredentialType.Generic, 0);                    
        }
    }
}
