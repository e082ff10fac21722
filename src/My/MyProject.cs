using Microsoft.VisualBasic.Devices;

namespace Hopalong_Fractals.My
{
    // The part of Visual Basic's My namespace that Form1 uses: My.Computer and the
    // default instance of the Help form, made anew once the last one was closed.
    internal static class MyProject
    {
        internal static Computer Computer { get; } = new Computer();

        internal static class Forms
        {
            private static Help _Help;

            internal static Help Help
            {
                get
                {
                    if (_Help is null || _Help.IsDisposed)
                        _Help = new Help();
                    return _Help;
                }
            }
        }
    }
}
