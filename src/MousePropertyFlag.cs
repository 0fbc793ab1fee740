using System;

namespace ConfigureMosaicHlp
{
    /// <summary>
    /// Mouse press flags as built by MouseHandling.GetMousePropertyFlag: bit (int)MouseButton for
    /// the button (Left 0 ... XButton2 4), then Keyboard.Modifiers shifted up by 7 (Alt 128,
    /// Control 256, Shift 512, Windows 1024).
    /// </summary>
    [Flags]
    public enum MousePropertyFlag
    {
        FLAG_NONE = 0,
        FLAG_BTN_LEFT = 1 << 0,
        FLAG_BTN_RIGHT = 1 << 2,
        FLAG_BTN_ALL = 0x1F,
        FLAG_BTN_LEFT_KEY_SEL = FLAG_BTN_LEFT | (1 << 8) | (1 << 9),
        FLAG_ALL = FLAG_BTN_ALL | (0xF << 7)
    }
}
