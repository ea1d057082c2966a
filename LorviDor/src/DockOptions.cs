/*
 * Each option holds one distinct bit, so options combine with bitwise OR.
 */
namespace LorviDor
{
    public enum DockOptions : int
    {
        AnimatedDocks_ = 0x01,
        AllowNestedDocks_ = 0x02,
        AllowTabbedDocks_ = 0x04,
        ForceTabbedDocks_ = 0x08,
        VerticalTabs_ = 0x10
    }
}
