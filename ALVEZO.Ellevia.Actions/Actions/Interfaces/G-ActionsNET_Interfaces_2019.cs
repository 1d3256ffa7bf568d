/*
 * Defines two Modbus actions: one reads from and one writes to a slave device chosen by an alias
 * name. Both derive from ElleviaAction and keep everything in the inherited Parameters collection
 * under string keys, with an Exists method for each entry. SlaveID, Address and the value fields
 * are 32-bit integers with a DefaultValue of 0. The function code is an enum stored with its own
 * ParameterFlag and defaults to ReadHoldingRegisters or WriteSingleRegister. ModbusRead carries
 * NewValue and OldValue next to the request fields, while ModbusWrite carries a single Value.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Interfaces
{
///<summary><para>Direct Read From Modbus Slave Device of the given remote reference (IP:Port).</para></summary>
[Guid("e86e5206-093a-46d6-b11e-20548e978e39")]
///<version>1.0.1</version>
[Description("en", "Direct Read From Modbus Slave Device of the given remote reference (IP:Port).")]
[Description("de", "Direktes Lesen von einem gegebenen externen Modbus-Gerät (IP:Port). ")]
public class ModbusRead : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Sets all six parameters, including NewValue and OldValue, through the property setters after
    /// the base call names the action ModbusRead.
    /// </summary>
    public ModbusRead(string AliasName, int SlaveID, ReadFunctionCode FunctionCode, int Address, int NewValue, int OldValue) : base("ModbusRead")
    {
        this.AliasName = AliasName;
        this.SlaveID = SlaveID;
        this.FunctionCode = FunctionCode;
        this.Address = Address;
        this.NewValue = NewValue;
        this.OldValue = OldValue;
    }
    /// <summary>
    /// Names the action without setting any parameter. The DefaultValue attributes do not store
    /// anything by themselves.
    /// </summary>
    public ModbusRead() : base("ModbusRead")
    {
    }
    /// <summary>
    /// Wraps an existing native action. No parameter is set here.
    /// </summary>
    public ModbusRead(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input
        //Alias name
        public bool AliasNameExists() => Parameters["AliasName"].Exists();
    /// <summary>
    /// AliasName is a plain string. Nothing here checks that it refers to a known device.
    /// </summary>
    [SingleLineInspectorDefinition(80)]
    public string AliasName
    {
        get => Parameters["AliasName"].AsString();
        set => Parameters["AliasName"].SetAsString(value);
    }

    ///<summary><para>Slave ID.</para></summary>
    public bool SlaveIDExists() => Parameters["SlaveID"].Exists();
    /// <summary>
    /// DefaultValue(0) is metadata on the property. The getter reads the stored entry and does not
    /// consult the attribute.
    /// </summary>
    [ParameterDescription("en","Slave ID.")]
    [ParameterDescription("de","Slave ID.")]
    [DefaultValue(0)]
    public int SlaveID
    {
        get => Parameters["SlaveID"].AsNumeric32Bit();
        set => Parameters["SlaveID"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Function code for Modbus.</para></summary>
    public bool FunctionCodeExists() => Parameters["FunctionCode"].Exists();
    /// <summary>
    /// ReadFunctionCode is a separate enum from WriteFunctionCode, so a write code cannot be
    /// assigned to a read action without an explicit cast.
    /// </summary>
    [DefaultValue(ReadFunctionCode.ReadHoldingRegisters)]
    public ReadFunctionCode FunctionCode
    {
        // The stored integer is cast back without a range check, so an undefined code comes back
        // as an unnamed ReadFunctionCode.
        get => (ReadFunctionCode)Parameters["FunctionCode"].AsEnum();
        set => Parameters["FunctionCode"].SetAsEnum((int)value, ParameterFlag.EnumReadFunctionCode);
    }

    ///<summary><para>Address.</para></summary>
    public bool AddressExists() => Parameters["Address"].Exists();
    [ParameterDescription("en","Address.")]
    [ParameterDescription("de","Adresse.")]
[DefaultValue(0)]
    public int Address
    {
        // The address is a 32-bit integer. Nothing here checks its range.
        get => Parameters["Address"].AsNumeric32Bit();
        set => Parameters["Address"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Word Value that read from Modbus slave device.</para></summary>
    public bool NewValueExists() => Parameters["NewValue"].Exists();
    [ParameterDescription("en","Word Value that read from Modbus slave device.")]
    [ParameterDescription("de","Das Word-Wert, das vom Modbus-Gerät gelesen wurde.")]
[DefaultValue(0)]
    public int NewValue
    {
        // NewValue is a 32-bit integer entry written by the constructor like any other parameter.
        get => Parameters["NewValue"].AsNumeric32Bit();
        set => Parameters["NewValue"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Old value.</para></summary>
    public bool OldValueExists() => Parameters["OldValue"].Exists();
    [ParameterDescription("en","Old value.")]
    [ParameterDescription("de","Alter Wert.")]
[DefaultValue(0)]
    public int OldValue
    {
        // OldValue is stored under its own key, independent of NewValue.
        get => Parameters["OldValue"].AsNumeric32Bit();
        set => Parameters["OldValue"].SetAsNumeric32Bit(value);
    }
#endregion  Properties
}
///<summary><para>Direct Write to Modbus Slave Device of the given remote reference (IP:Port).</para></summary>
[Guid("d5eccf2f-a431-4d2e-856c-b68d984d78ac")]
///<version>1.0.1</version>
[Description("en", "Direct Write to Modbus Slave Device of the given remote reference (IP:Port).")]
[Description("de", "Direktes Schreiben zu einem gegebenen externen Modbus-Gerät (IP: Port). ")]
public class ModbusWrite : ElleviaAction
{
    #region Constructors
    /// <summary>
    /// Sets the five parameters through their setters after the base call names the action
    /// ModbusWrite.
    /// </summary>
    public ModbusWrite(string AliasName, int SlaveID, WriteFunctionCode FunctionCode, int Address, int Value) : base("ModbusWrite")
    {
        this.AliasName = AliasName;
        this.SlaveID = SlaveID;
        this.FunctionCode = FunctionCode;
        this.Address = Address;
        this.Value = Value;
    }
    public ModbusWrite() : base("ModbusWrite")
    {
    }
    public ModbusWrite(IGCoreAction nativeAction) : base(nativeAction)
    {
    }
    #endregion Constructors
#region Properties
//Input
        //Alias name
        public bool AliasNameExists() => Parameters["AliasName"].Exists();
[SingleLineInspectorDefinition(80)]
    public string AliasName
    {
        get => Parameters["AliasName"].AsString();
        set => Parameters["AliasName"].SetAsString(value);
    }

    ///<summary><para>Slave ID.</para></summary>
    public bool SlaveIDExists() => Parameters["SlaveID"].Exists();
    [ParameterDescription("en","Slave ID.")]
    [ParameterDescription("de","Slave ID.")]
[DefaultValue(0)]
    public int SlaveID
    {
        get => Parameters["SlaveID"].AsNumeric32Bit();
        set => Parameters["SlaveID"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Function code for Modbus.</para></summary>
    public bool FunctionCodeExists() => Parameters["FunctionCode"].Exists();
    /// <summary>
    /// The default WriteSingleRegister is attribute metadata. The setter below tags the value with
    /// EnumWriteFunctionCode.
    /// </summary>
    [DefaultValue(WriteFunctionCode.WriteSingleRegister)]
    public WriteFunctionCode FunctionCode
    {
        get => (WriteFunctionCode)Parameters["FunctionCode"].AsEnum();
        set => Parameters["FunctionCode"].SetAsEnum((int)value, ParameterFlag.EnumWriteFunctionCode);
    }

    ///<summary><para>Address.</para></summary>
    public bool AddressExists() => Parameters["Address"].Exists();
    [ParameterDescription("en","Address.")]
    [ParameterDescription("de","Adresse.")]
[DefaultValue(0)]
    public int Address
    {
        // The address is a 32-bit integer, stored without range checks.
        get => Parameters["Address"].AsNumeric32Bit();
        set => Parameters["Address"].SetAsNumeric32Bit(value);
    }

    ///<summary><para>Value to write to Modbus slave device.</para></summary>
    public bool ValueExists() => Parameters["Value"].Exists();
    [ParameterDescription("en","Value to write to Modbus slave device.")]
    [ParameterDescription("de","Der Wert, der in das Modbus-Slave-Gerät geschrieben werden soll.")]
[DefaultValue(0)]
    public int Value
    {
        // The value to write is stored as a 32-bit integer.
        get => Parameters["Value"].AsNumeric32Bit();
        set => Parameters["Value"].SetAsNumeric32Bit(value);
    }
#endregion  Properties
}
}
