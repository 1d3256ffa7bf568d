/*
 * Defines four action types that report AI counting events near a reference line: one for a
 * vehicle, one for an arbitrary object, one for a person, and one for a vehicle crossing the line.
 * Each class derives from ElleviaAction and declares no fields of its own. Every property reads
 * and writes a named entry in the inherited Parameters collection through a typed accessor pair,
 * and a matching Exists method tests whether that entry is present. Each class has three
 * constructors: one passes its own class name to the base and then fills every listed parameter
 * through the property setters, one passes only the name, and one wraps an existing IGCoreAction.
 * Enum properties are stored as integers tagged with a ParameterFlag that names their enum type.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.AI
{
///<summary><para>Count evidence with AI enabled for vehicle in the range of the reference line.</para></summary>
[Guid("f7197eaa-e704-4aa2-8e47-874516fc09ee")]
///<version>8.5.416</version>
[Description("en", "Count evidence with AI enabled for vehicle in the range of the reference line.")]
[Description("de", "Ereignis mit aktivierter AI für ein Fahrzeug im Bereich der Referenzlinie zählen.")]
public class VCACountingAICar : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Builds a fully populated action. The base constructor runs first with the action name
    /// VCACountingAICar, and then each argument goes through its property setter. Because of that,
    /// the values end up in Parameters and not in fields.
    /// </summary>
    public VCACountingAICar(TPlcMediaChannelID Channel, VcaAiVehicleClass VehicleClass, VcaAiDirection Direction, int TotalCount, VcaAiColor Color, string Make, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : base("VCACountingAICar")
    {
        // Each assignment calls a setter, not a field store. A key typo inside a setter would
        // therefore send this argument to a different entry than the getter reads.
        this.Channel = Channel;
        this.VehicleClass = VehicleClass;
        this.Direction = Direction;
        this.TotalCount = TotalCount;
        this.Color = Color;
        this.Make = Make;
        this.RuleName = RuleName;
        this.ObjectData = ObjectData;
        this.TimeStamp = TimeStamp;
        this.PositionX = PositionX;
        this.PositionY = PositionY;
    }
    /// <summary>
    /// Creates the named action without setting any parameter. The matching Exists method is the
    /// way to check whether a property has been given a value before reading it.
    /// </summary>
    public VCACountingAICar() : base("VCACountingAICar")
    {
    }
    /// <summary>
    /// Passes an existing native action to the base instead of an action name. No parameter is
    /// written here.
    /// </summary>
    public VCACountingAICar(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input
        //Channel
        public bool ChannelExists() => Parameters["Channel"].Exists();
    /// <summary>
    /// Channel uses the media-channel accessor pair. Unlike most properties in this class, it
    /// carries no ParameterDescription attributes.
    /// </summary>
    public TPlcMediaChannelID Channel
    {
        get => Parameters["Channel"].AsMediaChannel();
        set => Parameters["Channel"].SetAsMediaChannel(value);
    }

    ///<summary><para>VehicleClass.</para></summary>
    public bool VehicleClassExists() => Parameters["VehicleClass"].Exists();
    [ParameterDescription("en","VehicleClass.")]
    [ParameterDescription("de","VehicleClass.")]
    public VcaAiVehicleClass VehicleClass
    {
        // The stored number is cast back to VcaAiVehicleClass. A C# enum cast does not check that
        // the number names a defined member, so an unknown value comes back as an unnamed
        // VehicleClass instead of failing.
        get => (VcaAiVehicleClass)Parameters["VehicleClass"].AsEnum();
        // Stores the enum as its integer and tags it with EnumVcaAiVehicleClass. The key string
        // must match the one in the getter and in VehicleClassExists, or reads and writes would
        // address different entries.
        set => Parameters["VehicleClass"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiVehicleClass);
    }

    ///<summary><para>Direction.</para></summary>
    public bool DirectionExists() => Parameters["Direction"].Exists();
    [ParameterDescription("en","Direction.")]
    [ParameterDescription("de","Direction.")]
    public VcaAiDirection Direction
    {
        // Same cast as VehicleClass: an undefined stored number is returned as an unnamed
        // VcaAiDirection without an error.
        get => (VcaAiDirection)Parameters["Direction"].AsEnum();
        // The direction flag differs from the vehicle-class flag, so each enum entry records which
        // enum type its integer belongs to.
        set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection);
    }

    ///<summary><para>Total count since system starts.</para></summary>
    public bool TotalCountExists() => Parameters["TotalCount"].Exists();
    [ParameterDescription("en","Total count since system starts.")]
    [ParameterDescription("de","Total count since system starts.")]
    public int TotalCount
    {
        // TotalCount uses the 32-bit numeric accessors, so it holds the int range, at most
        // 2,147,483,647.
        get => Parameters["TotalCount"].AsNumeric32Bit();
        // The setter writes whatever int it is given, including zero or negative numbers. Nothing
        // here checks the value.
        set => Parameters["TotalCount"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Color.</para></summary>
    public bool ColorExists() => Parameters["Color"].Exists();
    [ParameterDescription("en","Color.")]
    [ParameterDescription("de","Color.")]
    public VcaAiColor Color
    {
        // Color is read back as VcaAiColor with the same unchecked cast used for the other enums.
        get => (VcaAiColor)Parameters["Color"].AsEnum();
        set => Parameters["Color"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
    }

    ///<summary><para>Make.</para></summary>
    public bool MakeExists() => Parameters["Make"].Exists();
    /// <summary>
    /// Make is free text. The attributes supply its English and German captions and a single-line
    /// inspector definition of 80.
    /// </summary>
    [ParameterDescription("en","Make.")]
    [ParameterDescription("de","Make.")]
    [SingleLineInspectorDefinition(80)]
    public string Make
    {
        // Returns the stored text as is. No trimming or validation happens in this class.
        get => Parameters["Make"].AsString();
        set => Parameters["Make"].SetAsString(value);
    }

    ///<summary><para>Name of rule that triggered.</para></summary>
    public bool RuleNameExists() => Parameters["RuleName"].Exists();
    /// <summary>
    /// RuleName is a plain string stored under its own key, like Make.
    /// </summary>
    [ParameterDescription("en","Name of rule that triggered.")]
    [ParameterDescription("de","Name of rule that triggered.")]
    [SingleLineInspectorDefinition(80)]
    public string RuleName
    {
        get => Parameters["RuleName"].AsString();
        set => Parameters["RuleName"].SetAsString(value);
    }

    ///<summary><para>Object data as string in GJSON/JSON format.</para></summary>
    public bool ObjectDataExists() => Parameters["ObjectData"].Exists();
    /// <summary>
    /// ObjectData is kept as a plain string. Nothing here parses or checks the JSON, so callers get
    /// back exactly the text that was stored.
    /// </summary>
    [ParameterDescription("en","Object data as string in GJSON/JSON format.")]
    [ParameterDescription("de","Object data as string in GJSON/JSON format.")]
    [SingleLineInspectorDefinition(80)]
    public string ObjectData
    {
        get => Parameters["ObjectData"].AsString();
        set => Parameters["ObjectData"].SetAsString(value);
    }

    ///<summary><para>Time of the recognition correlated to the capture time.</para></summary>
    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    /// <summary>
    /// TimeStamp carries no description attributes, unlike the properties from VehicleClass through
    /// ObjectData above.
    /// </summary>
    public DateTimeOffset TimeStamp
    {
        // The getter exposes the stored entry as a DateTimeOffset through the AsDateTime accessor.
        get => Parameters["TimeStamp"].AsDateTime();
        set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    ///<summary><para>Position of the center of mass of the vehicle.</para></summary>
    public bool PositionXExists() => Parameters["PositionX"].Exists();
    /// <summary>
    /// X and Y are separate entries with separate Exists checks, so one coordinate can be present
    /// while the other is not.
    /// </summary>
    public double PositionX
    {
        // Coordinates use the floating-point accessors and are exposed as double.
        get => Parameters["PositionX"].AsNumericFloat();
        set => Parameters["PositionX"].SetAsNumericFloat(value);
    }

    ///<summary><para>Position of the center of mass of the vehicle.</para></summary>
    public bool PositionYExists() => Parameters["PositionY"].Exists();
    public double PositionY
    {
        get => Parameters["PositionY"].AsNumericFloat();
        set => Parameters["PositionY"].SetAsNumericFloat(value);
    }
#endregion  Properties
}
///<summary><para>Count evidence with AI enabled for arbitrary object in the range of the reference line.</para></summary>
[Guid("5887fa25-ea2f-4842-b745-b4bc7ac97886")]
///<version>8.5.416</version>
[Description("en", "Count evidence with AI enabled for arbitrary object in the range of the reference line.")]
[Description("de", "Ereignis mit aktivierter AI für ein Objekt im Bereich der Referenzlinie zählen.")]
public class VCACountingAIObject : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Differs from the vehicle counter in three ways. ObjectClass is a free-text class name
    /// instead of a VcaAiVehicleClass enum, there is no Make, and Since adds the time the detection
    /// started alongside TimeStamp.
    /// </summary>
    public VCACountingAIObject(TPlcMediaChannelID Channel, VcaAiDirection Direction, int TotalCount, VcaAiColor Color, string ObjectClass, string RuleName, string ObjectData, DateTimeOffset Since, DateTimeOffset TimeStamp, double PositionX, double PositionY) : base("VCACountingAIObject")
    {
        // Eleven arguments are each written through their setters after the base call names the
        // action VCACountingAIObject.
        this.Channel = Channel;
        this.Direction = Direction;
        this.TotalCount = TotalCount;
        this.Color = Color;
        this.ObjectClass = ObjectClass;
        this.RuleName = RuleName;
        this.ObjectData = ObjectData;
        this.Since = Since;
        this.TimeStamp = TimeStamp;
        this.PositionX = PositionX;
        this.PositionY = PositionY;
    }
    /// <summary>
    /// Names the action but sets no parameters. Check the Exists methods before relying on a value.
    /// </summary>
    public VCACountingAIObject() : base("VCACountingAIObject")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public VCACountingAIObject(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input
        //Channel
        public bool ChannelExists() => Parameters["Channel"].Exists();
    /// <summary>
    /// Channel uses the media-channel accessors and has no description attributes, as in the
    /// vehicle counter.
    /// </summary>
    public TPlcMediaChannelID Channel
    {
        get => Parameters["Channel"].AsMediaChannel();
        set => Parameters["Channel"].SetAsMediaChannel(value);
    }

    ///<summary><para>Direction.</para></summary>
    public bool DirectionExists() => Parameters["Direction"].Exists();
    [ParameterDescription("en","Direction.")]
    [ParameterDescription("de","Direction.")]
    public VcaAiDirection Direction
    {
        // Unchecked enum cast: an undefined number comes back as an unnamed VcaAiDirection.
        get => (VcaAiDirection)Parameters["Direction"].AsEnum();
        set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection);
    }

    ///<summary><para>Total count since system starts.</para></summary>
    public bool TotalCountExists() => Parameters["TotalCount"].Exists();
    [ParameterDescription("en","Total count since system starts.")]
    [ParameterDescription("de","Total count since system starts.")]
    public int TotalCount
    {
        // A 32-bit count, with the same int range as in VCACountingAICar.
        get => Parameters["TotalCount"].AsNumeric32Bit();
        set => Parameters["TotalCount"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Color.</para></summary>
    public bool ColorExists() => Parameters["Color"].Exists();
    [ParameterDescription("en","Color.")]
    [ParameterDescription("de","Color.")]
    public VcaAiColor Color
    {
        // Color shares the EnumVcaAiColor flag with the other classes in this file.
        get => (VcaAiColor)Parameters["Color"].AsEnum();
        set => Parameters["Color"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
    }

    ///<summary><para>Class name.</para></summary>
    public bool ObjectClassExists() => Parameters["ObjectClass"].Exists();
    [ParameterDescription("en","Class name.")]
    [ParameterDescription("de","Class name.")]
    [SingleLineInspectorDefinition(80)]
    public string ObjectClass
    {
        // Because the class is a string, no ParameterFlag or enum range applies, and any text can
        // be stored.
        get => Parameters["ObjectClass"].AsString();
        set => Parameters["ObjectClass"].SetAsString(value);
    }

    ///<summary><para>Name of rule that triggered.</para></summary>
    public bool RuleNameExists() => Parameters["RuleName"].Exists();
    [ParameterDescription("en","Name of rule that triggered.")]
    [ParameterDescription("de","Name of rule that triggered.")]
    [SingleLineInspectorDefinition(80)]
    public string RuleName
    {
        get => Parameters["RuleName"].AsString();
        set => Parameters["RuleName"].SetAsString(value);
    }

    ///<summary><para>Object data as string in GJSON/JSON format.</para></summary>
    public bool ObjectDataExists() => Parameters["ObjectData"].Exists();
    [ParameterDescription("en","Object data as string in GJSON/JSON format.")]
    [ParameterDescription("de","Object data as string in GJSON/JSON format.")]
    [SingleLineInspectorDefinition(80)]
    public string ObjectData
    {
        // The JSON object data is stored and returned as raw text, with no parsing.
        get => Parameters["ObjectData"].AsString();
        set => Parameters["ObjectData"].SetAsString(value);
    }

    ///<summary><para>Time at which the detection started.</para></summary>
    public bool SinceExists() => Parameters["Since"].Exists();
    public DateTimeOffset Since
    {
        // Since and TimeStamp are independent entries. Nothing here checks that Since is no later
        // than TimeStamp, or that both are set.
        get => Parameters["Since"].AsDateTime();
        set => Parameters["Since"].SetAsDateTime(value);
    }

    ///<summary><para>Time of the recognition correlated to the capture time.</para></summary>
    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
        // TimeStamp is read through the same AsDateTime accessor as Since, but from its own key.
        get => Parameters["TimeStamp"].AsDateTime();
        set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    ///<summary><para>Position of the center of mass of the object.</para></summary>
    public bool PositionXExists() => Parameters["PositionX"].Exists();
    public double PositionX
    {
        // Position is split into two float entries, each with its own Exists check.
        get => Parameters["PositionX"].AsNumericFloat();
        set => Parameters["PositionX"].SetAsNumericFloat(value);
    }

    ///<summary><para>Position of the center of mass of the object.</para></summary>
    public bool PositionYExists() => Parameters["PositionY"].Exists();
    public double PositionY
    {
        get => Parameters["PositionY"].AsNumericFloat();
        set => Parameters["PositionY"].SetAsNumericFloat(value);
    }
#endregion  Properties
}
///<summary><para>Count evidence with AI enabled for a person in the range of the reference line.</para></summary>
[Guid("4dcf7f55-0ee5-43bd-8b15-88bf9762e233")]
///<version>8.5.416</version>
[Description("en", "Count evidence with AI enabled for a person in the range of the reference line.")]
[Description("de", "Ereignis mit aktivierter AI für eine Person im Bereich der Referenzlinie zählen.")]
public class VCACountingAIPerson : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// The person counter replaces the single Color with TopColor and BottomColor, both of type
    /// VcaAiColor. It adds the Mask, Bag and Gender enums and has no Make or class field.
    /// </summary>
    public VCACountingAIPerson(TPlcMediaChannelID Channel, VcaAiColor TopColor, VcaAiColor BottomColor, VcaAiDirection Direction, int TotalCount, VcaAiMask Mask, VcaAiBag Bag, VcaAiGender Gender, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : base("VCACountingAIPerson")
    {
        // Thirteen arguments are each stored through their setters after the base call names the
        // action VCACountingAIPerson.
        this.Channel = Channel;
        this.TopColor = TopColor;
        this.BottomColor = BottomColor;
        this.Direction = Direction;
        this.TotalCount = TotalCount;
        this.Mask = Mask;
        this.Bag = Bag;
        this.Gender = Gender;
        this.RuleName = RuleName;
        this.ObjectData = ObjectData;
        this.TimeStamp = TimeStamp;
        this.PositionX = PositionX;
        this.PositionY = PositionY;
    }
    /// <summary>
    /// Names the action without setting any parameter.
    /// </summary>
    public VCACountingAIPerson() : base("VCACountingAIPerson")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public VCACountingAIPerson(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input
        //Channel
        public bool ChannelExists() => Parameters["Channel"].Exists();
    /// <summary>
    /// Channel uses the media-channel accessors and has no description attributes.
    /// </summary>
    public TPlcMediaChannelID Channel
    {
        get => Parameters["Channel"].AsMediaChannel();
        set => Parameters["Channel"].SetAsMediaChannel(value);
    }

    ///<summary><para>The color of the upper part of the person.</para></summary>
    public bool TopColorExists() => Parameters["TopColor"].Exists();
    [ParameterDescription("en","The color of the upper part of the person.")]
    [ParameterDescription("de","Die Farbe des oberen Teils der Person.")]
    public VcaAiColor TopColor
    {
        // TopColor and BottomColor use the same ParameterFlag as Color elsewhere but live under
        // different keys, so each is tested and read on its own.
        get => (VcaAiColor)Parameters["TopColor"].AsEnum();
        set => Parameters["TopColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
    }

    ///<summary><para>The color of the lower part of the person.</para></summary>
    public bool BottomColorExists() => Parameters["BottomColor"].Exists();
    [ParameterDescription("en","The color of the lower part of the person.")]
    [ParameterDescription("de","Die Farbe des unteren Teils der Person.")]
    public VcaAiColor BottomColor
    {
        // Unchecked cast, as for TopColor: an undefined number comes back as an unnamed
        // VcaAiColor.
        get => (VcaAiColor)Parameters["BottomColor"].AsEnum();
        set => Parameters["BottomColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
    }

    ///<summary><para>Direction.</para></summary>
    public bool DirectionExists() => Parameters["Direction"].Exists();
    [ParameterDescription("en","Direction.")]
    [ParameterDescription("de","Direction.")]
    public VcaAiDirection Direction
    {
        // Direction uses the same key and flag as in the other counters in this file.
        get => (VcaAiDirection)Parameters["Direction"].AsEnum();
        set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection);
    }

    ///<summary><para>Total count since system starts.</para></summary>
    public bool TotalCountExists() => Parameters["TotalCount"].Exists();
    [ParameterDescription("en","Total count since system starts.")]
    [ParameterDescription("de","Total count since system starts.")]
    public int TotalCount
    {
        // 32-bit count, stored and returned as int.
        get => Parameters["TotalCount"].AsNumeric32Bit();
        set => Parameters["TotalCount"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Whether the person wears a mask.</para></summary>
    public bool MaskExists() => Parameters["Mask"].Exists();
    [ParameterDescription("en","Whether the person wears a mask.")]
    [ParameterDescription("de","Whether the person wears a mask.")]
    public VcaAiMask Mask
    {
        // Mask, Bag and Gender each carry their own ParameterFlag. Their getters cast without a
        // range check, as the other enum getters do.
        get => (VcaAiMask)Parameters["Mask"].AsEnum();
        set => Parameters["Mask"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiMask);
    }

    ///<summary><para>Whether the person carries a bag.</para></summary>
    public bool BagExists() => Parameters["Bag"].Exists();
    [ParameterDescription("en","Whether the person carries a bag.")]
    [ParameterDescription("de","Whether the person carries a bag.")]
    public VcaAiBag Bag
    {
        // Bag is stored under its own key with EnumVcaAiBag.
        get => (VcaAiBag)Parameters["Bag"].AsEnum();
        set => Parameters["Bag"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiBag);
    }

    ///<summary><para>The gender of the person.</para></summary>
    public bool GenderExists() => Parameters["Gender"].Exists();
    [ParameterDescription("en","The gender of the person.")]
    [ParameterDescription("de","Das Geschlecht der Person.")]
    public VcaAiGender Gender
    {
        // Gender is stored under its own key with EnumVcaAiGender.
        get => (VcaAiGender)Parameters["Gender"].AsEnum();
        set => Parameters["Gender"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiGender);
    }

    ///<summary><para>Name of rule that triggered.</para></summary>
    public bool RuleNameExists() => Parameters["RuleName"].Exists();
    [ParameterDescription("en","Name of rule that triggered.")]
    [ParameterDescription("de","Name of rule that triggered.")]
    [SingleLineInspectorDefinition(80)]
    public string RuleName
    {
        // The rule name is stored as free text.
        get => Parameters["RuleName"].AsString();
        set => Parameters["RuleName"].SetAsString(value);
    }

    ///<summary><para>Object data as string in GJSON/JSON format.</para></summary>
    public bool ObjectDataExists() => Parameters["ObjectData"].Exists();
    [ParameterDescription("en","Object data as string in GJSON/JSON format.")]
    [ParameterDescription("de","Object data as string in GJSON/JSON format.")]
    [SingleLineInspectorDefinition(80)]
    public string ObjectData
    {
        // Raw JSON text is stored and returned unchanged.
        get => Parameters["ObjectData"].AsString();
        set => Parameters["ObjectData"].SetAsString(value);
    }

    ///<summary><para>Time of the recognition correlated to the capture time.</para></summary>
    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
        // TimeStamp is read through AsDateTime. There is no Since entry in this class.
        get => Parameters["TimeStamp"].AsDateTime();
        set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    ///<summary><para>Position of the center of mass of the person.</para></summary>
    public bool PositionXExists() => Parameters["PositionX"].Exists();
    public double PositionX
    {
        // X and Y are separate float entries with separate Exists checks.
        get => Parameters["PositionX"].AsNumericFloat();
        set => Parameters["PositionX"].SetAsNumericFloat(value);
    }

    ///<summary><para>Position of the center of mass of the person.</para></summary>
    public bool PositionYExists() => Parameters["PositionY"].Exists();
    public double PositionY
    {
        get => Parameters["PositionY"].AsNumericFloat();
        set => Parameters["PositionY"].SetAsNumericFloat(value);
    }
#endregion  Properties
}
///<summary><para>Count evidence with AI enabled for vehicle crossing the reference line.</para></summary>
[Guid("b9c45b92-6a9f-495c-8125-e092fc9b56ea")]
///<version>8.5.416</version>
[Description("en", "Count evidence with AI enabled for vehicle crossing the reference line.")]
[Description("de", "Ereignis mit aktivierter AI für ein Fahrzeug, das die Referenzlinie überquert, zählen.")]
public class VCACrossingLineAICar : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Same parameters as VCACountingAICar except TotalCount, so this action carries no running
    /// count.
    /// </summary>
    public VCACrossingLineAICar(TPlcMediaChannelID Channel, VcaAiVehicleClass VehicleClass, VcaAiDirection Direction, VcaAiColor Color, string Make, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : base("VCACrossingLineAICar")
    {
        // Ten arguments are stored through their setters after the base call names the action
        // VCACrossingLineAICar.
        this.Channel = Channel;
        this.VehicleClass = VehicleClass;
        this.Direction = Direction;
        this.Color = Color;
        this.Make = Make;
        this.RuleName = RuleName;
        this.ObjectData = ObjectData;
        this.TimeStamp = TimeStamp;
        this.PositionX = PositionX;
        this.PositionY = PositionY;
    }
    /// <summary>
    /// Names the action without setting any parameter.
    /// </summary>
    public VCACrossingLineAICar() : base("VCACrossingLineAICar")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public VCACrossingLineAICar(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input
        //Channel
        public bool ChannelExists() => Parameters["Channel"].Exists();
    /// <summary>
    /// Channel uses the media-channel accessors and has no description attributes.
    /// </summary>
    public TPlcMediaChannelID Channel
    {
        get => Parameters["Channel"].AsMediaChannel();
        set => Parameters["Channel"].SetAsMediaChannel(value);
    }

    ///<summary><para>VehicleClass.</para></summary>
    public bool VehicleClassExists() => Parameters["VehicleClass"].Exists();
    [ParameterDescription("en","VehicleClass.")]
    [ParameterDescription("de","VehicleClass.")]
    public VcaAiVehicleClass VehicleClass
    {
        // Unchecked cast, as in the counting classes: an undefined number yields an unnamed
        // VcaAiVehicleClass.
        get => (VcaAiVehicleClass)Parameters["VehicleClass"].AsEnum();
        set => Parameters["VehicleClass"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiVehicleClass);
    }

    ///<summary><para>Direction.</para></summary>
    public bool DirectionExists() => Parameters["Direction"].Exists();
    [ParameterDescription("en","Direction.")]
    [ParameterDescription("de","Direction.")]
    public VcaAiDirection Direction
    {
        // Direction uses the same key and flag as in the counting classes.
        get => (VcaAiDirection)Parameters["Direction"].AsEnum();
        set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection);
    }

    ///<summary><para>Color.</para></summary>
    public bool ColorExists() => Parameters["Color"].Exists();
    [ParameterDescription("en","Color.")]
    [ParameterDescription("de","Color.")]
    public VcaAiColor Color
    {
        // Color is stored with EnumVcaAiColor.
        get => (VcaAiColor)Parameters["Color"].AsEnum();
        set => Parameters["Color"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
    }

    ///<summary><para>Make.</para></summary>
    public bool MakeExists() => Parameters["Make"].Exists();
    [ParameterDescription("en","Make.")]
    [ParameterDescription("de","Make.")]
    [SingleLineInspectorDefinition(80)]
    public string Make
    {
        // Make is free text, returned as stored.
        get => Parameters["Make"].AsString();
        set => Parameters["Make"].SetAsString(value);
    }

    ///<summary><para>Name of rule that triggered.</para></summary>
    public bool RuleNameExists() => Parameters["RuleName"].Exists();
    [ParameterDescription("en","Name of rule that triggered.")]
    [ParameterDescription("de","Name of rule that triggered.")]
    [SingleLineInspectorDefinition(80)]
    public string RuleName
    {
        // The rule name is free text.
        get => Parameters["RuleName"].AsString();
        set => Parameters["RuleName"].SetAsString(value);
    }

    ///<summary><para>Object data as string in GJSON/JSON format.</para></summary>
    public bool ObjectDataExists() => Parameters["ObjectData"].Exists();
    [ParameterDescription("en","Object data as string in GJSON/JSON format.")]
    [ParameterDescription("de","Object data as string in GJSON/JSON format.")]
    [SingleLineInspectorDefinition(80)]
    public string ObjectData
    {
        // Raw JSON text is stored without parsing.
        get => Parameters["ObjectData"].AsString();
        set => Parameters["ObjectData"].SetAsString(value);
    }

    ///<summary><para>Time of the recognition correlated to the capture time.</para></summary>
    public bool TimeStampExists() => Parameters["TimeStamp"].Exists();
    public DateTimeOffset TimeStamp
    {
        // TimeStamp is read through AsDateTime and has no description attributes.
        get => Parameters["TimeStamp"].AsDateTime();
        set => Parameters["TimeStamp"].SetAsDateTime(value);
    }

    ///<summary><para>Position of the center of mass of the vehicle.</para></summary>
    public bool PositionXExists() => Parameters["PositionX"].Exists();
    public double PositionX
    {
        // Float coordinate entry. X and Y can be present independently.
        get => Parameters["PositionX"].AsNumericFloat();
        set => Parameters["PositionX"].SetAsNumericFloat(value);
    }

    ///<summary><para>Position of the center of mass of the vehicle.</para></summary>
    public bool PositionYExists() => Parameters["PositionY"].Exists();
    public double PositionY
    {
        get => Parameters["PositionY"].AsNumericFloat();
        set => Parameters["PositionY"].SetAsNumericFloat(value);
    }
#endregion  Properties
}
}
