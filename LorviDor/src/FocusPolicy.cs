/*
 * Integer focus modes. StrongFocus (11) and WheelFocus (15) include the TabFocus and ClickFocus
 * bits.
 */
namespace LorviDor
{
    public enum FocusPolicy : int
    {
        NoFocus = 0,
        TabFocus = 1,
        ClickFocus = 2,
        StrongFocus = 11,
        WheelFocus = 15
    }
}
