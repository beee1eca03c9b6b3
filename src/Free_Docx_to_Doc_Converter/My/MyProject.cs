/*
 * Keeps one shared Help dialog: the property builds it on first read and builds a fresh one once
 * the previous instance has been disposed.
 */
namespace Free_Docx_to_Doc_Converter.My
{
    // The default form instances that Visual Basic's My.Forms gives.
    internal static class MyProject
    {
        internal static class Forms
        {
            private static Help _Help;

            public static Help Help
            {
                get
                {
                    if (_Help == null || _Help.IsDisposed)
                        _Help = new Help();
                    return _Help;
                }
            }
        }
    }
}
