namespace AppControls
{
    /// <summary>
    /// Windows virtual-key codes of the shortcut keys that MyKeyBoardManager compares against
    /// KeyInterop.VirtualKeyFromKey.
    /// </summary>
    public enum MyKeys
    {
        KEY_A = 0x41,
        KEY_E = 0x45,
        KEY_F = 0x46,
        KEY_I = 0x49,
        KEY_P = 0x50,
        KEY_Q = 0x51,
        KEY_R = 0x52,
        KEY_S = 0x53,
        KEY_U = 0x55,
        KEY_W = 0x57,
        KEY_X = 0x58,
        KEY_F2 = 0x71
    }
}
