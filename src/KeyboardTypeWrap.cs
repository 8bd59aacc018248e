/*
 * Registers the KeyboardType enum with Lua as a table of its eight named values, from Default to
 * EmailAddress, so scripts can select one by name instead of by number.
 */
using System;

using LuaInterface;

public class KeyboardTypeWrap
{
    static LuaEnum[] enums = new LuaEnum[]{
        new LuaEnum("Default", KeyboardType.Default), 
        new LuaEnum("ASCIICapable", KeyboardType.ASCIICapable), 
        new LuaEnum("NumbersAndPunctuation", KeyboardType.NumbersAndPunctuation), 
        new LuaEnum("URL", KeyboardType.URL), 
        new LuaEnum("NumberPad", KeyboardType.NumberPad), 
        new LuaEnum("PhonePad", KeyboardType.PhonePad), 
        new LuaEnum("NamePhonePad", KeyboardType.NamePhonePad), 
        new LuaEnum("EmailAddress", KeyboardType.EmailAddress),
    };

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "KeyboardType", enums);
    }
}
