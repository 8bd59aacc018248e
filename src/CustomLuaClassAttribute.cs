/*
 * Marker attribute with no members, allowed on classes, structs and enums.
 */
using System;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum)]
public class CustomLuaClassAttribute : Attribute
{

}
