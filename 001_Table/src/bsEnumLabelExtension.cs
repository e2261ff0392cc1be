/*
 * Finds a bsEnumLabelAttribute on the field named by an enum value and returns its label at an
 * index, which defaults to the first.
 */
using UnityEngine;
using System.Reflection;

public static class bsEnumLabelExtension
{
    public static string ToLabel(this System.Enum value)
    {
        return value.ToLabel(0);
    }

    public static string ToLabel(this System.Enum value, int index)
    {
        var attribute = GetEnumLabelAttribute(value);
        // A missing attribute or an index past the label list logs an error and returns an empty
        // string instead of throwing.
        if (attribute != null && attribute.Labels.Length > index)
            return attribute.Labels[index];
        
        Debug.LogError(string.Format("not found [bsEnumLabelAttribute]type={0},name={1},index={2}", value.GetType(), System.Enum.GetName(value.GetType(), value), index));
        return string.Empty;
    }
    
    private static bsEnumLabelAttribute GetEnumLabelAttribute(System.Enum value)
    {
        var type = value.GetType();

        var name = System.Enum.GetName(type, value);
        var attributes = (bsEnumLabelAttribute[])type.GetField(name).GetCustomAttributes(typeof(bsEnumLabelAttribute), false);
        if (attributes.Length > 0)
            return attributes[0];
        return null;
    }
}
