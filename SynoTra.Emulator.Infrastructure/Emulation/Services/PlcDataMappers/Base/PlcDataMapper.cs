/*
 * Base for mappers that fill a PLC data object by reflection. An empty instance is created first.
 * Each value is then written straight into the private instance field named after the target with
 * a leading underscore.
 */
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using System.Reflection;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

public abstract class PlcDataMapper<T, E> : IPlcDataMapper<T, E>
    where T : class, IDisposable
    where E : class, new()
{
    public abstract T CreatePlcData(E emulationEntity);

    protected virtual T CreateEmptyPlcData()
    {
        return DataHelper.CreateEmptyInstance<T>(typeof(T));
    }

    protected void SetFieldValue<V>(
        T data,
        string targetFieldName,
        V value)
    {
        var plcFieldInfo = GetBackingField(targetFieldName);
        plcFieldInfo.SetValue(data, value);
    }

    protected virtual FieldInfo GetBackingField(string fieldName)
    {
        return typeof(T)
            .GetField(GetBackingFieldName(fieldName), BindingFlags.NonPublic | BindingFlags.Instance)
            ?? throw new NullReferenceException();
    }

    protected virtual string GetBackingFieldName(string fieldName)
    {
        // Example: CycleID becomes _CycleID, while _Name stays as given.
        if(!fieldName.StartsWith("_"))
        {
            return "_" + fieldName;
        }
        else
        {
            return fieldName;
        }
    }
}
