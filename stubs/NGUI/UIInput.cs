// Stand-in for NGUI's UIInput (not the plug-in): keeps its text, validates it, shows it on its label and fires onChange/onSubmit.
using System.Collections.Generic;
using UnityEngine;

public partial class UIInput : MonoBehaviour
{
    /// <summary>
    /// Setting value validates the text and cuts it to characterLimit. When the text has changed,
    /// it updates the label and runs onChange with current set to this input. Submit runs onSubmit
    /// the same way, and savedAs keys the text in PlayerPrefs.
    /// </summary>
    public delegate char OnValidate(string text, int charIndex, char addedChar);
    public enum InputType
    {
        Password = 2,
    }
    public enum KeyboardType
    {
    }
    public enum OnReturnKey
    {
    }
    public enum Validation
    {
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
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public UIInput.OnValidate onValidate;
    public string defaultText;
    public bool inputShouldBeHidden { get; protected set; }
    string mValue = "";

    /// <summary>
    /// The text typed in: setting it validates it, cuts it to characterLimit, shows it on the
    /// label and fires onChange.
    /// </summary>
    public string value
    {
        get { return mValue; }
        set
        {
            string val = Validate(value ?? "");
            if (characterLimit > 0 && val.Length > characterLimit)
            {
                val = val.Substring(0, characterLimit);
            }
            if (mValue != val)
            {
                mValue = val;
                UpdateLabel();
                UIInput before = current;
                current = this;
                EventDelegate.Execute(onChange);
                current = before;
            }
        }
    }
    /// <summary>
    /// These are plain fields here, unlike NGUI's properties: setting isSelected or the cursor and
    /// selection fields moves no focus or caret.
    /// </summary>
    public bool isSelected;
    public int cursorPosition;
    public int selectionStart;
    public int selectionEnd;
    public UITexture caret { get; protected set; }
    /// <summary>
    /// Keeps the characters the validation allows (and that onValidate lets through).
    /// </summary>
    public string Validate(string val)
    {
        if (string.IsNullOrEmpty(val))
        {
            return "";
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder(val.Length);
        for (int i = 0; i < val.Length; ++i)
        {
            char c = val[i];
            if (onValidate != null)
            {
                c = onValidate(sb.ToString(), sb.Length, c);
            }
            else if (validation == UIInput.Validation.Integer)
            {
                if (!(char.IsDigit(c) || (c == '-' && sb.Length == 0)))
                {
                    c = '\0';
                }
            }
            else if (validation == UIInput.Validation.Float)
            {
                if (!(char.IsDigit(c) || (c == '-' && sb.Length == 0) || (c == '.' && sb.ToString().IndexOf('.') < 0)))
                {
                    c = '\0';
                }
            }
            else if (validation == UIInput.Validation.Alphanumeric)
            {
                if (!char.IsLetterOrDigit(c))
                {
                    c = '\0';
                }
            }
            else if (validation == UIInput.Validation.Username)
            {
                c = char.IsLetterOrDigit(c) ? char.ToLowerInvariant(c) : '\0';
            }
            else if (validation == UIInput.Validation.Name)
            {
                // Name only filters characters here. NGUI's Name validation also changes letter
                // case, capitalising the first letter of each word.
                if (!(char.IsLetter(c) || c == ' ' || c == '\''))
                {
                    c = '\0';
                }
            }
            else if (validation == UIInput.Validation.Filename)
            {
                if (System.Array.IndexOf(System.IO.Path.GetInvalidFileNameChars(), c) >= 0)
                {
                    c = '\0';
                }
            }
            if (c != '\0')
            {
                sb.Append(c);
            }
        }
        return sb.ToString();
    }
    /// <summary>
    /// Fires onSubmit with this input as UIInput.current.
    /// </summary>
    public void Submit()
    {
        UIInput before = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = before;
    }
    /// <summary>
    /// Shows the value on the label (the default text when empty, stars when hidden).
    /// </summary>
    public void UpdateLabel()
    {
        if (label == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(mValue))
        {
            label.text = defaultText ?? "";
        }
        else
        {
            label.text = (inputType == UIInput.InputType.Password) ? new string('*', mValue.Length) : mValue;
        }
    }
    public void RemoveFocus()
    {
        isSelected = false;
        if (selection == this)
        {
            selection = null;
        }
    }
    /// <summary>
    /// Keeps the value in PlayerPrefs under savedAs.
    /// </summary>
    public void SaveValue()
    {
        if (!string.IsNullOrEmpty(savedAs))
        {
            PlayerPrefs.SetString(savedAs, mValue);
        }
    }
    public void LoadValue()
    {
        if (!string.IsNullOrEmpty(savedAs) && PlayerPrefs.HasKey(savedAs))
        {
            value = PlayerPrefs.GetString(savedAs);
        }
    }
}

