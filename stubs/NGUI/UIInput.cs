// Stand-in for NGUI's UIInput (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);
    public enum InputType
    {
        Standard = 0,
        AutoCorrect = 1,
        Password = 2,
    }
    public enum KeyboardType
    {
        Default = global::KeyboardType.Default,
        ASCIICapable = global::KeyboardType.ASCIICapable,
        NumbersAndPunctuation = global::KeyboardType.NumbersAndPunctuation,
        URL = global::KeyboardType.URL,
        NumberPad = global::KeyboardType.NumberPad,
        PhonePad = global::KeyboardType.PhonePad,
        NamePhonePad = global::KeyboardType.NamePhonePad,
        EmailAddress = global::KeyboardType.EmailAddress,
    }
    public enum OnReturnKey
    {
        Default = global::OnReturnKey.Default,
        Submit = global::OnReturnKey.Submit,
        NewLine = global::OnReturnKey.NewLine,
    }
    public enum Validation
    {
        None = global::Validation.None,
        Integer = global::Validation.Integer,
        Float = global::Validation.Float,
        Alphanumeric = global::Validation.Alphanumeric,
        Username = global::Validation.Username,
        Name = global::Validation.Name,
        Filename = global::Validation.Filename,
    }

    public static UIInput current;
    public static UIInput selection;
    public UILabel label;
    public UIInput.InputType inputType;
    public UIInput.OnReturnKey onReturnKey;
    public UIInput.KeyboardType keyboardType;
    public bool hideInput;
    public bool selectAllTextOnFocus;
    public UIInput.Validation validation;
    public int characterLimit;
    public string savedAs;
    public Color activeTextColor;
    public Color caretColor;
    public Color selectionColor;
    public List<EventDelegate> onSubmit;
    public List<EventDelegate> onChange;
    public UIInput.OnValidate onValidate;
    public string defaultText;
    public bool inputShouldBeHidden { get; protected set; }
    public string value;
    public bool isSelected;
    public int cursorPosition;
    public int selectionStart;
    public int selectionEnd;
    public UITexture caret { get; protected set; }
    public string Validate(string p0) { return default(string); }
    public void Submit() { }
    public void UpdateLabel() { }
    public void RemoveFocus() { }
    public void SaveValue() { }
    public void LoadValue() { }
}

