/*
 * Declares managed wrappers over four fixed-size native Vulkan backend structs, plus the enums and
 * delegate types used when exchanging values with the cimgui native library. Each wrapper keeps
 * the address of a native block in __Instance, and the block is either owned or borrowed. An owned
 * block is allocated with AllocHGlobal by the parameterless, copy or __Internal constructors. A
 * borrowed block is an address handed in through the pointer constructor. A per-class static map
 * from address to weak reference lets __GetOrCreateInstance return the wrapper already recorded
 * for an address, and Dispose removes that entry and frees only owned memory. Field access goes
 * through each nested __Internal struct, whose sequential layout and fixed Size must match the
 * native struct byte for byte.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Numerics;
    using System.Collections.Concurrent;
    using __IntPtr = global::System.IntPtr;
    
    
    /// <summary>
    /// Managed handle for one 152-byte native init-info block. The parameterless constructor gives
    /// an owned, recorded block, while the pointer constructor only views a block held elsewhere.
    /// The two differ only in __ownsNativeInstance, which decides whether Dispose frees the memory.
    /// </summary>
    public unsafe class ImGuiImplVulkanInitInfo : global::System.IDisposable
    {
        /// <summary>Pointer to native object</summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Static, so it is shared by every instance of this class and every thread, and it maps a
        /// native address to the wrapper recorded for it. Values are weak references, so an entry
        /// never keeps its wrapper alive, and once that wrapper is collected, lookups through the
        /// entry fail.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanInitInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanInitInfo>>();

        /// <summary>
        /// Set to true only by the constructors that allocate the block themselves (parameterless,
        /// copy and __Internal). A wrapper built from a pointer leaves it false, so Dispose never
        /// frees memory this wrapper did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiImplVulkanInitInfo managed)
        {
            // The indexer overwrites rather than failing, so a second record for the same address
            // replaces the first and the newest wrapper wins later lookups.
            NativeToManagedMap[native] = new WeakReference<ImGuiImplVulkanInitInfo>(managed);
        }

        /// <summary>
        /// Succeeds only when an entry exists and its wrapper is still reachable. On either
        /// failure, managed is left null and the caller must treat the address as unknown.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiImplVulkanInitInfo managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr)
               && wr.TryGetTarget(out managed);
        }

        /// <summary>
        /// Wraps an existing address without taking ownership and without recording it, so each
        /// call yields a fresh wrapper and disposing it leaves the block in place.
        /// </summary>
        internal static ImGuiImplVulkanInitInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanInitInfo(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Lookup-then-create for addresses that come back from native code. A zero address yields
        /// null, and a live recorded wrapper is reused so identity holds across calls. Otherwise a
        /// new borrowing wrapper is made and recorded only when saveInstance is true. With the
        /// default false, two calls for the same unrecorded address return two distinct objects.
        /// </summary>
        internal static ImGuiImplVulkanInitInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }

        /// <summary>
        /// Builds an owning wrapper from a struct value. The value is copied into new unmanaged
        /// memory, so later changes to the argument do not reach the wrapper.
        /// </summary>
        internal static ImGuiImplVulkanInitInfo __CreateInstance(ImGuiImplVulkanInitInfo.__Internal native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanInitInfo(native, skipVTables);
        }

        /// <summary>
        /// Allocates a fresh 152-byte unmanaged block, matching the Size on __Internal, and writes
        /// the struct's bytes into it. The caller owns the result, and the only release path here
        /// is Dispose through FreeHGlobal.
        /// </summary>
        static void* __CopyValue(ImGuiImplVulkanInitInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(152);
            *(ImGuiImplVulkanInitInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained pointer constructor only stores the address, so ownership and the map entry
        /// are set here afterwards, once __Instance holds the key to record.
        /// </summary>
        private ImGuiImplVulkanInitInfo(ImGuiImplVulkanInitInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrowing constructor, so ownership stays false. A null pointer leaves __Instance at
        /// zero, which makes a later Dispose return at once.
        /// </summary>
        public ImGuiImplVulkanInitInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Owning constructor. No field of the new block is written here, so each field must be set
        /// through __Internal before the block is handed to native code.
        /// </summary>
        public ImGuiImplVulkanInitInfo()
        {
            __Instance = Marshal.AllocHGlobal(152);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copy constructor: a new owned block receives a byte-for-byte copy of the 152 bytes
        /// behind _0, which must be non-null and hold a live block. Pointer fields such as Queue,
        /// Allocator or CheckVkResultFn are copied as addresses, so both blocks refer to the same
        /// native objects and nothing is duplicated behind them.
        /// </summary>
        public ImGuiImplVulkanInitInfo(ImGuiImplVulkanInitInfo _0)
        {
            __Instance = Marshal.AllocHGlobal(152);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiImplVulkanInitInfo.__Internal*) __Instance) = *((ImGuiImplVulkanInitInfo.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It
        /// releases an owned block that would otherwise stay allocated after the wrapper is gone.
        /// </summary>
        ~ImGuiImplVulkanInitInfo()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after the explicit teardown avoids a second pass; that pass
            // would return early anyway, because __Instance is now zero.
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Shared teardown path for both Dispose and the finalizer. The zero check makes repeated
        /// calls harmless. The map entry is removed only when it is missing, dead or points to this
        /// wrapper, so disposing one wrapper does not evict a different wrapper recorded for the
        /// same address. Memory is freed only if owned, and __Instance is then cleared so a repeat
        /// call finds zero and stops.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
            {
                Marshal.FreeHGlobal(__Instance);
            }
            __Instance = IntPtr.Zero;
        }
        
        
        /// <summary>
        /// Mirror of the native struct: fields are placed in declaration order and Size pins the
        /// total at 152 bytes, padding included. Reordering, inserting or retyping a field shifts
        /// every later offset, and the 152 used in the allocations above must change together with
        /// this Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 152)]
        public struct __Internal
        {
            public global::System.IntPtr Instance;

            public global::System.IntPtr PhysicalDevice;

            public global::System.IntPtr Device;

            /// <summary>
            /// A 32-bit value between pointer-sized fields; with 8-byte pointers, sequential layout
            /// pads 4 bytes after it so that Queue starts on an 8-byte boundary.
            /// </summary>
            public uint QueueFamily;

            public __IntPtr Queue;

            public global::System.IntPtr DescriptorPool;

            public __IntPtr RenderPass;

            public uint MinImageCount;

            public uint ImageCount;

            /// <summary>
            /// Stored as a 32-bit enum value, for example VK_SAMPLE_COUNT_4_BIT, which is 4.
            /// </summary>
            public global::welnevia.brarolin.ImGui.VkSampleCountFlagBits MSAASamples;

            public global::System.IntPtr PipelineCache;

            public uint Subpass;

            /// <summary>
            /// One byte wide rather than a managed bool, so assigning it needs an explicit 0 or 1.
            /// </summary>
            public byte UseDynamicRendering;

            /// <summary>
            /// Embedded by value, not by pointer: its bytes lie inside this 152-byte block, so
            /// copying the outer struct copies them too.
            /// </summary>
            public global::welnevia.brarolin.ImGui.VkPipelineRenderingCreateInfo.__Internal PipelineRenderingCreateInfo;

            public __IntPtr Allocator;

            /// <summary>
            /// Holds a native function address. To place a managed callback here, the delegate must
            /// be converted to a function pointer and kept referenced for as long as native code
            /// may call it.
            /// </summary>
            public __IntPtr CheckVkResultFn;

            public ulong MinAllocationSize;
            
            /// <summary>
            /// Binds cctor to an export of the cimgui library by its exact entry point name with
            /// the Cdecl convention; the name is resolved on first call, so a mismatch surfaces as
            /// an entry-point error then, not at load.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGui_ImplVulkan_InitInfo@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
    }
    
    /// <summary>
    /// Same wrapper pattern as ImGuiImplVulkanInitInfo, applied to a 48-byte block whose six fields
    /// are all pointer-sized handles.
    /// </summary>
    public unsafe class ImGuiImplVulkanH_Frame : global::System.IDisposable
    {
        /// <summary>Pointer to native object</summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// A map separate from the other classes' maps, so one address can be recorded
        /// independently under each wrapper type.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanH_Frame>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanH_Frame>>();

        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiImplVulkanH_Frame managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiImplVulkanH_Frame>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiImplVulkanH_Frame managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr)
               && wr.TryGetTarget(out managed);
        }

        internal static ImGuiImplVulkanH_Frame __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanH_Frame(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Same lookup order as the init-info version: zero gives null, a live recorded wrapper is
        /// reused, and otherwise a borrowing wrapper is made and recorded only on request.
        /// </summary>
        internal static ImGuiImplVulkanH_Frame __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }

        internal static ImGuiImplVulkanH_Frame __CreateInstance(ImGuiImplVulkanH_Frame.__Internal native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanH_Frame(native, skipVTables);
        }

        /// <summary>
        /// The 48 here and in the constructors below must equal the Size on __Internal.
        /// </summary>
        static void* __CopyValue(ImGuiImplVulkanH_Frame.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(48);
            *(ImGuiImplVulkanH_Frame.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiImplVulkanH_Frame(ImGuiImplVulkanH_Frame.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiImplVulkanH_Frame(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiImplVulkanH_Frame()
        {
            __Instance = Marshal.AllocHGlobal(48);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the six handle values, so the source and the copy name the same native command
        /// pool, buffer, fence and views.
        /// </summary>
        public ImGuiImplVulkanH_Frame(ImGuiImplVulkanH_Frame _0)
        {
            __Instance = Marshal.AllocHGlobal(48);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiImplVulkanH_Frame.__Internal*) __Instance) = *((ImGuiImplVulkanH_Frame.__Internal*) _0.__Instance);
        }

        ~ImGuiImplVulkanH_Frame()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Frees the block only when owned and drops the map entry only if it is absent, dead or
        /// this wrapper's, exactly as in the init-info class.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
            {
                Marshal.FreeHGlobal(__Instance);
            }
            __Instance = IntPtr.Zero;
        }
        
        
        /// <summary>
        /// With 8-byte pointers the six fields fill offsets 0 to 47 exactly, so Size adds no
        /// padding. With 4-byte pointers they fill 24 bytes and Size pads the block out to 48.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        public struct __Internal
        {
            public __IntPtr CommandPool;

            public __IntPtr CommandBuffer;

            public __IntPtr Fence;

            public __IntPtr Backbuffer;

            public __IntPtr BackbufferView;

            public __IntPtr Framebuffer;
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGui_ImplVulkanH_Frame@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
    }
    
    /// <summary>
    /// Same wrapper pattern for a 16-byte block of two pointer-sized handles.
    /// </summary>
    public unsafe class ImGuiImplVulkanH_FrameSemaphores : global::System.IDisposable
    {
        /// <summary>Pointer to native object</summary>
        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanH_FrameSemaphores>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanH_FrameSemaphores>>();

        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiImplVulkanH_FrameSemaphores managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiImplVulkanH_FrameSemaphores>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiImplVulkanH_FrameSemaphores managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr)
               && wr.TryGetTarget(out managed);
        }

        internal static ImGuiImplVulkanH_FrameSemaphores __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanH_FrameSemaphores(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns null for zero, reuses a live recorded wrapper, and otherwise builds a borrowing
        /// one.
        /// </summary>
        internal static ImGuiImplVulkanH_FrameSemaphores __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }

        internal static ImGuiImplVulkanH_FrameSemaphores __CreateInstance(ImGuiImplVulkanH_FrameSemaphores.__Internal native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanH_FrameSemaphores(native, skipVTables);
        }

        /// <summary>
        /// Allocates 16 bytes, the Size of __Internal, and copies the struct into it; the caller
        /// owns it.
        /// </summary>
        static void* __CopyValue(ImGuiImplVulkanH_FrameSemaphores.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(16);
            *(ImGuiImplVulkanH_FrameSemaphores.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiImplVulkanH_FrameSemaphores(ImGuiImplVulkanH_FrameSemaphores.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiImplVulkanH_FrameSemaphores(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiImplVulkanH_FrameSemaphores()
        {
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Duplicates the two handle values, not the objects behind them.
        /// </summary>
        public ImGuiImplVulkanH_FrameSemaphores(ImGuiImplVulkanH_FrameSemaphores _0)
        {
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiImplVulkanH_FrameSemaphores.__Internal*) __Instance) = *((ImGuiImplVulkanH_FrameSemaphores.__Internal*) _0.__Instance);
        }

        ~ImGuiImplVulkanH_FrameSemaphores()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Repeat calls stop at the zero check, and borrowed blocks are never freed.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
            {
                Marshal.FreeHGlobal(__Instance);
            }
            __Instance = IntPtr.Zero;
        }
        
        
        /// <summary>
        /// Two pointer-sized fields: 2 × 8 = 16 bytes with 8-byte pointers, which needs no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public __IntPtr ImageAcquiredSemaphore;

            public __IntPtr RenderCompleteSemaphore;
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGui_ImplVulkanH_FrameSemaphores@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
    }
    
    /// <summary>
    /// Same wrapper pattern for a 104-byte block that mixes sizes, counters, nested structs and
    /// pointers.
    /// </summary>
    public unsafe class ImGuiImplVulkanH_Window : global::System.IDisposable
    {
        /// <summary>Pointer to native object</summary>
        public global::System.IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanH_Window>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiImplVulkanH_Window>>();

        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiImplVulkanH_Window managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiImplVulkanH_Window>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiImplVulkanH_Window managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr)
               && wr.TryGetTarget(out managed);
        }

        internal static ImGuiImplVulkanH_Window __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanH_Window(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Reuses a live recorded wrapper for the address; otherwise it wraps without ownership and
        /// records only when saveInstance is true.
        /// </summary>
        internal static ImGuiImplVulkanH_Window __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }
            return __result1;
        }

        internal static ImGuiImplVulkanH_Window __CreateInstance(ImGuiImplVulkanH_Window.__Internal native, bool skipVTables = false)
        {
            return new ImGuiImplVulkanH_Window(native, skipVTables);
        }

        /// <summary>
        /// Allocates 104 bytes, matching Size on __Internal, and writes the struct's bytes there;
        /// released only by Dispose.
        /// </summary>
        static void* __CopyValue(ImGuiImplVulkanH_Window.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(104);
            *(ImGuiImplVulkanH_Window.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiImplVulkanH_Window(ImGuiImplVulkanH_Window.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiImplVulkanH_Window(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiImplVulkanH_Window()
        {
            __Instance = Marshal.AllocHGlobal(104);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 104 bytes verbatim, so Frames and FrameSemaphores in the copy hold the same
        /// addresses as in _0. Disposing either wrapper frees only its own 104-byte block, never
        /// the memory those addresses point to.
        /// </summary>
        public ImGuiImplVulkanH_Window(ImGuiImplVulkanH_Window _0)
        {
            __Instance = Marshal.AllocHGlobal(104);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiImplVulkanH_Window.__Internal*) __Instance) = *((ImGuiImplVulkanH_Window.__Internal*) _0.__Instance);
        }

        ~ImGuiImplVulkanH_Window()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }
        
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Clears the map entry only when it is absent, dead or this wrapper's, frees the block
        /// only when owned, then zeroes __Instance.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
            {
                Marshal.FreeHGlobal(__Instance);
            }
            __Instance = IntPtr.Zero;
        }
        
        
        /// <summary>
        /// Layout must track the native struct field for field; the nested structs are embedded by
        /// value, so their sizes count toward the 104 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 104)]
        public struct __Internal
        {
            /// <summary>
            /// Signed 32-bit values.
            /// </summary>
            public int Width;

            public int Height;

            public __IntPtr Swapchain;

            public __IntPtr Surface;

            /// <summary>
            /// Embedded by value, so its bytes sit inline in this block.
            /// </summary>
            public global::welnevia.brarolin.ImGui.VkSurfaceFormatKHR.__Internal SurfaceFormat;

            public global::welnevia.brarolin.ImGui.VkPresentModeKHR PresentMode;

            public __IntPtr RenderPass;

            /// <summary>
            /// Byte-wide, like ClearEnable below, so each needs an explicit 0 or 1 rather than a
            /// bool.
            /// </summary>
            public byte UseDynamicRendering;

            public byte ClearEnable;

            /// <summary>
            /// Embedded by value, so copying the outer struct copies it.
            /// </summary>
            public global::welnevia.brarolin.ImGui.VkClearValue.__Internal ClearValue;

            public uint FrameIndex;

            public uint ImageCount;

            public uint SemaphoreCount;

            public uint SemaphoreIndex;

            /// <summary>
            /// Only an address; the managed side holds neither a copy nor a length for what it
            /// points to, and Dispose never frees it.
            /// </summary>
            public __IntPtr Frames;

            public __IntPtr FrameSemaphores;
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGui_ImplVulkanH_Window@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }
    }
    
    /// <summary>
    /// Numbered to match the native enumeration, and values cross the boundary as 32-bit integers,
    /// so they must not be renumbered. The run skips 116 to 129 and 133 to 188, so casting an int
    /// from those ranges gives a value with no name.
    /// </summary>
    public enum DXGI_FORMAT
    {
        DXGI_FORMAT_UNKNOWN = 0,
        DXGI_FORMAT_R32G32B32A32TYPELESS = 1,
        DXGI_FORMAT_R32G32B32A32FLOAT = 2,
        DXGI_FORMAT_R32G32B32A32UINT = 3,
        DXGI_FORMAT_R32G32B32A32SINT = 4,
        DXGI_FORMAT_R32G32B32TYPELESS = 5,
        DXGI_FORMAT_R32G32B32FLOAT = 6,
        DXGI_FORMAT_R32G32B32UINT = 7,
        DXGI_FORMAT_R32G32B32SINT = 8,
        DXGI_FORMAT_R16G16B16A16TYPELESS = 9,
        DXGI_FORMAT_R16G16B16A16FLOAT = 10,
        DXGI_FORMAT_R16G16B16A16UNORM = 11,
        DXGI_FORMAT_R16G16B16A16UINT = 12,
        DXGI_FORMAT_R16G16B16A16SNORM = 13,
        DXGI_FORMAT_R16G16B16A16SINT = 14,
        DXGI_FORMAT_R32G32TYPELESS = 15,
        DXGI_FORMAT_R32G32FLOAT = 16,
        DXGI_FORMAT_R32G32UINT = 17,
        DXGI_FORMAT_R32G32SINT = 18,
        DXGI_FORMAT_R32G8X24TYPELESS = 19,
        DXGI_FORMAT_D32FLOAT_S8X24UINT = 20,
        DXGI_FORMAT_R32FLOAT_X8X24TYPELESS = 21,
        DXGI_FORMAT_X32TYPELESS_G8X24UINT = 22,
        DXGI_FORMAT_R10G10B10A2TYPELESS = 23,
        DXGI_FORMAT_R10G10B10A2UNORM = 24,
        DXGI_FORMAT_R10G10B10A2UINT = 25,
        DXGI_FORMAT_R11G11B10FLOAT = 26,
        DXGI_FORMAT_R8G8B8A8TYPELESS = 27,
        DXGI_FORMAT_R8G8B8A8UNORM = 28,
        DXGI_FORMAT_R8G8B8A8UNORM_SRGB = 29,
        DXGI_FORMAT_R8G8B8A8UINT = 30,
        DXGI_FORMAT_R8G8B8A8SNORM = 31,
        DXGI_FORMAT_R8G8B8A8SINT = 32,
        DXGI_FORMAT_R16G16TYPELESS = 33,
        DXGI_FORMAT_R16G16FLOAT = 34,
        DXGI_FORMAT_R16G16UNORM = 35,
        DXGI_FORMAT_R16G16UINT = 36,
        DXGI_FORMAT_R16G16SNORM = 37,
        DXGI_FORMAT_R16G16SINT = 38,
        DXGI_FORMAT_R32TYPELESS = 39,
        DXGI_FORMAT_D32FLOAT = 40,
        DXGI_FORMAT_R32FLOAT = 41,
        DXGI_FORMAT_R32UINT = 42,
        DXGI_FORMAT_R32SINT = 43,
        DXGI_FORMAT_R24G8TYPELESS = 44,
        DXGI_FORMAT_D24UNORM_S8UINT = 45,
        DXGI_FORMAT_R24UNORM_X8TYPELESS = 46,
        DXGI_FORMAT_X24TYPELESS_G8UINT = 47,
        DXGI_FORMAT_R8G8TYPELESS = 48,
        DXGI_FORMAT_R8G8UNORM = 49,
        DXGI_FORMAT_R8G8UINT = 50,
        DXGI_FORMAT_R8G8SNORM = 51,
        DXGI_FORMAT_R8G8SINT = 52,
        DXGI_FORMAT_R16TYPELESS = 53,
        DXGI_FORMAT_R16FLOAT = 54,
        DXGI_FORMAT_D16UNORM = 55,
        DXGI_FORMAT_R16UNORM = 56,
        DXGI_FORMAT_R16UINT = 57,
        DXGI_FORMAT_R16SNORM = 58,
        DXGI_FORMAT_R16SINT = 59,
        DXGI_FORMAT_R8TYPELESS = 60,
        DXGI_FORMAT_R8UNORM = 61,
        DXGI_FORMAT_R8UINT = 62,
        DXGI_FORMAT_R8SNORM = 63,
        DXGI_FORMAT_R8SINT = 64,
        DXGI_FORMAT_A8UNORM = 65,
        DXGI_FORMAT_R1UNORM = 66,
        DXGI_FORMAT_R9G9B9E5SHAREDEXP = 67,
        DXGI_FORMAT_R8G8B8G8UNORM = 68,
        DXGI_FORMAT_G8R8G8B8UNORM = 69,
        DXGI_FORMAT_BC1TYPELESS = 70,
        DXGI_FORMAT_BC1UNORM = 71,
        DXGI_FORMAT_BC1UNORM_SRGB = 72,
        DXGI_FORMAT_BC2TYPELESS = 73,
        DXGI_FORMAT_BC2UNORM = 74,
        DXGI_FORMAT_BC2UNORM_SRGB = 75,
        DXGI_FORMAT_BC3TYPELESS = 76,
        DXGI_FORMAT_BC3UNORM = 77,
        DXGI_FORMAT_BC3UNORM_SRGB = 78,
        DXGI_FORMAT_BC4TYPELESS = 79,
        DXGI_FORMAT_BC4UNORM = 80,
        DXGI_FORMAT_BC4SNORM = 81,
        DXGI_FORMAT_BC5TYPELESS = 82,
        DXGI_FORMAT_BC5UNORM = 83,
        DXGI_FORMAT_BC5SNORM = 84,
        DXGI_FORMAT_B5G6R5UNORM = 85,
        DXGI_FORMAT_B5G5R5A1UNORM = 86,
        DXGI_FORMAT_B8G8R8A8UNORM = 87,
        DXGI_FORMAT_B8G8R8X8UNORM = 88,
        DXGI_FORMAT_R10G10B10XR_BIAS_A2UNORM = 89,
        DXGI_FORMAT_B8G8R8A8TYPELESS = 90,
        DXGI_FORMAT_B8G8R8A8UNORM_SRGB = 91,
        DXGI_FORMAT_B8G8R8X8TYPELESS = 92,
        DXGI_FORMAT_B8G8R8X8UNORM_SRGB = 93,
        DXGI_FORMAT_BC6H_TYPELESS = 94,
        DXGI_FORMAT_BC6H_UF16 = 95,
        DXGI_FORMAT_BC6H_SF16 = 96,
        DXGI_FORMAT_BC7TYPELESS = 97,
        DXGI_FORMAT_BC7UNORM = 98,
        DXGI_FORMAT_BC7UNORM_SRGB = 99,
        DXGI_FORMAT_AYUV = 100,
        DXGI_FORMAT_Y410 = 101,
        DXGI_FORMAT_Y416 = 102,
        DXGI_FORMAT_NV12 = 103,
        DXGI_FORMAT_P010 = 104,
        DXGI_FORMAT_P016 = 105,
        DXGI_FORMAT_420OPAQUE = 106,
        DXGI_FORMAT_YUY2 = 107,
        DXGI_FORMAT_Y210 = 108,
        DXGI_FORMAT_Y216 = 109,
        DXGI_FORMAT_NV11 = 110,
        DXGI_FORMAT_AI44 = 111,
        DXGI_FORMAT_IA44 = 112,
        DXGI_FORMAT_P8 = 113,
        DXGI_FORMAT_A8P8 = 114,
        DXGI_FORMAT_B4G4R4A4UNORM = 115,
        DXGI_FORMAT_P208 = 130,
        DXGI_FORMAT_V208 = 131,
        DXGI_FORMAT_V408 = 132,
        DXGI_FORMAT_SAMPLER_FEEDBACK_MIN_MIP_OPAQUE = 189,
        DXGI_FORMAT_SAMPLER_FEEDBACK_MIP_REGION_USED_OPAQUE = 190,
        /// <summary>
        /// The value -1 has all 32 bits set, which read as unsigned is 4294967295, the largest
        /// 32-bit value.
        /// </summary>
        DXGI_FORMAT_FORCE_UINT = - 1,
    }

    /// <summary>
    /// Cdecl signature for a callback that native code invokes with two raw pointers. A delegate
    /// instance passed to native code must stay referenced on the managed side while native code
    /// can still call it, or the collector may reclaim it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public delegate void ImDrawCallback(__IntPtr parent_list, __IntPtr cmd);

    /// <summary>
    /// Flags for ImDrawList functions.
    /// (Legacy: bit 0 must always correspond to ImDrawFlags_Closed to be backward compatible with old API using a bool. Bits 1..3 must be unused)</summary>
    public enum ImDrawFlags
    {
        /// <summary>
        /// Not marked [Flags], so a combination without a member of its own prints as a number. For
        /// example, Closed | RoundCornersTopLeft is 1 | 16 = 17, and ToString gives "17".
        /// </summary>
        ImDrawFlagsNone = 0,
        ImDrawFlagsClosed = 1 << 0,
        ImDrawFlagsRoundCornersTopLeft = 1 << 4,
        ImDrawFlagsRoundCornersTopRight = 1 << 5,
        ImDrawFlagsRoundCornersBottomLeft = 1 << 6,
        ImDrawFlagsRoundCornersBottomRight = 1 << 7,
        ImDrawFlagsRoundCornersNone = 1 << 8,
        ImDrawFlagsRoundCornersTop = ImDrawFlagsRoundCornersTopLeft | ImDrawFlagsRoundCornersTopRight,
        ImDrawFlagsRoundCornersBottom = ImDrawFlagsRoundCornersBottomLeft | ImDrawFlagsRoundCornersBottomRight,
        ImDrawFlagsRoundCornersLeft = ImDrawFlagsRoundCornersBottomLeft | ImDrawFlagsRoundCornersTopLeft,
        ImDrawFlagsRoundCornersRight = ImDrawFlagsRoundCornersBottomRight | ImDrawFlagsRoundCornersTopRight,
        /// <summary>
        /// 16 + 32 + 64 + 128 = 240, the four corner bits together.
        /// </summary>
        ImDrawFlagsRoundCornersAll = ImDrawFlagsRoundCornersTopLeft | ImDrawFlagsRoundCornersTopRight | ImDrawFlagsRoundCornersBottomLeft | ImDrawFlagsRoundCornersBottomRight,
        ImDrawFlagsRoundCornersDefault = ImDrawFlagsRoundCornersAll, // Default to ALL corners if none of the _RoundCornersXX flags are specified.
        /// <summary>
        /// 240 | 256 = 496; masking with it keeps only the corner bits, so 17 &amp; 496 = 16.
        /// </summary>
        ImDrawFlagsRoundCornersMask = ImDrawFlagsRoundCornersAll | ImDrawFlagsRoundCornersNone,
    }

    /// <summary>
    /// Flags for ImDrawList instance. Those are set automatically by ImGui:: functions from ImGuiIO settings, and generally not manipulated directly.
    /// It is however possible to temporarily alter flags between calls to ImDrawList:: functions.</summary>
    [Flags]
    public enum ImDrawListFlags
    {
        /// <summary>
        /// Marked [Flags]; the four single-bit values 1, 2, 4 and 8 combine freely, and a
        /// combination prints as a comma-separated list of names.
        /// </summary>
        ImDrawListFlagsNone = 0,
        ImDrawListFlagsAntiAliasedLines = 1 << 0,           // Enable anti-aliased lines/borders (*2 the number of triangles for 1.0f wide line or lines thin enough to be drawn using textures, otherwise *3 the number of triangles)
        ImDrawListFlagsAntiAliasedLinesUseTex = 1 << 1,     // Enable anti-aliased lines/borders using textures when possible. Require backend to render with bilinear filtering (NOT point/nearest filtering).
        ImDrawListFlagsAntiAliasedFill = 1 << 2,            // Enable anti-aliased edge around filled shapes (rounded rectangles, circles).
        ImDrawListFlagsAllowVtxOffset = 1 << 3,             // Can emit 'VtxOffset > 0' to allow large meshes. Set when 'ImGuiBackendFlags_RendererHasVtxOffset' is enabled.
    }
    
    [Flags]
    public enum ImFontAtlasFlags
    {
        /// <summary>
        /// Marked [Flags] with bits 1, 2 and 4, so any subset is a distinct value from 0 to 7.
        /// </summary>
        ImFontAtlasFlagsNone = 0,
        ImFontAtlasFlagsNoPowerOfTwoHeight = 1 << 0,  // Don't round the height to next power of two
        ImFontAtlasFlagsNoMouseCursors = 1 << 1,      // Don't build software mouse cursors into the atlas (save a little texture memory)
        ImFontAtlasFlagsNoBakedLines = 1 << 2,        // Don't build thick line textures into the atlas (save a little texture memory, allow support for point/nearest filtering). The AntiAliasedLinesUseTex features uses them, otherwise they will be rendered using polygons (more expensive for CPU/GPU).
    }

    [Flags]
    public enum ImGuiActivateFlags
    {
        /// <summary>
        /// Marked [Flags]; the five bits 1 through 16 can be combined, for example PreferInput |
        /// FromTabbing = 9.
        /// </summary>
        None = 0,
        PreferInput = 1 << 0,       // Favor activation (InputText + ActiveId). Default for regular items.
        PreferTweak = 1 << 1,       // Favor tweak + activate (DragXXX + ActiveId). Default for Drags and Sliders.
        TryToPreserveState = 1 << 2, // Request widget to preserve state if it can (e.g. InputText will try to preserve cursor/selection)
        FromTabbing = 1 << 3,       // Activating from Tabbing (as opposed to Mouse). Used by nav. // [Internal]
        FromShortcut = 1 << 4,       // Activating from Shortcut. // [Internal]
    }

    public enum ImGuiAxis
    {
        /// <summary>
        /// X and Y are 0 and 1, so a value can index a two-element array; None is -1 and must be
        /// ruled out first.
        /// </summary>
        None = -1,
        X = 0,                            // Horizontal
        Y = 1                             // Vertical
    }

    [Flags]
    public enum ImGuiBackendFlags
    {
        /// <summary>
        /// Marked [Flags]; the bits used are 0 to 3 and 10 to 12, leaving 4 to 9 unnamed. For
        /// example, HasGamepad | RendererHasViewports = 1 | 4096 = 4097.
        /// </summary>
        None = 0,
        HasGamepad = 1 << 0,   // Backend Platform supports gamepad and currently has one connected.
        HasMouseCursors = 1 << 1,   // Backend Platform supports honoring GetMouseCursor() value to change the OS cursor shape.
        HasSetMousePos = 1 << 2,   // Backend Platform supports io.WantSetMousePos requests to reposition the OS mouse position (only used if io.ConfigNavMoveSetMousePos is set).
        RendererHasVtxOffset = 1 << 3,   // Backend Renderer supports ImDrawCmd::VtxOffset. This enables output of large meshes (64K+ vertices) while still using 16-bit indices.
        PlatformHasViewports = 1 << 10,  // [BETA] Backend Platform supports multiple viewports.
        HasMouseHoveredViewport = 1 << 11,  // [BETA] Viewports: Backend Platform supports setting io.MouseHoveredViewport to the viewport directly under the mouse. Only used if PlatformHasViewports is set.
        RendererHasViewports = 1 << 12   // [BETA] Viewports: Backend Renderer supports multiple viewports.
    }
    
    public enum ImGuiButtonFlags
    {
        /// <summary>
        /// Not marked [Flags], though its values are single bits; the mask equals 1 | 2 | 4 = 7, so
        /// value &amp; 7 keeps only the button bits.
        /// </summary>
        None = 0,
        MouseButtonLeft = 1 << 0,  // React on left mouse button (default)
        MouseButtonRight = 1 << 1,  // React on right mouse button
        MouseButtonMiddle = 1 << 2,  // React on center mouse button
        MouseButtonMask = MouseButtonLeft | MouseButtonRight | MouseButtonMiddle,
    }

    /// <summary>
    /// The size is passed as a pointer-sized integer, so it is 8 bytes wide in a 64-bit process;
    /// the return value is the address of the allocated memory.
    /// </summary>
    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public delegate __IntPtr ImGuiMemAllocFunc(__IntPtr sz, __IntPtr user_data);

    /// <summary>
    /// Counterpart to ImGuiMemAllocFunc with the same user_data parameter; like any delegate handed
    /// to native code, it must stay referenced while native code holds it.
    /// </summary>
    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public delegate void ImGuiMemFreeFunc(__IntPtr ptr, __IntPtr user_data);

    /// <summary>
    /// Holds delegate types whose names spell out their return and parameter types.
    /// </summary>
    public static class Delegates
    {
        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void Action___IntPtr___IntPtr(__IntPtr vp, __IntPtr out_pos);

        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate __IntPtr Func___IntPtr___IntPtr_int(__IntPtr user_data, int idx);

        /// <summary>
        /// LPUTF8Str makes the marshaler read the incoming native pointer as a null-terminated
        /// UTF-8 string and convert it before the delegate body runs.
        /// </summary>
        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate __IntPtr Func_welnevia_brarolin_ImGui_PFN_vkVoidFunction_string8___IntPtr([MarshalAs(UnmanagedType.LPUTF8Str)] string function_name, __IntPtr user_data);
    }

    public enum ImGuiKey
    {
        /// <summary>
        /// None and ImGuiMod_None share 0, and NamedKey_BEGIN and Tab share 512. For a shared
        /// value, ToString may return either name, so compare values rather than names.
        /// </summary>
        None = 0,
        NamedKey_BEGIN = 512,
        Tab = 512,
        LeftArrow = 513,
        RightArrow = 514,
        UpArrow = 515,
        DownArrow = 516,
        PageUp = 517,
        PageDown = 518,
        Home = 519,
        End = 520,
        Insert = 521,
        Delete = 522,
        Backspace = 523,
        Space = 524,
        Enter = 525,
        Escape = 526,
        LeftCtrl = 527,
        LeftShift = 528,
        LeftAlt = 529,
        LeftSuper = 530,
        RightCtrl = 531,
        RightShift = 532,
        RightAlt = 533,
        RightSuper = 534,
        Menu = 535,
        /// <summary>
        /// C# identifiers cannot start with a digit, hence the underscore; the digit keys run from
        /// 536 to 545.
        /// </summary>
        _0 = 536,
        _1 = 537,
        _2 = 538,
        _3 = 539,
        _4 = 540,
        _5 = 541,
        _6 = 542,
        _7 = 543,
        _8 = 544,
        _9 = 545,
        A = 546,
        B = 547,
        C = 548,
        D = 549,
        E = 550,
        F = 551,
        G = 552,
        H = 553,
        I = 554,
        J = 555,
        K = 556,
        L = 557,
        M = 558,
        N = 559,
        O = 560,
        P = 561,
        Q = 562,
        R = 563,
        S = 564,
        T = 565,
        U = 566,
        V = 567,
        W = 568,
        X = 569,
        Y = 570,
        Z = 571,
        /// <summary>
        /// F1 to F12 take 572 to 583, the last named key.
        /// </summary>
        F1 = 572,
        F2 = 573,
        F3 = 574,
        F4 = 575,
        F5 = 576,
        F6 = 577,
        F7 = 578,
        F8 = 579,
        F9 = 580,
        F10 = 581,
        F11 = 582,
        F12 = 583,
        ImGuiMod_None = 0,
        /// <summary>
        /// The modifier bits 4096, 8192, 16384 and 32768 all lie above 583, so a key and modifiers
        /// fit in one int. For example, Ctrl+A = 4096 | 546 = 4642, then 4642 &amp; 4095 = 546
        /// recovers the key and 4642 &amp; 61440 = 4096 recovers the modifiers.
        /// </summary>
        ImGuiMod_Ctrl = 1 << 12,
        ImGuiMod_Shift = 1 << 13,
        ImGuiMod_Alt = 1 << 14,
        ImGuiMod_Super = 1 << 15,
    }

    public enum ImGuiDir
    {
        /// <summary>
        /// COUNT is 4, the number of real directions, and is usable as an array length; None is -1
        /// and is not a valid index.
        /// </summary>
        None = -1,
        Left = 0,
        Right = 1,
        Up = 2,
        Down = 3,
        COUNT = 4,
    }

    public enum ImGuiMouseSource
    {
        /// <summary>
        /// COUNT is 3, one past the last source, so an array of that length has a slot for each of
        /// 0 to 2.
        /// </summary>
        Mouse = 0,
        TouchScreen = 1,
        Pen = 2,
        COUNT = 3,
    }

    public enum ImGuiSortDirection
    {
        /// <summary>
        /// Zero means unsorted, so a default-initialized field reads as None.
        /// </summary>
        None = 0,
        Ascending = 1,
        Descending = 2,
    }

    public enum ImGuiNavLayer
    {
        /// <summary>
        /// COUNT is 2 and sizes per-layer storage indexed by Main and Menu.
        /// </summary>
        Main = 0,
        Menu = 1,
        COUNT = 2,
    }

    public enum ImGuiInputSource
    {
        /// <summary>
        /// COUNT is 4 and includes None, so a table of that length has slots for 0 to 3, with None
        /// among them.
        /// </summary>
        None = 0,
        Mouse = 1,
        Keyboard = 2,
        Gamepad = 3,
        COUNT = 4,
    }

    public enum ImGuiLogType
    {
        /// <summary>
        /// Values 0 to 4 with no COUNT member, so 4 is the highest valid value.
        /// </summary>
        None = 0,
        TTY = 1,
        File = 2,
        Buffer = 3,
        Clipboard = 4,
    }

    public enum ImGuiLocKey
    {
        /// <summary>
        /// COUNT is 13, matching the entries 0 to 12, and fits a lookup table indexed by key.
        /// </summary>
        VersionStr = 0,
        TableSizeOne = 1,
        TableSizeAllFit = 2,
        TableSizeAllDefault = 3,
        TableResetOrder = 4,
        WindowingMainMenuBar = 5,
        WindowingPopup = 6,
        WindowingUntitled = 7,
        OpenLink_s = 8,
        CopyLink = 9,
        DockingHideTabBar = 10,
        DockingHoldShiftToDock = 11,
        DockingDragToUndockOrMoveNode = 12,
        COUNT = 13,
    }

    public enum ImGuiInputEventType
    {
        /// <summary>
        /// COUNT is 8 and counts None, so the real event kinds are 1 to 7.
        /// </summary>
        None = 0,
        MousePos = 1,
        MouseWheel = 2,
        MouseButton = 3,
        MouseViewport = 4,
        Key = 5,
        Text = 6,
        Focus = 7,
        COUNT = 8,
    }

    public enum ImGuiSelectionRequestType
    {
        /// <summary>
        /// Zero is None, so an unset request reads as no request.
        /// </summary>
        None = 0,
        SetAll = 1,
        SetRange = 2,
    }

    public enum VkPresentModeKHR
    {
        /// <summary>
        /// Values pass to native code as plain integers and must equal the native numbering
        /// exactly.
        /// </summary>
        VK_PRESENT_MODE_IMMEDIATE_KHR = 0,
        VK_PRESENT_MODE_MAILBOX_KHR = 1,
        VK_PRESENT_MODE_FIFO_KHR = 2,
        VK_PRESENT_MODE_FIFO_RELAXED_KHR = 3,
    }

    public enum VkImageLayout
    {
        /// <summary>
        /// PRESENT_SRC_KHR lies far outside the run 0 to 8, so a range check such as value &lt;= 8
        /// does not cover every member.
        /// </summary>
        VK_IMAGE_LAYOUT_UNDEFINED = 0,
        VK_IMAGE_LAYOUT_GENERAL = 1,
        VK_IMAGE_LAYOUT_COLOR_ATTACHMENT_OPTIMAL = 2,
        VK_IMAGE_LAYOUT_DEPTH_STENCIL_ATTACHMENT_OPTIMAL = 3,
        VK_IMAGE_LAYOUT_DEPTH_STENCIL_READ_ONLY_OPTIMAL = 4,
        VK_IMAGE_LAYOUT_SHADER_READ_ONLY_OPTIMAL = 5,
        VK_IMAGE_LAYOUT_TRANSFER_SRC_OPTIMAL = 6,
        VK_IMAGE_LAYOUT_TRANSFER_DST_OPTIMAL = 7,
        VK_IMAGE_LAYOUT_PREINITIALIZED = 8,
        VK_IMAGE_LAYOUT_PRESENT_SRC_KHR = 1000001002,
    }

    [Flags]
    public enum VkSampleCountFlagBits
    {
        /// <summary>
        /// Marked [Flags]; each member is a single bit equal to its sample count, so 4 means four
        /// samples. A combined value such as 1 | 4 | 8 = 13 prints as "VK_SAMPLE_COUNT_1_BIT,
        /// VK_SAMPLE_COUNT_4_BIT, VK_SAMPLE_COUNT_8_BIT".
        /// </summary>
        VK_SAMPLE_COUNT_1_BIT = 1,
        VK_SAMPLE_COUNT_2_BIT = 2,
        VK_SAMPLE_COUNT_4_BIT = 4,
        VK_SAMPLE_COUNT_8_BIT = 8,
        VK_SAMPLE_COUNT_16_BIT = 16,
        VK_SAMPLE_COUNT_32_BIT = 32,
        VK_SAMPLE_COUNT_64_BIT = 64,
    }
}
