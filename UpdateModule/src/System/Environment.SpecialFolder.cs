namespace System
{
    internal class SpecialFolder
    {
        public static Environment.SpecialFolder UserProfile { get; internal set; }
    }
}
