// Stand-in for NGUI's enums that the wraps name at top level (not the plug-in): values as the enum-table wraps list them.

public enum Method
{
    Linear,
    EaseIn,
    EaseOut,
    EaseInOut,
    BounceIn,
    BounceOut,
}

public enum Trigger
{
    OnClick,
    OnMouseOver,
    OnMouseOut,
    OnPress,
    OnRelease,
    OnDoubleClick,
}

public enum Direction
{
    Down,
    Up,
}

public enum DisableCondition
{
    DisableAfterReverse,
    DoNotDisable,
    DisableAfterForward,
}

public enum Validation
{
    None,
    Integer,
    Float,
    Alphanumeric,
    Username,
    Name,
    Filename,
}

public enum KeyboardType
{
    Default,
    ASCIICapable,
    NumbersAndPunctuation,
    URL,
    NumberPad,
    PhonePad,
    NamePhonePad,
    EmailAddress,
}

public enum OnReturnKey
{
    Default,
    Submit,
    NewLine,
}

public enum OpenOn
{
    ClickOrTap,
    RightClick,
    DoubleClick,
    Manual,
}

public enum Constraint
{
    None,
    Vertical,
    Horizontal,
    Explicit,
}

public enum ControlScheme
{
    Mouse,
    Touch,
    Controller,
}

public enum ClickNotification
{
    None,
    Always,
    BasedOnDelta,
}

public enum Crispness
{
    Never,
    OnDesktop,
    Always,
}

public enum DragEffect
{
    None,
    Momentum,
    MomentumAndSpring,
}

public enum UpdateCondition
{
    OnStart,
    OnUpdate,
    OnLateUpdate,
    OnFixedUpdate,
}

namespace AnimationOrTween
{
    /// <summary>
    /// These four enums have no members here, while NGUI's AnimationOrTween enums do; for example,
    /// Direction has Reverse, Toggle and Forward.
    /// </summary>
    public enum Trigger
    {
    }

    public enum Direction
    {
    }

    public enum EnableCondition
    {
    }

    public enum DisableCondition
    {
    }
}
