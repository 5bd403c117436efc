/*
 * Initialize and the static constructor have empty bodies, so calling Initialize does nothing
 * further; constructing an instance passes it to mNcRrkbEX8qhfesL0mMJ.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RuntimeSupport
{
    internal partial class RuntimeInitializer
    {
        static bool initialized;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeInitializer()
        {
            mNcRrkbEX8qhfesL0mMJ(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RuntimeInitializer()
        {
        }
    }
}
