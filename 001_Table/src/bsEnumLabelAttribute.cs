/*
 * Holds label strings for a single field, set once through the constructor.
 */
using UnityEngine;

[System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
public class bsEnumLabelAttribute : System.Attribute
{
    public bsEnumLabelAttribute(params string[] labels)
    {
        this.Labels = labels;
    }

    public string[] Labels { get; private set; }
}
