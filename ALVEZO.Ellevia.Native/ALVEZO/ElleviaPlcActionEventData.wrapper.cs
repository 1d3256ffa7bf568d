/*
 * Holds one event data record in managed fields, and defines the event-args type that reports one
 * indexed name/value entry together with a cancel flag. A new record starts with StructSize 0x110,
 * zero IDs, DateTimeOffset.MinValue, null optional slots, a zero data size and null pointers. The
 * numeric and time slots are typed System.ValueType, so each holds either a boxed value or null.
 * All disposal goes through Dispose(bool). Disposing calls reach StructFinalizer through
 * StructDestructor, which uses the disposed flag to run it once, while the non-disposing path
 * calls StructFinalizer directly.
 */
namespace ALVEZO
{
    namespace Ellevia
    {
        namespace Wrapper.Actions
        {

            public unsafe partial class ElleviaPlcActionEventDataRecord : global::System.IDisposable
            {
                /// <summary>
                /// The constructor fixes this at 0x110, and StructSize has no setter, so callers
                /// cannot change it.
                /// </summary>
                private long _StructSize;
                private long _EventDataKind;
                private long _EventDataID;
                private long _EventID;
                private global::System.DateTimeOffset _EventDataTime;
                /// <summary>
                /// These are boxed slots, so any struct can be stored, not only Int32. A reader
                /// must check for null and for the actual type before unboxing, because (int)slot
                /// throws InvalidCastException when the slot holds a boxed long.
                /// </summary>
                private System.ValueType _EventInt32_A;
                private System.ValueType _EventInt32_B;
                private System.ValueType _EventInt32_C;
                private System.ValueType _EventInt32_D;
                private System.ValueType _EventInt64_A;
                private System.ValueType _EventInt64_B;
                private System.ValueType _EventInt64_C;
                private System.ValueType _EventInt64_D;
                private System.ValueType _EventDouble_A;
                private System.ValueType _EventDouble_B;
                /// <summary>
                /// These time slots are separate from EventDataTime and, like the numeric slots,
                /// accept any boxed struct or null.
                /// </summary>
                private System.ValueType _EventTime_A;
                private System.ValueType _EventTime_B;
                private string _EventString_A;
                private string _EventString_B;
                private string _EventString_C;
                private string _EventString_D;
                /// <summary>
                /// EventDataSize and EventData are exposed through getters only; the constructor
                /// starts them at 0 and IntPtr.Zero.
                /// </summary>
                private long _EventDataSize;
                private global::System.IntPtr _EventData;
                /// <summary>
                /// Raw unmanaged pointers kept alongside the managed slots. Their pointer types are
                /// why the class must be declared unsafe, and the constructor starts each one at
                /// null.
                /// </summary>
                private GLib.TGLibDateTime* _nativeEventTime_A;
                private GLib.TGLibDateTime* _nativeEventTime_B;
                private global::std.ct* _nativeEventString_A;
                private global::std.ct* _nativeEventString_B;
                private global::std.ct* _nativeEventString_C;
                private global::std.ct* _nativeEventString_D;
                /// <summary>
                /// Guards StructDestructor: once this is true, later Dispose() calls skip
                /// StructFinalizer.
                /// </summary>
                private bool disposed;

                /// <summary>
                /// Sets the native pointers and the disposed flag first, then the public slots.
                /// Every optional slot starts as null, so an unset slot can be told apart from one
                /// holding a boxed 0.
                /// </summary>
                public ElleviaPlcActionEventDataRecord()
                {
                    this._nativeEventTime_A = null;
                    this._nativeEventTime_B = null;
                    this._nativeEventString_A = null;
                    this._nativeEventString_B = null;
                    this._nativeEventString_C = null;
                    this._nativeEventString_D = null;
                    this.disposed = false;
                    _StructSize = 0x110;
                    _EventDataKind = 0;
                    _EventDataID = 0;
                    _EventID = 0;
                    // DateTimeOffset is a struct and cannot be null, so it starts at MinValue
                    // instead.
                    _EventDataTime = global::System.DateTimeOffset.MinValue;
                    _EventInt32_A = null;
                    _EventInt32_B = null;
                    _EventInt32_C = null;
                    _EventInt32_D = null;
                    _EventInt64_A = null;
                    _EventInt64_B = null;
                    _EventInt64_C = null;
                    _EventInt64_D = null;
                    _EventDouble_A = null;
                    _EventDouble_B = null;
                    _EventTime_A = null;
                    _EventTime_B = null;
                    _EventString_A = null;
                    _EventString_B = null;
                    _EventString_C = null;
                    _EventString_D = null;
                    _EventDataSize = 0;
                    _EventData = global::System.IntPtr.Zero;
                }

                /// <summary>
                /// Runs StructFinalizer at most once through this path, then sets disposed. The
                /// flag is set after the call, so if StructFinalizer throws, disposed stays false
                /// and a later Dispose tries again.
                /// </summary>
                private void StructDestructor()
                {
                    if (!this.disposed)
                    {
                        this.StructFinalizer();
                        this.disposed = true;
                    }
                }

                public long StructSize
                {
                    get
                    {
                        return _StructSize;
                    }
                }

                public long EventDataKind
                {
                    get
                    {
                        return _EventDataKind;
                    }

                    set
                    {
                        _EventDataKind = value;
                    }
                }

                public long EventDataID
                {
                    get
                    {
                        return _EventDataID;
                    }

                    set
                    {
                        _EventDataID = value;
                    }
                }

                public long EventID
                {
                    get
                    {
                        return _EventID;
                    }

                    set
                    {
                        _EventID = value;
                    }
                }

                public global::System.DateTimeOffset EventDataTime
                {
                    get
                    {
                        return _EventDataTime;
                    }

                    set
                    {
                        _EventDataTime = value;
                    }
                }

                /// <summary>
                /// The getter returns the boxed value or null. For example, after EventInt32_A = 5
                /// it yields a boxed int, which is read back with (int)EventInt32_A.
                /// </summary>
                public System.ValueType EventInt32_A
                {
                    get
                    {
                        return _EventInt32_A;
                    }

                    set
                    {
                        _EventInt32_A = value;
                    }
                }

                public System.ValueType EventInt32_B
                {
                    get
                    {
                        return _EventInt32_B;
                    }

                    set
                    {
                        _EventInt32_B = value;
                    }
                }

                public System.ValueType EventInt32_C
                {
                    get
                    {
                        return _EventInt32_C;
                    }

                    set
                    {
                        _EventInt32_C = value;
                    }
                }

                public System.ValueType EventInt32_D
                {
                    get
                    {
                        return _EventInt32_D;
                    }

                    set
                    {
                        _EventInt32_D = value;
                    }
                }

                public System.ValueType EventInt64_A
                {
                    get
                    {
                        return _EventInt64_A;
                    }

                    set
                    {
                        _EventInt64_A = value;
                    }
                }

                public System.ValueType EventInt64_B
                {
                    get
                    {
                        return _EventInt64_B;
                    }

                    set
                    {
                        _EventInt64_B = value;
                    }
                }

                public System.ValueType EventInt64_C
                {
                    get
                    {
                        return _EventInt64_C;
                    }

                    set
                    {
                        _EventInt64_C = value;
                    }
                }

                public System.ValueType EventInt64_D
                {
                    get
                    {
                        return _EventInt64_D;
                    }

                    set
                    {
                        _EventInt64_D = value;
                    }
                }

                public System.ValueType EventDouble_A
                {
                    get
                    {
                        return _EventDouble_A;
                    }

                    set
                    {
                        _EventDouble_A = value;
                    }
                }

                public System.ValueType EventDouble_B
                {
                    get
                    {
                        return _EventDouble_B;
                    }

                    set
                    {
                        _EventDouble_B = value;
                    }
                }

                public System.ValueType EventTime_A
                {
                    get
                    {
                        return _EventTime_A;
                    }

                    set
                    {
                        _EventTime_A = value;
                    }
                }

                public System.ValueType EventTime_B
                {
                    get
                    {
                        return _EventTime_B;
                    }

                    set
                    {
                        _EventTime_B = value;
                    }
                }

                /// <summary>
                /// The string slots start as null, not empty, so code that compares or measures
                /// them must handle null.
                /// </summary>
                public string EventString_A
                {
                    get
                    {
                        return _EventString_A;
                    }

                    set
                    {
                        _EventString_A = value;
                    }
                }

                public string EventString_B
                {
                    get
                    {
                        return _EventString_B;
                    }

                    set
                    {
                        _EventString_B = value;
                    }
                }

                public string EventString_C
                {
                    get
                    {
                        return _EventString_C;
                    }

                    set
                    {
                        _EventString_C = value;
                    }
                }

                public string EventString_D
                {
                    get
                    {
                        return _EventString_D;
                    }

                    set
                    {
                        _EventString_D = value;
                    }
                }

                public long EventDataSize
                {
                    get
                    {
                        return _EventDataSize;
                    }
                }

                public global::System.IntPtr EventData
                {
                    get
                    {
                        return _EventData;
                    }
                }

                /// <summary>
                /// When disposing is true, the call goes through the guarded StructDestructor. When
                /// it is false, StructFinalizer is called directly, without reading or setting the
                /// disposed flag.
                /// </summary>
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                    if (disposing)
                    {
                        StructDestructor();
                    }
                    else
                    {
                        this.StructFinalizer();
                    }
                }

                /// <summary>
                /// Suppresses finalization once cleanup has run, and keeps the instance reachable
                /// until Dispose(true) has returned, so the object is not collected while its
                /// pointers are being handled.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                    global::System.GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Carries one indexed name/value entry to an event handler. Only DoCancel can change
            /// after construction, so it is the one value a handler can write back for the raising
            /// code to read.
            /// </summary>
            public class ElleviaActionEventDescriptionEventArgs : global::System.EventArgs
            {
                private int _Index;
                private string _Name;
                private string _Value;
                private bool _DoCancel;

                /// <summary>
                /// DoCancel always starts false. The index, name and value are stored as given,
                /// including negative indexes and null strings.
                /// </summary>
                public ElleviaActionEventDescriptionEventArgs(int index, string name, string value)
                {
                    this._Index = index;
                    this._Name = name;
                    this._Value = value;
                    this._DoCancel = false;
                }

                /// <summary>
                /// Private, so every instance has to be created with an index, a name and a value.
                /// </summary>
                private ElleviaActionEventDescriptionEventArgs()
                {
                }

                public int Index
                {
                    get
                    {
                        return _Index;
                    }
                }

                public string Name
                {
                    get
                    {
                        return _Name;
                    }
                }

                public string Value
                {
                    get
                    {
                        return _Value;
                    }
                }

                /// <summary>
                /// The MarshalAs U1 attributes on the getter's return and the setter's parameter
                /// mark the bool as a one-byte value for interop; in managed code it reads and
                /// writes like any bool.
                /// </summary>
                public bool DoCancel
                {
                    [return: global::System.Runtime.InteropServices.MarshalAs(
                        global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return _DoCancel;
                    }

                    [param: global::System.Runtime.InteropServices.MarshalAs(
                        global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    set
                    {
                        this._DoCancel = value;
                    }
                }
            }
        }
    }
}
