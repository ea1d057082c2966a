namespace LorviDor
{
    /// <summary>
    /// A point from the control's type library, passed by value: x first, then y.
    /// </summary>
    public struct QPoint
    {
        public int x;
        public int y;
    }
}
