/*
 * Maps one named, page-file-backed memory section sized to SharedData into every process that uses
 * this class, so all of them read and write the same bytes. The private constructor runs once,
 * through the static instance. Under a named mutex it opens the section or creates it, then maps a
 * view. ReadMemMap and WriteMemMap copy the whole SharedData block out of or into that view while
 * holding the same mutex. If opening fails, the error is swallowed and the view pointer stays
 * zero, so every later read or write returns false.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace CommonLib.Remoting
{
    public class SharedMemoryMap : IDisposable
    {
        /// <summary>
        /// Sequential, Pack=1, ANSI fixed-width layout: (128+18+16)*2 chars at one byte each, plus
        /// a 4-byte UInt32, gives Marshal.SizeOf = 328. That size sets the mapping's size, so every
        /// process must share this exact layout. Strings longer than a field are cut to fit its
        /// width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public class SharedData
        {
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string m_strNIC1;
            /// <summary>
            /// 18 chars hold a 17-char colon-separated MAC such as 00:11:22:33:44:55 plus its
            /// terminator.
            /// </summary>
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 18)]
            public string m_strMACAddress1;
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string m_strIPAddress1;
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string m_strNIC2;
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 18)]
            public string m_strMACAddress2;
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string m_strIPAddress2;

            public UInt32 m_nResCode = 0;

            /// <summary>
            /// Starts every string as empty rather than null, so a newly built object can be
            /// written as is.
            /// </summary>
            public SharedData()
            {
                m_strNIC1 = "";
                m_strMACAddress1 = "";
                m_strIPAddress1 = "";
                m_strNIC2 = "";
                m_strMACAddress2 = "";
                m_strIPAddress2 = "";
            }
        }

        /// <summary>
        /// Built by the type initializer, so the section is opened once per AppDomain; GetInstance
        /// hands back this same object.
        /// </summary>
        static public SharedMemoryMap m_Instance = new SharedMemoryMap();

        IntPtr m_hMemMap = IntPtr.Zero;
        IntPtr m_pMem = IntPtr.Zero;
        Mutex m_mtxLock = null;

        private SharedMemoryMap()
        {
            // Every process must pass this exact name; the mutex name is derived from it.
            OpenMemMap("NET-iware_Pro[SharedData]");
        }

        static public SharedMemoryMap GetInstance()
        {
            return m_Instance;
        }

        #region DLL_IMPORT
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateFileMapping(
            IntPtr hFile,
            UInt32 lpFileMappingAttributes,
            UInt32 flProtect,
            UInt32 dwMaximumSizeHigh,
            UInt32 dwMaximumSizeLow,
            string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr OpenFileMapping(
            UInt32 dwDesiredAccess,
            UInt32 bInheritHandle,
            string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr MapViewOfFile(
            IntPtr hFileMappingObject,
            UInt32 dwDesiredAccess,
            UInt32 dwFileOffsetHigh,
            UInt32 dwFileOffsetLow,
            UInt32 dwNumberOfBytesToMap);      

        [DllImport("kernel32.dll")]
        static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr hObject);
        #endregion

        /// <summary>
        /// WaitOne blocks with no timeout. If another owner exited while holding the mutex, WaitOne
        /// throws AbandonedMutexException, but this thread still gets ownership; logging and going
        /// on keeps the later UnLock paired with it.
        /// </summary>
        void Lock()
        {
            try
            {
                if (m_mtxLock != null)
                {
                    m_mtxLock.WaitOne();
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(string.Format("[ERROR] Failed to lock SharedMemoryMap") + e.Message);
            }
        }

        /// <summary>
        /// ReleaseMutex throws if this thread does not own the mutex; that case is only logged.
        /// </summary>
        void UnLock()
        {
            try
            {
                if (m_mtxLock != null)
                {
                    m_mtxLock.ReleaseMutex();
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(string.Format("[ERROR] Failed to unlock SharedMemoryMap") + e.Message);
            }
        }

        void OpenMemMap(string strNameID)
        {
            // Releases any earlier view, handle and mutex first, so opening again does not leave
            // the old ones open.
            CloseMemMap();

            const UInt32 FILE_MAP_WRITE = 0x0002;
            const UInt32 FILE_MAP_READ = 0x0004;
            const UInt32 PAGE_READWRITE = 0x4;

            try
            {
                // initiallyOwned is false; if another process already created a mutex of this
                // name, this opens that same one.
                m_mtxLock = new Mutex(false, "Mutex:" + strNameID);

                // Holds the mutex so only one process at a time runs the open-or-create-and-map
                // sequence.
                Lock();
                
                // Returns zero when no section of this name exists yet; the first process then
                // creates it.
                m_hMemMap = OpenFileMapping(FILE_MAP_READ | FILE_MAP_WRITE, 0, strNameID);
                if (m_hMemMap == IntPtr.Zero)
                {
                    // IntPtr(-1) is INVALID_HANDLE_VALUE, so the section lives in the paging file.
                    // Windows gives a new section zeroed memory, so the first read sees empty
                    // strings and result code 0.
                    m_hMemMap = CreateFileMapping(
                        new IntPtr(-1), 0, PAGE_READWRITE, 0,
                        (UInt32)Marshal.SizeOf(typeof(SharedData)), strNameID);
                }
                // Size 0 maps the whole section. If both open and create failed, this yields zero
                // and the instance stays unusable.
                m_pMem = MapViewOfFile(m_hMemMap, FILE_MAP_READ | FILE_MAP_WRITE, 0, 0, 0);

                UnLock();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Unmaps the view before closing the section handle, and sets each field back to zero or
        /// null, so a second call does nothing.
        /// </summary>
        void CloseMemMap()
        {
            if (m_pMem != IntPtr.Zero)
            {
                UnmapViewOfFile(m_pMem);
                m_pMem = IntPtr.Zero;
            }
            if (m_hMemMap != IntPtr.Zero)
            {
                CloseHandle(m_hMemMap);
                m_hMemMap = IntPtr.Zero;
            }
            if(m_mtxLock != null)
            {
                m_mtxLock.Close();
                m_mtxLock = null;
            }  
        }

        /// <summary>
        /// PtrToStructure fills the fields of the caller's existing object in place, so MemObj must
        /// be a non-null SharedData. Holding the lock stops another process from changing the bytes
        /// halfway through the copy.
        /// </summary>
        public bool ReadMemMap(ref SharedData MemObj)
        {
            if (m_pMem == IntPtr.Zero)
            {
                return false;
            }
            try
            {
                Lock();
                Marshal.PtrToStructure(m_pMem, MemObj);
            }
            catch (Exception e)
            {
                Debug.WriteLine(string.Format("[ERROR] Failed to read SharedMemoryMap") + e.Message);
                return false;
            }
            finally
            {
                // Runs on both the success path and the exception path, so the mutex is released
                // either way.
                UnLock();
            }
            return true;
        }

        /// <summary>
        /// Overwrites all 328 bytes, so one field cannot be changed alone; read first, change the
        /// field, then write. Every field is inline, so fDeleteOld has nothing to free.
        /// </summary>
        public bool WriteMemMap(SharedData MemObj)
        {
            if (m_pMem == IntPtr.Zero)
            {
                return false;
            }

            try
            {
                Lock();
                Marshal.StructureToPtr(MemObj, m_pMem, true);
            }
            catch (Exception e)
            {
                Debug.WriteLine(string.Format("[ERROR] Failed to write SharedMemoryMap") + e.Message);
                return false;
            }
            finally
            {
                UnLock();
            }
            return true;
        }

        #region IDisposable 멤버

        /// <summary>
        /// No finalizer is declared, so the handles are released only through Dispose or at process
        /// exit. After a dispose, m_pMem is zero and reads and writes return false; nothing reopens
        /// the section.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseMemMap();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
