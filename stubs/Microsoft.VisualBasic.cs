// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Mono does not ship:
// only the members that the forms call.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle
    {
        OkOnly = 0,
        Exclamation = 48
    }

    public static class Interaction
    {
        // With no title, the caption is the name of the calling program.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            MessageBox.Show(Convert.ToString(Prompt), Title == null ? Assembly.GetCallingAssembly().GetName().Name : Title.ToString(), MessageBoxButtons.OK,
                Buttons == MsgBoxStyle.Exclamation ? MessageBoxIcon.Exclamation : MessageBoxIcon.None);
        }

        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }
    }

    public static class VBMath
    {
        private static readonly Random Generator = new Random();

        public static float Rnd()
        {
            lock (Generator)
                return Generator.Next(1 << 24) / (float)(1 << 24);
        }
    }

    public static class Conversion
    {
        public static float Int(float Number)
        {
            return (float)Math.Floor(Number);
        }
    }
}
