/*
 * Defines small mutable holders for identifiers and result records. Four identifier classes each
 * pair a numeric or Guid key with a name, one class is a rectangle with four int edges, and one is
 * a video result combining a rectangle, a colour and text. Each class keeps plain private fields
 * behind get/set properties and formats them in ToString as a brace-wrapped, comma-separated list,
 * with any name or text in quotes. No setter validates its input, so any value, including a null
 * string, is stored as given. Dispose(bool) has an empty body in every class, so Dispose only
 * calls it and suppresses finalization.
 */
namespace ALVEZO
{
    namespace Ellevia
    {
        namespace Wrapper.Actions
        {

            /// <summary>
            /// Holds up to three keys for a media channel. Each public constructor fills exactly
            /// one key and leaves the others at 0 or the empty string, but the setters let a caller
            /// fill several at once afterwards.
            /// </summary>
            public class ElleviaMediaChannelID : global::System.IDisposable
            {
                private long channelID;
                private int globalNo;
                private string name;

                /// <summary>
                /// Sets all three fields in one step, unlike the constructors, which each leave two
                /// fields at a default.
                /// </summary>
                private void Init(long initChannelID, int initGlobalNo, string initName)
                {
                    this.channelID = initChannelID;
                    this.globalNo = initGlobalNo;
                    this.name = initName;
                }

                /// <summary>
                /// Name-only form: ChannelID and GlobalNo start at 0. A null initName is stored as
                /// null, and ToString prints it as an empty name because string concatenation
                /// treats null as empty.
                /// </summary>
                public ElleviaMediaChannelID(string initName)
                {
                    this.channelID = 0;
                    this.globalNo = 0;
                    this.name = initName;
                }

                /// <summary>
                /// Overload choice matters here. new ElleviaMediaChannelID(5) binds to this
                /// constructor because an int literal matches int exactly, and ToString then gives
                /// { 0, 5, "" }. Pass 5L to reach the long ChannelID constructor instead.
                /// </summary>
                public ElleviaMediaChannelID(int initGlobalNo)
                {
                    string initName = "";
                    this.channelID = 0;
                    this.globalNo = initGlobalNo;
                    this.name = initName;
                }

                /// <summary>
                /// Reached for long arguments such as 5L, which give the ToString output { 5, 0, ""
                /// }.
                /// </summary>
                public ElleviaMediaChannelID(long initChannelID)
                {
                    string initName = "";
                    this.channelID = initChannelID;
                    this.globalNo = 0;
                    this.name = initName;
                }

                /// <summary>
                /// Private, so code outside the class cannot create an instance without supplying a
                /// key. An instance made here would keep the field defaults, 0 and null.
                /// </summary>
                private ElleviaMediaChannelID()
                {
                }

                private void StructDestructor()
                {
                }

                private void StructFinalizer()
                {
                }

                /// <summary>
                /// Copies the fields into locals, then builds { channelID, globalNo, "name" }. For
                /// example, ChannelID 7, GlobalNo 2 and Name "cam" give { 7, 2, "cam" }. Quote
                /// characters inside the name are not escaped.
                /// </summary>
                public override string ToString()
                {
                    string name_temp;
                    long channelID_temp;
                    int globalNo_temp;
                    globalNo_temp = this.globalNo;
                    channelID_temp = this.channelID;
                    name_temp = this.name;
                    string result = "{ " + channelID_temp + ", " + globalNo_temp + ", \"" + name_temp + "\" }";
                    // Keeps this instance reachable until the field reads above have finished, so
                    // it cannot be collected in the middle of formatting.
                    global::System.GC.KeepAlive(this);
                    return result;
                }

                public long ChannelID
                {
                    get
                    {
                        return this.channelID;
                    }

                    set
                    {
                        this.channelID = value;
                    }
                }

                /// <summary>
                /// No range check is made: negative numbers are stored and printed as they are.
                /// </summary>
                public int GlobalNo
                {
                    get
                    {
                        return this.globalNo;
                    }

                    set
                    {
                        this.globalNo = value;
                    }
                }

                public string Name
                {
                    get
                    {
                        return this.name;
                    }

                    set
                    {
                        this.name = value;
                    }
                }

                /// <summary>
                /// The body is empty because the fields are only a long, an int and a string, so
                /// the disposing flag changes nothing. The U1 attribute marshals the bool as a
                /// single byte.
                /// </summary>
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                }

                /// <summary>
                /// Calling this more than once has no further effect, since the overload it calls
                /// does nothing.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                    global::System.GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Identifies a digital contact by GlobalNo or by Name. The int constructor sets the
            /// number with an empty name, and the string constructor sets the name with number 0.
            /// </summary>
            public class ElleviaDigitalContactID : global::System.IDisposable
            {
                private int globalNo;
                private string name;

                /// <summary>
                /// Sets both fields together, with no default applied to either.
                /// </summary>
                private void Init(int initGlobalNo, string initName)
                {
                    this.globalNo = initGlobalNo;
                    this.name = initName;
                }

                public ElleviaDigitalContactID(string initName)
                {
                    this.globalNo = 0;
                    this.name = initName;
                }

                /// <summary>
                /// An int argument binds here, and the name starts as the empty string rather than
                /// null.
                /// </summary>
                public ElleviaDigitalContactID(int initGlobalNo)
                {
                    string initName = "";
                    this.globalNo = initGlobalNo;
                    this.name = initName;
                }

                private ElleviaDigitalContactID()
                {
                }

                private void StructDestructor()
                {
                }

                private void StructFinalizer()
                {
                }

                /// <summary>
                /// Produces { globalNo, "name" }; for example, GlobalNo 3 and Name "door" give { 3,
                /// "door" }.
                /// </summary>
                public override string ToString()
                {
                    string name_temp;
                    int globalNo_temp;
                    globalNo_temp = this.globalNo;
                    name_temp = this.name;
                    string result = "{ " + globalNo_temp + ", \"" + name_temp + "\" }";
                    global::System.GC.KeepAlive(this);
                    return result;
                }

                public int GlobalNo
                {
                    get
                    {
                        return this.globalNo;
                    }

                    set
                    {
                        this.globalNo = value;
                    }
                }

                public string Name
                {
                    get
                    {
                        return this.name;
                    }

                    set
                    {
                        this.name = value;
                    }
                }

                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                }

                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                    global::System.GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Identifies an event type by a long ID or by a name. There is no int overload, so an
            /// int argument converts implicitly to long and binds to the long constructor.
            /// </summary>
            public class ElleviaEventTypeID : global::System.IDisposable
            {
                private long eventTypeID;
                private string name;

                private void Init(long initEventTypeID, string initName)
                {
                    this.eventTypeID = initEventTypeID;
                    this.name = initName;
                }

                /// <summary>
                /// Name-only form, with EventTypeID left at 0.
                /// </summary>
                public ElleviaEventTypeID(string initName)
                {
                    this.eventTypeID = 0;
                    this.name = initName;
                }

                public ElleviaEventTypeID(long initEventTypeID)
                {
                    string initName = "";
                    this.eventTypeID = initEventTypeID;
                    this.name = initName;
                }

                private ElleviaEventTypeID()
                {
                }

                private void StructDestructor()
                {
                }

                private void StructFinalizer()
                {
                }

                /// <summary>
                /// Produces { eventTypeID, "name" }; for example, EventTypeID 12 and an empty name
                /// give { 12, "" }.
                /// </summary>
                public override string ToString()
                {
                    string name_temp;
                    long eventTypeID_temp;
                    eventTypeID_temp = this.eventTypeID;
                    name_temp = this.name;
                    string result = "{ " + eventTypeID_temp + ", \"" + name_temp + "\" }";
                    global::System.GC.KeepAlive(this);
                    return result;
                }

                public long EventTypeID
                {
                    get
                    {
                        return this.eventTypeID;
                    }

                    set
                    {
                        this.eventTypeID = value;
                    }
                }

                public string Name
                {
                    get
                    {
                        return this.name;
                    }

                    set
                    {
                        this.name = value;
                    }
                }

                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                }

                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                    global::System.GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Identifies a resource by Guid or by name. The string constructor leaves ResourceID
            /// at Guid.Empty, so an instance created from a name alone carries the empty Guid until
            /// ResourceID is set.
            /// </summary>
            public class ElleviaResourceID : global::System.IDisposable
            {
                private System.Guid resourceID;
                private string name;

                private void Init(System.Guid initResourceID, string initName)
                {
                    // Guid is a struct, so this assignment copies the value; later changes to the
                    // caller's variable do not reach this field.
                    System.Guid resourceID_temp = initResourceID;
                    this.resourceID = resourceID_temp;
                    this.name = initName;
                }

                public ElleviaResourceID(string initName)
                {
                    System.Guid resourceID_temp = System.Guid.Empty;
                    this.resourceID = resourceID_temp;
                    this.name = initName;
                }

                public ElleviaResourceID(System.Guid initResourceID)
                {
                    string initName = "";
                    System.Guid resourceID_temp = initResourceID;
                    this.resourceID = resourceID_temp;
                    this.name = initName;
                }

                private ElleviaResourceID()
                {
                }

                private void StructDestructor()
                {
                }

                private void StructFinalizer()
                {
                }

                /// <summary>
                /// Concatenation formats the Guid in its default form of hyphen-separated
                /// hexadecimal groups, followed by the quoted name.
                /// </summary>
                public override string ToString()
                {
                    string name_temp;
                    System.Guid resourceID_temp;
                    resourceID_temp = this.resourceID;
                    name_temp = this.name;
                    string result = "{ " + resourceID_temp + ", \"" + name_temp + "\" }";
                    global::System.GC.KeepAlive(this);
                    return result;
                }

                public System.Guid ResourceID
                {
                    get
                    {
                        return this.resourceID;
                    }

                    set
                    {
                        this.resourceID = value;
                    }
                }

                public string Name
                {
                    get
                    {
                        return this.name;
                    }

                    set
                    {
                        this.name = value;
                    }
                }

                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                }

                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                    global::System.GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Holds four integer edges without checking their order, so Left may exceed Right or
            /// Top may exceed Bottom. Width and height are not derived anywhere in this class.
            /// </summary>
            public class ElleviaRect : global::System.IDisposable
            {
                private int left;
                private int top;
                private int right;
                private int bottom;

                private void Init(int initLeft, int initTop, int initRight, int initBottom)
                {
                    this.left = initLeft;
                    this.top = initTop;
                    this.right = initRight;
                    this.bottom = initBottom;
                }

                /// <summary>
                /// Takes the edges in left, top, right, bottom order, which is the same order
                /// ToString prints them in.
                /// </summary>
                public ElleviaRect(int initLeft, int initTop, int initRight, int initBottom)
                {
                    this.left = initLeft;
                    this.top = initTop;
                    this.right = initRight;
                    this.bottom = initBottom;
                }

                /// <summary>
                /// The only public parameterless constructor among these classes; it produces an
                /// all-zero rectangle.
                /// </summary>
                public ElleviaRect()
                {
                    this.left = 0;
                    this.top = 0;
                    this.right = 0;
                    this.bottom = 0;
                }

                private void StructDestructor()
                {
                }

                private void StructFinalizer()
                {
                }

                public override string ToString()
                {
                    int bottom_temp, right_temp, top_temp, left_temp;
                    bottom_temp = this.bottom;
                    right_temp = this.right;
                    top_temp = this.top;
                    left_temp = this.left;
                    // For example, new ElleviaRect(10, 20, 110, 70) prints { 10, 20, 110, 70 }.
                    string result = "{ " + left_temp + ", " + top_temp + ", " + right_temp + ", " + bottom_temp + " }";
                    global::System.GC.KeepAlive(this);
                    return result;
                }

                public int Left
                {
                    get
                    {
                        return this.left;
                    }

                    set
                    {
                        this.left = value;
                    }
                }

                public int Top
                {
                    get
                    {
                        return this.top;
                    }

                    set
                    {
                        this.top = value;
                    }
                }

                public int Right
                {
                    get
                    {
                        return this.right;
                    }

                    set
                    {
                        this.right = value;
                    }
                }

                public int Bottom
                {
                    get
                    {
                        return this.bottom;
                    }

                    set
                    {
                        this.bottom = value;
                    }
                }

                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                }

                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// One video analysis result, made of a region, a colour and a text label. The
            /// rectangle is stored by reference, so the caller and this object share the same
            /// ElleviaRect instance.
            /// </summary>
            public class ElleviaVideoResultData : global::System.IDisposable
            {
                /// <summary>
                /// Not owned by this object: Dispose leaves this rectangle alone, and several
                /// result objects can refer to the same instance.
                /// </summary>
                private ElleviaRect rect;
                /// <summary>
                /// ToString prints this as an unsigned decimal number; this class gives it no
                /// channel layout.
                /// </summary>
                private uint color;
                private string text;

                private void Init(ElleviaRect initRect, uint initColor, string initText)
                {
                    this.rect = initRect;
                    this.color = initColor;
                    this.text = initText;
                }

                public ElleviaVideoResultData(ElleviaRect initRect, uint initColor, string initText)
                {
                    this.rect = initRect;
                    this.color = initColor;
                    this.text = initText;
                }

                private ElleviaVideoResultData()
                {
                }

                private void StructDestructor()
                {
                }

                private void StructFinalizer()
                {
                }

                /// <summary>
                /// The four edges are read through Rect, so Rect must be non-null here; a null Rect
                /// makes this method throw NullReferenceException.
                /// </summary>
                public override string ToString()
                {
                    string text_temp;
                    int bottom_temp, right_temp, top_temp, left_temp;
                    uint color_temp;
                    color_temp = this.color;
                    bottom_temp = this.rect.Bottom;
                    right_temp = this.rect.Right;
                    top_temp = this.rect.Top;
                    left_temp = this.rect.Left;
                    text_temp = this.text;
                    // The rectangle is flattened into the list. For example, Rect (1, 2, 3, 4),
                    // Color 255 and Text "car" give { 1, 2, 3, 4, 255, "car" }.
                    string result = "{ " + left_temp + ", " + top_temp + ", " + right_temp + ", " + bottom_temp + ", " + color_temp + ", \"" + text_temp + "\"" + " }";
                    global::System.GC.KeepAlive(this);
                    return result;
                }

                public ElleviaRect Rect
                {
                    get
                    {
                        return this.rect;
                    }

                    // Accepts null without a check; ToString then fails until a rectangle is
                    // assigned again.
                    set
                    {
                        this.rect = value;
                    }
                }

                public uint Color
                {
                    get
                    {
                        return this.color;
                    }

                    set
                    {
                        this.color = value;
                    }
                }

                public string Text
                {
                    get
                    {
                        return this.text;
                    }

                    set
                    {
                        this.text = value;
                    }
                }

                /// <summary>
                /// Empty, so disposing a result does not touch its rectangle. Any disposal of that
                /// rectangle is left to whoever holds it.
                /// </summary>
                [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(
                    global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
                {
                }

                public void Dispose()
                {
                    Dispose(true);
                    global::System.GC.SuppressFinalize(this);
                    global::System.GC.KeepAlive(this);
                }
            }
        }
    }
}
