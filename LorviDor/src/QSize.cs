namespace LorviDor
{
    /// <summary>
    /// A size from the control's type library, passed by value: width first, then height.
    /// </summary>
    public struct QSize
    {
        public int width;
        public int height;
    }
}
