using System;
using LuaInterface;

/// <summary>
/// Registers the script table SystemLanguage with the values of UnityEngine.SystemLanguage.
/// </summary>
public class SystemLanguageWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Afrikaans", (int)UnityEngine.SystemLanguage.Afrikaans),
		new LuaEnum("Arabic", (int)UnityEngine.SystemLanguage.Arabic),
		new LuaEnum("Basque", (int)UnityEngine.SystemLanguage.Basque),
		new LuaEnum("Belarusian", (int)UnityEngine.SystemLanguage.Belarusian),
		new LuaEnum("Bulgarian", (int)UnityEngine.SystemLanguage.Bulgarian),
		new LuaEnum("Catalan", (int)UnityEngine.SystemLanguage.Catalan),
		new LuaEnum("Chinese", (int)UnityEngine.SystemLanguage.Chinese),
		new LuaEnum("Czech", (int)UnityEngine.SystemLanguage.Czech),
		new LuaEnum("Danish", (int)UnityEngine.SystemLanguage.Danish),
		new LuaEnum("Dutch", (int)UnityEngine.SystemLanguage.Dutch),
		new LuaEnum("English", (int)UnityEngine.SystemLanguage.English),
		new LuaEnum("Estonian", (int)UnityEngine.SystemLanguage.Estonian),
		new LuaEnum("Faroese", (int)UnityEngine.SystemLanguage.Faroese),
		new LuaEnum("Finnish", (int)UnityEngine.SystemLanguage.Finnish),
		new LuaEnum("French", (int)UnityEngine.SystemLanguage.French),
		new LuaEnum("German", (int)UnityEngine.SystemLanguage.German),
		new LuaEnum("Greek", (int)UnityEngine.SystemLanguage.Greek),
		new LuaEnum("Hebrew", (int)UnityEngine.SystemLanguage.Hebrew),
		new LuaEnum("Hungarian", (int)UnityEngine.SystemLanguage.Hungarian),
		new LuaEnum("Icelandic", (int)UnityEngine.SystemLanguage.Icelandic),
		new LuaEnum("Indonesian", (int)UnityEngine.SystemLanguage.Indonesian),
		new LuaEnum("Italian", (int)UnityEngine.SystemLanguage.Italian),
		new LuaEnum("Japanese", (int)UnityEngine.SystemLanguage.Japanese),
		new LuaEnum("Korean", (int)UnityEngine.SystemLanguage.Korean),
		new LuaEnum("Latvian", (int)UnityEngine.SystemLanguage.Latvian),
		new LuaEnum("Lithuanian", (int)UnityEngine.SystemLanguage.Lithuanian),
		new LuaEnum("Norwegian", (int)UnityEngine.SystemLanguage.Norwegian),
		new LuaEnum("Polish", (int)UnityEngine.SystemLanguage.Polish),
		new LuaEnum("Portuguese", (int)UnityEngine.SystemLanguage.Portuguese),
		new LuaEnum("Romanian", (int)UnityEngine.SystemLanguage.Romanian),
		new LuaEnum("Russian", (int)UnityEngine.SystemLanguage.Russian),
		new LuaEnum("SerboCroatian", (int)UnityEngine.SystemLanguage.SerboCroatian),
		new LuaEnum("Slovak", (int)UnityEngine.SystemLanguage.Slovak),
		new LuaEnum("Slovenian", (int)UnityEngine.SystemLanguage.Slovenian),
		new LuaEnum("Spanish", (int)UnityEngine.SystemLanguage.Spanish),
		new LuaEnum("Swedish", (int)UnityEngine.SystemLanguage.Swedish),
		new LuaEnum("Thai", (int)UnityEngine.SystemLanguage.Thai),
		new LuaEnum("Turkish", (int)UnityEngine.SystemLanguage.Turkish),
		new LuaEnum("Ukrainian", (int)UnityEngine.SystemLanguage.Ukrainian),
		new LuaEnum("Vietnamese", (int)UnityEngine.SystemLanguage.Vietnamese),
		new LuaEnum("ChineseSimplified", (int)UnityEngine.SystemLanguage.ChineseSimplified),
		new LuaEnum("ChineseTraditional", (int)UnityEngine.SystemLanguage.ChineseTraditional),
		new LuaEnum("Unknown", (int)UnityEngine.SystemLanguage.Unknown),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SystemLanguage", enums);
	}
}
